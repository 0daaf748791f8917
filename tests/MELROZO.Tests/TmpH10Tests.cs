using System.Collections.Generic;
using AndroidHost;
using CastHelpers;
using Corp_RabbitMQ;
using Xunit;
namespace MELROZO.Tests
{
    public class TmpH10Tests : AppRun
    {
        [Fact]
        public void V1()
        {
            LoginToDashboard();
            var tree = RpcHelper.SendAndReceive<OBSubsidiaryAccountSummary_Resp>(new ServiceHeader
            {
                serviceDest = Constants.WEBSERVICE_TRANSFER_INIT, qname = Constants.QUEUE_NAME,
                accountSummaryForType = Constants.CORPORATE_ACCOUNTS, userId = CorporateInfo.userID, userName = CorporateInfo.userName,
            });
            User.Start("SubsidiaryAccountActivity", new Dictionary<string, string> { ["subscribeTransferSummary"] = tree.ToString() });
            Phone.Idle(3000);
            System.Console.Error.WriteLine(User.Screen());
            User.Pick("spinnerCompany", 2);
            Phone.Idle(3000);
            System.Console.Error.WriteLine(User.Screen());
            User.Pick("lvfixeddeposit", 0);
            Phone.Idle(3000);
            System.Console.Error.WriteLine(User.Screen());
            foreach (var c in Phone.Crashes) System.Console.Error.WriteLine("CRASH " + c);
        }
    }
}
