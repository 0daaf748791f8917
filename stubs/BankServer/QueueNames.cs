// The bank's back end's working replacement (stand-in for a server that can't be had): every queue
// the app publishes to (its qname values), besides those of Routes. The server declares and consumes
// them all, so a request for a service it doesn't offer yet gets a fault instead of a timeout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BankServer
{
    public static class QueueNames
    {
        public static IEnumerable<string> All
        {
            get
            {
                var literals = new[]
                {
                    // Literals in src/.
                    "OB", "ECB_Q", "OBQueue", "OBLogin", "INTERNAL", "SrvDeviceQueuemq", "MOBILE.CBIOBANK.RESQ",
                    "abcdefghijklmno", "obgroupTaskService", "gt.t.001", "personalBankingAdditionalStatementRequest",
                    "new_requests", "biblQueueRead", "SCHEK2-try1", "OB_AUTO_PAYMENT_CANCEL_QUEUE_RESP",
                    "OBLoanRepaymentValidate", "OBAutoBillPaymentQueue", "BBInteropQueue",
                };
                // The app's queue constants.
                var constants = new[]
                {
                    MELROZO.Constant.CORP_QUEUENAME, MELROZO.Constants.QUEUE_NAME, MELROZO.Constants.qName,
                    MELROZO.Constants.Q_NAME_ESB_READ, MELROZO.Constants.DefaultQname, MELROZO.Constants.CMBInstRabbitMQ,
                    MELROZO.Constants.REQUEST_QUEUE_NAME, Corp_RabbitMQ.Constants.qname, MELROZO.CommonData.QUEUE,
                    MELROZO.KEYS.APP_QUEUE, MELROZO.IdConstants.RMQ__BILL_PAYMENT, Corp_RabbitMQ.Param.QNAME,
                    MELROZO.CorporateInfo.CORP_QUEUE, MELROZO.OB_Header.OBCorporateTransfer_IBFT,
                    MELROZO.OB_Header.OBCorporateTransfer_Fund, MELROZO.ConstantRaddtsName.NORMAL_OB_REQUESTRADDTSNAME,
                    MELROZO.AppConstants.CHEQUE_REQUEST_CONFIRM_QNAME, MELROZO.ConstantValues.qn_account_summary,
                    MELROZO.ConstantValues.qn_user_management_logout, MELROZO.Services.QueueName,
                    MELROZO.Services.qLogout, MELROZO.Services.qChangePW, MELROZO.ServiceConstant.RABBITMQ_BOAPIQUEUE,
                };
                // Queues the app reads from its strings (GetString(Resource.String.x)).
                var fromStrings = AppStrings(
                    "getFavBilldetails", "getLoanRepayment", "getEPGTransactionList", "getAutobillpaymentDetails",
                    "checkServiceHourDest", "service_queue_reply_account_balance", "service_queue_reply_footer",
                    "RequestQueueServiceName", "queue_name_api", "App_Queue");
                return literals.Concat(constants).Concat(fromStrings);
            }
        }

        /// <summary>The values of the app's string resources (Resources/values/strings.xml, which the
        /// app's build copies beside its assembly) that have these names.</summary>
        internal static IEnumerable<string> AppStrings(params string[] names)
        {
            string appDir = Path.GetDirectoryName(typeof(MELROZO.Constants).Assembly.Location);
            string path = Path.Combine(appDir ?? AppContext.BaseDirectory, "Resources", "values", "strings.xml");
            if (!File.Exists(path))
            {
                return Enumerable.Empty<string>();
            }
            return XDocument.Load(path).Descendants("string")
                .Where(e => names.Contains((string)e.Attribute("name")))
                .Select(e => e.Value.Trim())
                .ToList();
        }
    }
}
