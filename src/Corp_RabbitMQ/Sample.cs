/*
 * Runs a chain of RequestService calls from the constructor, all sent to the same queue name. The
 * first reply supplies uniqCaId for the login call. The login reply's user details then feed the
 * account list and corporate info calls. The last call combines values from three earlier replies.
 */
using RabbitMQ.Client;
using RabbitMQ.Client.Events;


namespace Corp_RabbitMQ
{
	public class Sample
	{
		
		public Sample ()
		{
      
			ServiceHeader sn = new ServiceHeader()
      {
        serviceDest = "SN",
				userName = "samplecorp",
				companyCode = "samplecorp",
        qname = "abcdefghijklmno"
      };
      
      // A null reply here makes the next step throw when it reads uniqCaId.
      OBLogin_Resp obcp_resp = RequestService.Call<OBLogin_Resp>(sn);


      ServiceHeader login = new ServiceHeader()
      {
        serviceDest = "LOGIN",
        password = "PASSWORD_PLACEHOLDER",
        qname = "abcdefghijklmno",
        uniqCaId = obcp_resp.uniqCaId
      };

      OBLogin_Resp loginResp = RequestService.Call<OBLogin_Resp>(login);


      // Uses the id and user name from the LOGIN reply's obCorpUserDetail.
      OBLogin_Resp accList_resp = RequestService.Call<OBLogin_Resp>(new ServiceHeader()
      {
        serviceDest = "ACCLIST",
        corpToken = "",
        userName = loginResp.obCorpUserDetail.username,
        userId = loginResp.obCorpUserDetail.id,
        qname = "abcdefghijklmno"
      });

      OBLogin_Resp corpInfo_resp = RequestService.Call<OBLogin_Resp>(new ServiceHeader()
      {
        serviceDest = "CORP_INFO",
        companyCode = "samplecorp",
        userName = loginResp.obCorpUserDetail.username,
        userId = loginResp.obCorpUserDetail.id,
        qname = "abcdefghijklmno"
      });

      // Mixes the first reply's header userId with the corporate info from the CORP_INFO reply.
      OBLogin_Resp transHist_resp = RequestService.Call<OBLogin_Resp>(new ServiceHeader()
      {
        serviceDest = "TRANS_HIST",
        qname = "abcdefghijklmno",
        userId = obcp_resp.obHeader.userId,
        userName = sn.userName,
        corporateInfo = corpInfo_resp.corporateInfoRequestDTO.ToString()
      });

		}
	}
}
