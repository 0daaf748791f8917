// The bank's back end's working replacement (stand-in for a server that can't be had): the services
// it offers, as the app sends them (qname and serviceDest from the app's own literals and
// constants). The first route that matches a request answers it. Each job adds its lines here.
using System.Collections.Generic;
using MELROZO;

namespace BankServer
{
    public static class Routes
    {
        public static List<Route> All()
        {
            return new List<Route>
            {
                // Exchange rates (MainActivity's currency converter).
                new Route(ServiceConstant.RABBITMQ_BOAPIQUEUE, ServiceConstant.RABBITMQ_SUPP, PublicServices.ExchangeRates),

                // Branches and ATMs (GmapOne: the list, and the search with a state).
                new Route("SrvDeviceQueuemq", "EmailService", PublicServices.Locations),

                // Login: LoginActivity, LoginPasswordActivity, TokenPinActivity (PIN, then the
                // notification fetch), TermsAndConActivity, FirstTimeLoginPassword.
                new Route("OB", "TRAN", LoginServices.Login),
                new Route("ECB_Q", "ob.corp.ibfc.login", LoginServices.CorporatePassword),
                new Route("ECB_Q", "ob.corp.login", LoginServices.TokenPin),
                new Route("ECB_Q", "ob.fetch.user.notification", LoginServices.FetchUserNotification),
                new Route("OB", "UPDATETNC", LoginServices.AcceptTerms),
                new Route(Services.QueueName, Services.Login, LoginServices.FirstLoginPassword),

                // Forgot password: step one sends the token, step two the new password.
                new Route("MOBILE.CBIOBANK.RESQ", "OB_UserPasswordChange_Req", r => r.Has("password"), PasswordServices.ResetPassword),
                new Route("MOBILE.CBIOBANK.RESQ", "OB_UserPasswordChange_Req", PasswordServices.VerifyForgotPassword),

                // Logout: the drawer's item, DashBoardActivityNew's Back (OBService on OBQueue
                // without accountSummaryForType, which is the dashboard's account summary) and
                // ChangePasswordActivity's logout after a change.
                new Route(ConstantValues.qn_user_management_logout, ConstantValues.u_logout, SessionServices.Logout),
                new Route("OBQueue", "OBService", r => !r.Has("accountSummaryForType"), SessionServices.Logout),
                new Route(Services.qLogout, Services.PrivateService, SessionServices.Logout),

                // Settings: ChangePasswordActivity, ChangeEmailStepTwoActivity.
                new Route(Services.qChangePW, Services.PrivateService, PasswordServices.ChangePassword),
                new Route(Services.qChangeEmail, Services.PrivateService, PasswordServices.ChangeEmail),

                // Accounts: the summary (the drawer's overview and the dashboard's
                // tile), CorporateAccountSummaryActivityNew_v2's detail and history requests, the
                // statement's last tab and load-more, the fixed-deposit group's rows and the loan
                // history's last tab (CorpServiceQue), CorporateAccountSummaryActivityNew's account
                // requests (detail and history in one), the additional-statement forms and the
                // card statement.
                new Route(ConstantValues.qn_account_summary, ConstantValues.u_account, r => !r.Has("accountNumber") && r["accountSummaryForType"] != Constant.ALL, AccountServices.Summary),
                new Route("OBQueue", "OBService", AccountServices.Summary),
                new Route(Constant.CORP_QUEUENAME, Constant.CORP_SERVERMES, r => r.Has("accountNumber"), AccountServices.Inquiry),
                new Route(Constants.QUEUE_NAME, Constants.WEBSERVICE_DEPOSIT_S, AccountServices.Detail),
                new Route(Constants.QUEUE_NAME, Constants.WEBSERVICE_DEPOSIT_CUR, AccountServices.Detail),
                new Route(Constants.QUEUE_NAME, Constants.WEBSERVICE_DEPOSIT_T, AccountServices.Detail),
                new Route(Constants.QUEUE_NAME, Constants.WEBSERVICE_DEPOSIT_L, AccountServices.Detail),
                new Route(Constants.QUEUE_NAME, Constants.WEBSERVICE_DEPOSIT_HISTORY, AccountServices.History),
                new Route(Constants.qName, AppServices.GET_TRANSACTION_HISTORY_PER_ACCOUNT, AccountServices.CreditPage),
                new Route(Constants.Q_NAME_ESB_READ, "CorpServiceQue", AccountServices.EsbRead),
                new Route("OBLogin", "Corp_RabbitMQ", AccountServices.StatementRequest),
                new Route("personalBankingAdditionalStatementRequest", "cb", AccountServices.StatementRequest),
                new Route("new_requests", "crcardeStatus", AccountServices.CardStatement),

                // Tasks: the lists of TaskListActivity's cards, GroupTaskListActivity
                // (filter, paging, a task by its taskAppId), GroupTaskInfoActivity (history, proceed,
                // release), MyTaskProcess (confirm with the activation code; reroute, perform),
                // MyTaskProcessTwo (apply) and Three (back to a list), ReleaseTaskTwo/Three,
                // TaskDetailActivity's history, TasksMonitoringActivity and TaskMonitoringDetails.
                new Route(Corp_RabbitMQ.Constants.qname, Corp_RabbitMQ.Constants.servicePrefix + Corp_RabbitMQ.Constants.obgroup_task_ongoing, TaskServices.Ongoing),
                new Route(Corp_RabbitMQ.Constants.qname, Corp_RabbitMQ.Constants.servicePrefix + Corp_RabbitMQ.Constants.obgroup_task_need_approval, TaskServices.NeedApproval),
                new Route(Corp_RabbitMQ.Constants.qname, Corp_RabbitMQ.Constants.servicePrefix + Corp_RabbitMQ.Constants.obgroup_task_completed, TaskServices.Monitoring),
                new Route("obgroupTaskService", "OBWORKFLOW", r => r.Has("taskAppId"), TaskServices.Cell),
                new Route("obgroupTaskService", "OBWORKFLOW", TaskServices.NeedApproval),
                new Route("obgroupTaskService", "CORPORATETASKSERVICE", TaskServices.Ongoing),
                new Route(Constants.DefaultQname, Constants._SVC_OB_INQUIRY_TASK_HISTORY, TaskServices.History),
                new Route(Constants.DefaultQname, Constants._SVC_OB_INQUIRY_GROUP_PROCEED_EVENT, TaskServices.Proceed),
                new Route(Constants.DefaultQname, Constants._SVC_OB_INQUIRY_GROUP_RELEASE_EVENT, TaskServices.ReleaseEvent),
                new Route(Constants.DefaultQname, Constants._SVC_OB_INQUIRY_GROUP_TASK, TaskServices.Ongoing),
                new Route(Corp_RabbitMQ.Param.QNAME, Corp_RabbitMQ.Param.Service_OBTASK_PROCEED, TaskServices.Decide),
                new Route(Corp_RabbitMQ.Param.QNAME, Corp_RabbitMQ.Param.Service_OBTASK_REROUTE_BPMTASK, TaskServices.Reroute),
                new Route(Corp_RabbitMQ.Param.QNAME, Corp_RabbitMQ.Param.Service_OBTASK_PERFORM_BPMTASK, TaskServices.Perform),
                new Route("gt.t.001", "PartyAssess", TaskServices.Apply),
                new Route("gt.t.001", "GroupTasks", TaskServices.NeedApproval),
                new Route("gt.t.001", "TaskAppval", TaskServices.Monitoring),
                new Route(Constants.CMBInstRabbitMQ, Constants.ObtaskReleaseReq, TaskServices.ReleaseWithRemark),
                new Route(Constants.CMBInstRabbitMQ, Constants.ObtaskgroupReleaseReq, TaskServices.Ongoing),
                new Route(Constants.CMBInstRabbitMQ, Constants.obtaskAppHistory, TaskServices.History),
                new Route(KEYS.APP_QUEUE, KEYS.SERVICE_TASK, TaskServices.Monitoring),
                new Route(KEYS.APP_QUEUE, KEYS.SERVICE_TASK_ACTION_START, TaskServices.MonitoringDetail),
                new Route(CorporateInfo.CORP_QUEUE, CorporateInfo.OB_TASK_VIEW_TASK_DETAILS_WITH_INDEX_REQ, TaskServices.History),
                new Route(CorporateInfo.CORP_QUEUE, CorporateInfo.OB_TASK_ALT_USER_QUERY_REQUEST, TaskServices.RerouteUsers),

                // Cheque services: ChequeServicesActivity's tile checks; the book request
                // (branches, balance, charges, submit); stop cheque (charges, submit); status (the
                // account's books, then one book's cheques).
                new Route(ChequeServices.CheckQueue, ServiceCodes.getChequeDest, ChequeServices.Check),
                new Route(ConstantRaddtsName.NORMAL_OB_REQUESTRADDTSNAME, GlobalVar.OB_01_011, ChequeServices.Branches),
                new Route(ConstantRaddtsName.NORMAL_OB_REQUESTRADDTSNAME, GlobalVar.OB_01_012, ChequeServices.Balance),
                new Route(AppConstants.CHEQUE_REQUEST_CONFIRM_QNAME, AppConstants.CHEQUE_SERVICE_ADDRESS, ChequeServices.BookCharges),
                new Route(ConstantRaddtsName.NORMAL_OB_REQUESTRADDTSNAME, GlobalVar.OB_01_014, ChequeServices.RequestBook),
                new Route("SCHEK2-try1", "CK025000", ChequeServices.StopCharges),
                new Route("BBInteropQueue", "OB_CHEQUEREQ_AckReq", ChequeServices.Stop),
                new Route("biblQueueRead", ServicePack.wChequeInqDetail, ChequeServices.Books),
                new Route(ChequeServices.StatusQueue, ChequeServices.StatusListDest, ChequeServices.Status),

                // Subsidiary accounts: the summaries' subsidiary buttons (the group's tree), a
                // subsidiary's accounts by its CIF (SubsidiaryAccountActivity_v2, and the first
                // SubsidiaryAccountActivity on "INTERNAL"), and their detail and history requests.
                new Route(Constants.QUEUE_NAME, Constants.WEBSERVICE_TRANSFER_INIT, SubsidiaryServices.Tree),
                new Route(Constant.CORP_QUEUENAME, Constant.CORP_SERVERMES, r => !r.Has("accountNumber"), SubsidiaryServices.Tree),
                new Route(CommonData.QUEUE, CommonData.CORP_ACC_SUMMARY, SubsidiaryServices.Summary),
                new Route(CommonData.QUEUE, CommonData.CORP_ACC_SUMMARY_DETAIL, AccountServices.Detail),
                new Route(CommonData.QUEUE, CommonData.CORP_ACC_SUMMARY_HISTORY, AccountServices.History),
                new Route("INTERNAL", KeyList.getValue("_ACCOUNT_SERVICE"), r => r.Has("accCifNo"), SubsidiaryServices.Summary),
                new Route("INTERNAL", KeyList.getValue("_ACCOUNT_SERVICE"), AccountServices.Inquiry),

                // Loan repayment: PaymentServicesActivity's loan tile (the accounts), step one's
                // validate (the bank sends an OTP), step two's confirm with that OTP.
                new Route(LoanServices.AccountsQueue, ServiceCodes.loanRepaymentDest, LoanServices.Accounts),
                new Route("OBLoanRepaymentValidate", "OBLoanRepaymentCorporateValidate", LoanServices.Validate),
                new Route(LoanServices.ConfirmQueue, LoanServices.ConfirmDest, LoanServices.Confirm),

                // Transfers: TransferServiceActivity's cards (own accounts on the IBFT queue,
                // favourite accounts on the Fund queue), step one's balance icon and validation, step
                // two's submit.
                new Route(OB_Header.OBCorporateTransfer_IBFT, ((int)Service_Name.OB).ToString(), TransferServices.OwnData),
                new Route(OB_Header.OBCorporateTransfer_Fund, ((int)Service_Name.OB).ToString(), TransferServices.FavouriteData),
                new Route(OB_Header.OBCorporateTransfer_IBFT, C.MOB_SERVICE_QUERY_ACCOUNT_BALANCE, TransferServices.Balance),
                new Route(OB_Header.OBCorporateTransfer_Fund, C.MOB_SERVICE_QUERY_ACCOUNT_BALANCE, TransferServices.Balance),
                new Route(OB_Header.OBCorporateTransfer_IBFT, TransferServices.Confirm, TransferServices.OwnConfirm),
                new Route(OB_Header.OBCorporateTransfer_Fund, TransferServices.Confirm, TransferServices.FavouriteConfirm),
                new Route(OB_Header.OBCorporateTransfer_IBFT, TransferServices.Ack, TransferServices.OwnAck),
                new Route(OB_Header.OBCorporateTransfer_Fund, TransferServices.Ack, TransferServices.FavouriteAck),

                // Bill payments: PaymentServicesActivity's tiles; queue and service
                // names from the app's strings.xml (getFavBilldetails, service_queue_*, queue_name_api,
                // epg_bps_ep, EPGBillPayment*EP…), IdConstants and the screens' literals. The confirm
                // step's Submit pays a favourite bill (it sends billNo) or the presented bill confirmed.
                new Route(IdConstants.RMQ__BILL_PAYMENT, ServiceCodes.getBillerServiceDest, BillServices.FavouriteBills),
                new Route(IdConstants.RMQ__BILL_PAYMENT, "OB_ACCOUNT_BALANCE", BillServices.Balance),
                new Route(IdConstants.RMQ__BILL_PAYMENT, "OB_FAV_BILL_PAYMENT_CONFIRM", BillServices.FavouriteConfirm),
                new Route(IdConstants.RMQ__BILL_PAYMENT, "OB_FAV_BILL_PAYMENT_VALIDATE", r => r.Has("billNo"), BillServices.FavouritePay),
                new Route(IdConstants.RMQ__BILL_PAYMENT, "OB_FAV_BILL_PAYMENT_VALIDATE", BillServices.PresentedBillPay),
                new Route("OB_EPG_QUEUE", ServiceCodes.getEPGList, BillServices.PresentedBills),
                new Route("OB_EPG_QUEUE", "OB_EPG_BILL_SEARCH", BillServices.PresentedBills),
                new Route("OB_EPG_QUEUE", "OB_EPG_BILL_DETAIL", BillServices.PresentedBill),
                new Route("OB_EPG_QUEUE", "OB_EPG_BILL_PAYMENT_CONFIRM", BillServices.PresentedBillConfirm),
                new Route(IdConstants.RMQ__BILL_PAYMENT, ServiceCodes.getAutobillpaymentDetailsDest, BillServices.AutoPayments),
                new Route(IdConstants.RMQ__BILL_PAYMENT, IdConstants.RMQ__OB_AUTO_PAYMENT, BillServices.AutoPayments),
                new Route(IdConstants.RMQ__BILL_PAYMENT, IdConstants.RMQ__OB_AUTO_PAYMENT_CELL, BillServices.AutoPayment),
                new Route("OB_AUTO_PAYMENT_CANCEL_QUEUE_RESP", "OB_AUTO_PAYMENT_CANCEL_QUEUE", BillServices.CancelAutoPayment),
                new Route(IdConstants.RMQ__BILL_PAYMENT, IdConstants.RMQ__OB_AUTO_PAYMENT_EDIT, BillServices.CheckAutoPaymentEdit),
                new Route("OBAutoBillPaymentQueue", "OBAutoBillPaymentProcessor", BillServices.EditAutoPayment),
            };
        }
    }
}
