/*
 * Shows the confirmation step of an account transfer and submits it. OnCreate inflates the page
 * and reads the previous step's JSON header and confirm response from the Intent. It then draws
 * the label rows built by GenerateCofirmData, shows a list of non-zero charges and wires the
 * Submit button. Submit builds a new ServiceHeader from the confirm detail and the original header
 * and sends it through MNetworkRequest. RequestSuccess then serializes the header and the
 * acknowledgement into a new Intent for the subclass's next activity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using static Android.Views.ViewGroup;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public abstract class AccountTransferStepTwo : BaseActivity
    {
        protected abstract string getHeaderText();
        protected string transferOptionsCode = DataStaticClass.TRANCODE_OWNACCOUNT;
        /// <summary>
        /// Received from the previous step and handed unchanged to the next activity in
        /// RequestSuccess.
        /// </summary>
        protected string respAccTransfer = "";
        protected abstract string getServiceDest();
        protected abstract string getServiceQueue();
        protected abstract Type getNextActivity();

        protected ScrollView LinearScroller;
        protected LinearLayout BaseLinearView;

        /// <summary>
        /// These are static so the static GenerateCofirmData can read them. Each OnCreate
        /// overwrites them, so every instance sees the values stored by the most recent page.
        /// </summary>
        protected static String freqType = "";
        protected static string toCurrency, fromCurrency, InitialNick;
        private static string remark;

        /// <summary>
        /// The header sent with the confirm request. Its dates, accounts, schedule and remark are
        /// copied into the submit request and shown in the confirmation rows.
        /// </summary>
        private ServiceHeader ServiceHeaderObject;
        /// <summary>
        /// The confirm response. Its detail supplies the amounts shown and the amount submitted,
        /// and it is read again in RequestSuccess for locking responses.
        /// </summary>
        private OBFundTransferConfirm_Resp OBObject;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The window pans instead of resizing when the soft keyboard opens.
            Window.SetSoftInputMode(SoftInput.AdjustPan);
            // The views looked up below belong to the page that initPage inflates, so initPage has
            // to run before those lookups.
            initPage(); 

            // The previous step passes its request header and confirm response as JSON strings
            // under these keys. Both are required, because the code below reads
            // ServiceHeaderObject and OBObject directly.
            String obServiceHeaderJson = Intent.GetStringExtra(DataStaticClass.OB_SERVICE_HEADER);
            String obFTConfirmRespJson = Intent.GetStringExtra(DataStaticClass.OB_FT_CONFIRM_RESP);
            toCurrency = Intent.GetStringExtra(DataStaticClass.TO_CURRENCY);
            fromCurrency = Intent.GetStringExtra(DataStaticClass.FROM_CURRENCY);
            freqType = Intent.GetStringExtra(DataStaticClass.FREQ_TYPE);
            respAccTransfer = Intent.GetStringExtra(DataStaticClass.RESP_ACC_TRANSFER);
            

            InitialNick = Intent.GetStringExtra(DataStaticClass.EXTRAS_CORPORATE_INITIAL_NICK);
            remark = Intent.GetStringExtra(DataStaticClass.CORPORATE_INFO_REMARK);
            ServiceHeaderObject = JsonConvert.DeserializeObject<ServiceHeader>(obServiceHeaderJson);
            OBObject = JsonConvert.DeserializeObject<OBFundTransferConfirm_Resp>(obFTConfirmRespJson);

            BaseLinearView = FindViewById<LinearLayout>(Resource.Id.BaseLinearView);
            LinearScroller = FindViewById<ScrollView>(Resource.Id.LinearScroller);

            // Without transfer detail no confirmation rows are rendered; the submit button is
            // still wired, but SendRequest does nothing in that case.
            if (OBObject.obFundTransferDetail != null)
            {
                // The rows built from the original header and the transfer detail are handed to
                // ViewRenderUtil, which draws them into BaseLinearView.
                ViewRenderUtil.SetLinenearLabelText(this, GenerateCofirmData(ServiceHeaderObject, OBObject.obFundTransferDetail, true), BaseLinearView);
            }

            if((OBObject.obChargesList != null))
            {
                ListView chargesListView = FindViewById<ListView>(Resource.Id.ChargesListView);
                bankingOtherChargesBlock(chargesListView, OBObject.obChargesList);
            }
            submitButton();
        }

        /// <summary>
        /// Keeps only the charges whose amount is above zero and maps each one to the DTO that the
        /// cheque charges adapter displays. It hides the whole block when none remain. For example,
        /// charges of 0.00 and 5.00 leave one visible row, while all 0.00 hides the block.
        /// </summary>
        private void bankingOtherChargesBlock(ListView chargesListView, List<chargesData> datalist)
        {
            LinearLayout otherchargesblock = FindViewById<LinearLayout>(Resource.Id.otherchargesblock);
            List<ChequeChargesDto> charges = new List<ChequeChargesDto>();
            foreach (chargesData data in datalist)
            {
                // The amount is parsed with the invariant culture, so '5.00' reads as 5 whatever
                // the device locale is. The number is used only for this comparison; the row keeps
                // the original string.
                if(float.Parse(data.chargeAmount, CultureInfo.InvariantCulture.NumberFormat) > 0)
                {
                    charges.Add(new ChequeChargesDto()
                    {
                        charges = data.chargeTypes,
                        currency = data.chargeCC,
                        internetbankingfee = data.chargeAmount,                        
                    });
                }
            }
            if(charges.Count > 0)
            {
                otherchargesblock.Visibility = ViewStates.Visible;
                // The adapter takes an Activity, and the list's Context is this activity.
                chargesListView.Adapter = new ChequeChargesAdapter((Activity)chargesListView.Context, charges);
            }
            else
            {
                otherchargesblock.Visibility = ViewStates.Gone;
            }
        }
        
        private void submitButton()
        {
            // The handler is attached once, from OnCreate, and every tap sends a new request.
            FindViewById<Button>(Resource.Id.SubmitButton).Click += delegate
            {
                SendRequest();
            };
        }

        private void SendRequest()
        {
            // Without transfer detail there is no amount to submit, so the tap is ignored.
            if (OBObject.obFundTransferDetail == null)
            {
                return;
            }
            // Amount and currency come from the confirm detail, user and corporate fields come
            // from CorporateInfo, and destination and queue come from the subclass. Every other
            // field is copied from the header the previous step sent.
            ServiceHeader bankAccountTransferService_Req = new ServiceHeader()
            {
                serviceDest = getServiceDest(),
                qname = getServiceQueue(),
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                transferAmount = OBObject.obFundTransferDetail.transferAmount,
                currencyType = OBObject.obFundTransferDetail.transferAmountCC,
                transactionDate = ServiceHeaderObject.transactionDate,
                fromAccountNumber = ServiceHeaderObject.fromAccountNumber,
                toAccountNumber = ServiceHeaderObject.toAccountNumber,
                cycleTime = ServiceHeaderObject.cycleTime,
                cycleDate = ServiceHeaderObject.cycleDate,
                remark = ServiceHeaderObject.remark,
                transferType = ServiceHeaderObject.transferType,
                specialRate = ServiceHeaderObject.specialRate,
                transactionEndDate = ServiceHeaderObject.transactionEndDate,
                occurrence = ServiceHeaderObject.occurrence
            };
            // The response is typed as OBFundTransferAck_Resp, which is the type RequestSuccess
            // casts the message back to.
            MNetworkRequest<OBFundTransferAck_Resp>(bankAccountTransferService_Req, DataStaticClass.TRAN_REQUEST_ID);
        }

        protected void initPage()
        {
            LinearLayout baseasll = FindViewById<LinearLayout>(Resource.Id.baseasll);
            // The confirmation page (rows, charges, Submit) is attached to baseasll.
            View TextviewTranLimit = LayoutInflater.Inflate(Resource.Layout.Corporate_AccountTransferTransactionLimit, baseasll, true);

            // Marks the transfer-funds entry as the current page in the side submenu.
            NavigationView subMenu = FindViewById<NavigationView>(Resource.Id.submenu_navigation_view);
            IMenuItem item = subMenu.Menu.FindItem(Resource.Id.submenu_transfer_funds);
            item.SetChecked(true);
            FindViewById<TextView>(Resource.Id.header_page_navigation_text).Text = getHeaderText();
            FindViewById<TextView>(Resource.Id.instruction_text).Text = GetString(Resource.String.reTypeVerify);
        }

        /// <summary>
        /// Builds the confirmation rows in display order: from account, to account, transfer mode,
        /// date, interbank schedule, amounts, exchange rates, totals debited and credited,
        /// reference and nickname. The account rows use the static currency fields and InitialNick
        /// set by OnCreate rather than values from requestData or data.
        /// </summary>
        public static List<LabelText> GenerateCofirmData(ServiceHeader requestData, ObFundTransferConfirmData data, bool fromConfirmPage)
        {
            List<LabelText> dataList = new List<LabelText>();

            dataList.Add(new LabelText(LC.W("LBL_FROM_SINGLE_GENERAL").ToString(new string[] { "Wktextbox26", "wktextbox26" ,"CorporateBankingAccountTransferStepTwoActivity"}), ZENREBEXAccountUtil.FormatAccountWithCC(fromCurrency,requestData.fromAccountNumber)));

            // For own-account transfers, the target account and InitialNick are combined through
            // the LBL_BRACKET format. Other transfers show the account alone.
            if (data.transactionObjectType == DataStaticClass.TRANFERTYPE_OWNACCOUNT)
            {             
                dataList.Add(new LabelText(LC.W("LBL_TO_OWN_ACC").ToString(new string[] { "Wktextbox3", "wktextbox3", "CorporateBankingAccountTransferStepTwoActivity" }), string.Format(LC.W("LBL_BRACKET").ToString(new string[] { "Label8", "label8", "CorporateBankingAccountTransferStepTwoActivity" }), ZENREBEXAccountUtil.FormatAccountWithCC(toCurrency, requestData.toAccountNumber),InitialNick)));
            }
            else {
                dataList.Add(new LabelText(LC.W("LBL_TO_OTHER_ACCOUNTS2").ToString(new string[] { "Wktextbox11", "wktextbox11", "CorporateBankingAccountTransferStepTwoActivity" }), ZENREBEXAccountUtil.FormatAccountWithCC(toCurrency, requestData.toAccountNumber)));
            }

            dataList.Add(new LabelText(DataStaticClass.TEXT_TRANSFER_MODE, data.transferOptions));

            // Own-account transfers get no date row; every other transfer type shows
            // transactionDate.
            if ((((requestData.transferType != DataStaticClass.TRANCODE_OWNACCOUNT))))
            {
                string txtTranferDate = "";

                if ((((requestData.transferType != DataStaticClass.TRANCODE_OWNACCOUNT))))
                {
                    txtTranferDate = LC.W("LBL_TRANSFER_DATE_SINGLE_SEMICOLON").ToString(new string[] { "Wktextbox11", "wktextbox11", "CorporateBankingAccountTransferStepTwoActivity" });
                }

                dataList.Add(new LabelText(txtTranferDate, requestData.transactionDate));
            }

            // Only interbank transfers show a schedule. cycleTime fills the every-X-days text,
            // cycleDate is turned into a frequency name, and the end date row follows.
            if (requestData.transferType == DataStaticClass.TRANFERTYPE_INTERBANK_TRANSFER)
            {
                dataList.Add(new LabelText(LC.W("LBL_FREQUENCY_SINGLE").ToString(new string[] { "Wktextbox13", "wktextbox13", "CorporateBankingAccountTransferStepTwoActivity" }), string.Format(LC.W("LBL_EVERY_X_DAYS_SEMICOLON").ToString(new string[] { "Wktextbox13", "wktextbox13", "CorporateBankingAccountTransferStepTwoActivity" }), requestData.cycleTime, SystemStaticDataUtil.GetPaymentFrequencyString(requestData.cycleDate))));

                dataList.Add(new LabelText(LC.W("LBL_END_BY_SINGLE").ToString(new string[] { "Wktextbox13", "wktextbox13", "CorporateBankingAccountTransferStepTwoActivity" }), requestData.transactionEndDate));

                // The occurrence count is added only when the frequency type passed in by the
                // previous step equals TDI.
                if (freqType == DataStaticClass.TRANFERTYPE_TDI)
                {
                    dataList.Add(new LabelText(LC.W("LBL_TIMES_SINGLE_SEMICOLON").ToString(new string[] { "blankItems1386", "blankitems1386" ,"CorporateBankingAccountTransferStepTwoActivity"}), string.Format(LC.W("LBL_SPARE_COLON").ToString(new string[] { "Wktextbox49", "wktextbox49", "CorporateBankingAccountTransferStepTwoActivity" }), requestData.occurrence)));
                }
            }

            dataList.Add(new LabelText(LC.W("LBL_SUMMARY_SINGLE").ToString(new string[] { "Wktextbox73", "wktextbox73", "CorporateBankingAccountTransferStepTwoActivity" }), ZENREBEXAccountUtil.GetAmountStringFromBalance(data.transferAmountCC, data.transferAmount)));

            // Both labels are formatted before the branches below, whichever branch, if any, ends
            // up using them.
            String equivalentAmountCCValue = MFormatter
                   .CurrencyFormatLabel(data.equivalentAmountCC, data.equivalentAmount);

            String localEquivalentCCValue = MFormatter
                    .CurrencyFormatLabel(data.localEquivalentAmountCC, data.localEquivalentAmount);

            // The deduction rows depend on how the debit and credit currency codes compare with
            // TEXT_ZERO. If both are set, the equivalent amount and the local equivalent are
            // shown, and if only the debit code is set, the formatted equivalent amount is shown.
            // If only the credit code is set, code and amount are joined with a space, so 'USD'
            // and '100.00' give 'USD 100.00'. If neither is set, no deduction row is added.
            if ((!(data.totalDebitAmountCC.Equals(DataStaticClass.TEXT_ZERO))) && (!(data.totalCreditAmountCC.Equals(DataStaticClass.TEXT_ZERO))))
            {

                dataList.Add(new LabelText(LC.W("LBL_AMOUNT_DEDUCT_SINGLE").ToString(new string[] { "Wktextbox25", "wktextbox25", "CorporateBankingAccountTransferStepTwoActivity" }),
                        equivalentAmountCCValue));

                dataList.Add(new LabelText(
                        DataStaticClass.TEXT_LOCAL_EQUIVALENT,
                        localEquivalentCCValue));

            }
            else if ((!(data.totalDebitAmountCC.Equals(DataStaticClass.TEXT_ZERO))) && (data.totalCreditAmountCC.Equals(DataStaticClass.TEXT_ZERO)))
            {

                dataList.Add(new LabelText(LC.W("LBL_AMOUNT_DEDUCT_SINGLE").ToString(new string[] { "Wktextbox25", "wktextbox25", "CorporateBankingAccountTransferStepTwoActivity" }),
                        equivalentAmountCCValue));
            }
            else if ((data.totalDebitAmountCC.Equals(DataStaticClass.TEXT_ZERO)) && (!(data.totalCreditAmountCC.Equals(DataStaticClass.TEXT_ZERO))))
            {

                dataList.Add(new LabelText(LC.W("LBL_AMOUNT_DEDUCT_SINGLE").ToString(new string[] { "Wktextbox25", "wktextbox25", "CorporateBankingAccountTransferStepTwoActivity" }),
                        data.equivalentAmountCC + " " + data.equivalentAmount));

            }

            // A rate row appears only when its currency code is non-empty and not TEXT_ZERO. The
            // code goes into the label and the rate becomes the value.
            if ((!(string.IsNullOrEmpty(data.buyRateCC))) && (!(data.buyRateCC.Equals(DataStaticClass.TEXT_ZERO))))
            {

                dataList.Add(new LabelText(LC.W("LBL_BUY_RATE_X_COLON").ToString(new string[] { "Wktextbox82", "wktextbox82", "CorporateBankingAccountTransferStepTwoActivity" }, data.buyRateCC), data.buyRate));

            }

            if ((!(string.IsNullOrEmpty(data.sellRateCC))) && (!(data.sellRateCC.Equals(DataStaticClass.TEXT_ZERO))))
            {

                dataList.Add(new LabelText(LC.W("LBL_SELL_RATE_X_COLON").ToString(new string[] { "Wktextbox78", "wktextbox78", "CorporateBankingAccountTransferStepTwoActivity" }, data.sellRateCC), data.sellRate));

            }

            // The total debited and total credited rows are always added, even when their currency
            // code equals TEXT_ZERO.
            dataList.Add(new LabelText(LC.W("LBL_AMOUNT_DEBITED_SINGLE").ToString(new string[] { "Wktextbox2", "wktextbox2", "CorporateBankingAccountTransferStepTwoActivity" }),
                    ZENREBEXAccountUtil.GetAmountStringFromBalance(
                            data.totalDebitAmountCC,
                            data.totalDebitAmount)));

            dataList.Add(new LabelText(LC.W("LBL_AMOUNT_CREDITED_SINGLE").ToString(new string[] { "Wktextbox24", "wktextbox24", "CorporateBankingAccountTransferStepTwoActivity" }),
                    ZENREBEXAccountUtil.GetAmountStringFromBalance(
                            data.totalCreditAmountCC,
                            data.totalCreditAmount)));

            dataList.Add(new LabelText(LC.W("LBL_REFERENCE_SINGLE").ToString(new string[] { "Label50", "label50", "CorporateBankingAccountTransferStepTwoActivity" }), requestData.remark));

            // A null or blank value from the Intent leaves out the nickname row, whereas the
            // reference row is always shown from requestData.remark.
            if (!(string.IsNullOrWhiteSpace(remark)))
            {
                dataList.Add(new LabelText(LC.W("LBL_NICK_NAME_SINGLE_SPACE").ToString(new string[] { "Wktextbox8", "wktextbox8", "CorporateBankingAccountTransferStepTwoActivity" }), remark));
            }

            return dataList;
        }

        /// <summary>
        /// Handles the network response. Only identifier 0 or the locking identifier opens the next
        /// activity; any other identifier gets only the base handling.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);
            if (identifier == 0 || identifier == DataStaticClass.TRAN_CONSTANT_LOCKING)
            {
                Intent nextActivity = new Intent(this, getNextActivity());
                String ServiceHeaderJson = JsonConvert.SerializeObject(headerInfo);
                // The cast goes through object because C# does not allow an unconstrained type
                // parameter to be cast directly to a class. A message of any other type throws
                // InvalidCastException here.
                Corp_RabbitMQ.OBFundTransferAck_Resp bankAccountTransferService_Resp = (OBFundTransferAck_Resp)(object)message;
                if (identifier == DataStaticClass.TRAN_CONSTANT_LOCKING)
                {
                    // Locking responses receive the transfer detail from the confirm response, so
                    // it is included in the serialized acknowledgement.
                    bankAccountTransferService_Resp.obFundTransferDetail = OBObject.obFundTransferDetail;
                }
                String bankAccountTransferServiceRespJson = JsonConvert.SerializeObject(bankAccountTransferService_Resp);

                // The next activity receives the header and acknowledgement under the same keys
                // this activity read its own inputs from, plus respAccTransfer unchanged.
                nextActivity.PutExtra(DataStaticClass.OB_SERVICE_HEADER, ServiceHeaderJson);
                nextActivity.PutExtra(DataStaticClass.OB_FT_CONFIRM_RESP, bankAccountTransferServiceRespJson);
                nextActivity.PutExtra(DataStaticClass.RESP_ACC_TRANSFER,respAccTransfer);
                StartActivity(nextActivity);
            }
        }

    }
}
