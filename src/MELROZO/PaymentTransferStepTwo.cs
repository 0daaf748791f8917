/*
 * Shows the confirmation step of a bill payment and sends the user's confirmation to the service.
 * OnCreate inflates the layout, and initContent reads the intent extras as one of three responses:
 * a presented bill (EPG), a favourite bill payment, or an auto payment. GenerateEPGConfirmData or
 * GenerateConfirmData turns that response into label rows. initButtonListener then sets the submit
 * button to send one of three requests, chosen by which response was loaded. RequestSuccess
 * forwards the reply and the saved reference rows to the next activity. Static fields carry the
 * parsed favourite response, the reference arrays, the frequency type and the corporate level from
 * one step to the next, and subclasses supply the headline, the service address and the next
 * screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.Support.V7.App;

using Newtonsoft.Json;
using Corp_RabbitMQ;
using System;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public abstract class PaymentTransferStepTwo : BaseActivity
    {
        protected ScrollView LinearScroller;
        protected LinearLayout BaseLinearView;
        protected TextView Ref1TextView;
        protected TextView Ref1TextViewTitle;
        protected TextView Ref2TextView;
        protected TextView Ref2TextViewTitle;
        protected TextView Ref3TextView;
        protected TextView Ref3TextViewTitle;
        protected TextView Ref4TextView;
        protected TextView Ref4TextViewTitle;
        protected TextView Ref5TextView;
        protected TextView Ref5TextViewTitle;
        /// <summary>
        /// Static, so it is shared by every instance. initContent sets it on the non-EPG path, and
        /// GenerateConfirmData and RequestSuccess both read it, so it must be set before either
        /// runs.
        /// </summary>
        static OBFavBillPaymentConfirm_Resp ObTransferConfirm;
        /// <summary>
        /// Assigned only when the favourite detail is absent. A non-null value here is what makes
        /// the submit button send ConfirmAutoBillPayment instead of FavBillPaymentValidate.
        /// </summary>
        OBAutoPaymentConfirm_Resp ObAutoPaymentConfirm;
        /// <summary>
        /// The auto-payment row the user came from. GenerateConfirmData uses it for the payee, and
        /// it is passed on to the acknowledgement screen.
        /// </summary>
        OBAutoPaymentCell_Resp ObAutoPaymentRecord;
        /// <summary>
        /// Parsed from the ServiceHeader extra on the non-EPG path. It supplies the amounts, dates
        /// and schedule shown on screen, and the fields copied into the validate request.
        /// </summary>
        ServiceHeader tmpHeader;
        /// <summary>
        /// Taken from the IsFav extra. When true, initContent shows only the EPG rows and the
        /// submit button sends the EPG confirm request.
        /// </summary>
        bool isBillPresentment;

        /// <summary>
        /// Set only on the EPG path, from the same ObStringData extra that the other paths parse as
        /// different types.
        /// </summary>
        OBBillPaymentEPGConfirm_Resp ObBillPayment;


        /// <summary>
        /// Text placed in the Headline view by initPage.
        /// </summary>
        protected abstract string getHeaderText();

        /// <summary>
        /// Destination written into every request header the submit button builds, on all three
        /// paths.
        /// </summary>
        protected abstract string getServiceDest();
        /// <summary>
        /// Queue name written into every request header beside getServiceDest.
        /// </summary>
        protected abstract string getServiceQueue();

        /// <summary>
        /// Activity started after a successful FavBillPaymentValidate or BillPaymentEPGConfirm
        /// reply. The auto-payment reply always goes to AutoBillPaymentEditAcknowledgement instead.
        /// </summary>
        protected abstract System.Type getNextActivity();


        /// <summary>
        /// Filled only by GenerateConfirmData with the reference rows actually shown, and read by
        /// RequestSuccess to pass Ref1 to Ref5 on. The locals of the same name in initContent hide
        /// these.
        /// </summary>
        static string[] TransferRefTitle = new string[5];
        static string[] TransferRefValue = new string[5];
        /// <summary>
        /// Read by GenerateConfirmData. Only the exact value "limit" adds the occurrence-count row
        /// for recurring payments.
        /// </summary>
        protected static string freqType = "";
        /// <summary>
        /// Read by GenerateEPGConfirmData as the value of its last row. Being static, it holds
        /// whatever the most recent page read from its intent.
        /// </summary>
        static string _CorpUserLevel = string.Empty;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Resizes the window when the soft keyboard opens, so the scrolling content stays
            // reachable.
            Window.SetSoftInputMode(SoftInput.AdjustResize);
            initPage();

        }

        protected void initPage()
        {
            var container = FindViewById<LinearLayout>(Resource.Id.content_container);
            // Passing true attaches the confirm layout to content_container. The FindViewById
            // calls for its views in initContent only succeed after this.
            View view = LayoutInflater.Inflate(Resource.Layout.PaymentTransferConfirm, container, true);

            var leftNav = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.left_nav);
            // Marks the pay/transfer entry as the current item in the side navigation menu.
            leftNav.Menu.FindItem(Resource.Id.pay_transfer).SetChecked(true);

            FindViewById<TextView>(Resource.Id.Headline).Text = getHeaderText();
            // Clears the debit balance text so nothing is shown there on this page.
            FindViewById<TextView>(Resource.Id.DebitBalance).Text = "";

            _CorpUserLevel = this.Intent.GetStringExtra(CommonUtil.CorporateLevel);

            initContent();
        }

        private void initContent()
        {
            BaseLinearView = FindViewById<LinearLayout>(Resource.Id.BaseLinearView);
            LinearScroller = FindViewById<ScrollView>(Resource.Id.LinearScrollView);

            string ServiceHeaderString = this.Intent.GetStringExtra(CommonUtil.ServiceHeader);
            string ObStringData = this.Intent.GetStringExtra(CommonUtil.ObStringData);
            _CorpUserLevel = this.Intent.GetStringExtra(CommonUtil.CorporateLevel);

            freqType = this.Intent.GetStringExtra(CommonUtil.FreqType);

            // These locals hide the static arrays of the same name. They hold the raw extras, and
            // null entries become "" so that GenerateConfirmData can call Trim and Equals on every
            // slot.
            string[] TransferRefTitle = { "", "", "", "", "" };

            TransferRefTitle[0] = this.Intent.GetStringExtra(CommonUtil.Ref1Title);
            TransferRefTitle[1] = this.Intent.GetStringExtra(CommonUtil.Ref2Title);
            TransferRefTitle[2] = this.Intent.GetStringExtra(CommonUtil.Ref3Title);
            TransferRefTitle[3] = this.Intent.GetStringExtra(CommonUtil.Ref4Title);
            TransferRefTitle[4] = this.Intent.GetStringExtra(CommonUtil.Ref5Title);
            for (int i = 0; i < 5; i = i + 1)
            {
                if (TransferRefTitle[i] == null)
                {
                    TransferRefTitle[i] = "";
                }
            }

            // Same handling for the five reference values: a missing extra becomes "".
            string[] TransferRefValue = { "", "", "", "", "" };

            TransferRefValue[0] = this.Intent.GetStringExtra(CommonUtil.Ref1);
            TransferRefValue[1] = this.Intent.GetStringExtra(CommonUtil.Ref2);
            TransferRefValue[2] = this.Intent.GetStringExtra(CommonUtil.Ref3);
            TransferRefValue[3] = this.Intent.GetStringExtra(CommonUtil.Ref4);
            TransferRefValue[4] = this.Intent.GetStringExtra(CommonUtil.Ref5);
            for (int i = 0; i < 5; i = i + 1)
            {
                if (TransferRefValue[i] == null)
                {
                    TransferRefValue[i] = "";
                }
            }
            // A missing extra counts as false, which sends the page down the favourite or
            // auto-payment path.
            isBillPresentment = this.Intent.GetBooleanExtra(CommonUtil.IsFav, false);

            // Only a caller that sets the extra (the presented bill's details) gets the EPG path.
            // That path returns early, before the service header is read and before the charges
            // section is filled; only the EPG fields are shown.
            if (isBillPresentment)
            {
                // ObStringData is read here as an EPG confirm response. The other paths read the
                // same extra as other types.
                this.ObBillPayment = JsonConvert.DeserializeObject<OBBillPaymentEPGConfirm_Resp>(ObStringData);

                // The EPG path never lists charges, so their section is hidden.
                FindViewById<LinearLayout>(Resource.Id.ChargesContent).Visibility = ViewStates.Gone;

                // GenerateEPGConfirmData does not read its header argument. So tmpHeader, which is
                // not assigned until after this branch, makes no difference to the rows.
                ViewRenderUtil.SetLinenearLabelText(this, GenerateEPGConfirmData(tmpHeader, this.ObBillPayment), BaseLinearView);

                // A non-null epgConfirm makes the submit handler send BillPaymentEPGConfirm and
                // ignore the other two requests.
                initButtonListener(tmpHeader, null, this.ObBillPayment); // to set click listener

                return;
            }
            // From here on the service header is required. Its amounts, dates and schedule fields
            // feed both the rows and the validate request.
            tmpHeader = JsonConvert.DeserializeObject<ServiceHeader>(ServiceHeaderString);

            ObTransferConfirm = JsonConvert.DeserializeObject<OBFavBillPaymentConfirm_Resp>(ObStringData);

            if (ObTransferConfirm.obFavBillPaymentDetail != null)
            {
                // Favourite path: no oriData, so GenerateConfirmData shows the debit account,
                // company reference and transaction type rows.
                ViewRenderUtil.SetLinenearLabelText(this, GenerateConfirmData(tmpHeader, ObTransferConfirm.obFavBillPaymentDetail, TransferRefTitle, TransferRefValue), BaseLinearView);
            }
            else
            {
                // No favourite detail was present, so the same JSON is read again as an
                // auto-payment confirm. Assigning this field routes the submit button to
                // ConfirmAutoBillPayment.
                this.ObAutoPaymentConfirm = JsonConvert.DeserializeObject<OBAutoPaymentConfirm_Resp>(ObStringData);
                // The original auto-payment record comes from its own extra. Its payee is shown
                // and it is forwarded on success.
                this.ObAutoPaymentRecord = JsonConvert.DeserializeObject<OBAutoPaymentCell_Resp>(this.Intent.GetStringExtra(CommonUtil.ObAutoPayRecord));
                if (this.ObAutoPaymentConfirm.obAutoBillPaymentDetail != null)
                {
                    ViewRenderUtil.SetLinenearLabelText(this, GenerateConfirmData(tmpHeader, this.ObAutoPaymentConfirm.obAutoBillPaymentDetail, TransferRefTitle, TransferRefValue, this.ObAutoPaymentRecord), BaseLinearView);
                }
            }

            // Update view with charges
            if (ObTransferConfirm.obChargesList != null && ObTransferConfirm.obChargesList.Count > 0)
            {
                // Charges always come from the favourite-response object, including on the
                // auto-payment path.
                initCharge(FindViewById<ListView>(Resource.Id.lstChargesPayment), ObTransferConfirm.obChargesList);
            }
            else
            {
                FindViewById<LinearLayout>(Resource.Id.ChargesContent).Visibility = ViewStates.Gone;
            }

            // On this path epgConfirm defaults to null, so the handler chooses between validate
            // and auto-payment confirm.
            initButtonListener(tmpHeader, ObTransferConfirm); // to set click listener
        }

        /// <summary>
        /// Initials the charge.
        /// </summary>
        /// <param name="view">View.</param>
        /// <param name="obChargesList">Ob charges list.</param>
        public static void initCharge(ListView view, List<Corp_RabbitMQ.chargesData> obChargesList)
        {
            // Maps each service charge to the adapter's row type: charge type to charges, charge
            // currency to currency, and debit amount to internetbankingfee. An empty list gives an
            // empty ListView.
            List<ChequeChargesDto> chequeChargeLst = new List<ChequeChargesDto>();
            foreach (var item in obChargesList)
            {
                chequeChargeLst.Add(new ChequeChargesDto { charges = item.chargeTypes, currency = item.chargeCC, internetbankingfee = item.debitAmount });
            }
            // The ListView's Context is cast to Activity, so the view must belong to an activity
            // for this to succeed.
            view.Adapter = new ChequeChargesAdapter((Activity)view.Context, chequeChargeLst);
        }

        private void initButtonListener(ServiceHeader requestHeader, OBFavBillPaymentConfirm_Resp confirmResp, OBBillPaymentEPGConfirm_Resp epgConfirm = null)
        {
            // The handler is added with +=, so each call adds one more handler. initContent calls
            // this once on each path.
            FindViewById<Button>(Resource.Id.SubmitButton).Click += (sender, e) =>
            {
                if (epgConfirm != null)
                {
                    // The EPG request carries only the service address and the logged-in corporate
                    // user's id, name and info, with no transaction fields.
                    ServiceHeader header = new ServiceHeader { serviceDest = getServiceDest(), qname = getServiceQueue(), userId = MELROZO.CorporateInfo.userID, userName = MELROZO.CorporateInfo.userName, corporateInfo = MELROZO.CorporateInfo.jsonCorporateInfo };
                    MNetworkRequest<OBBillPaymentEPGConfirm_Resp>(header, (int)ServiceIdentifier.BillPaymentEPGConfirm, true );
                    return;
                }
                else
                {
                    // The auto-payment confirm object is set only when the favourite detail was
                    // absent, so null here means the favourite path.
                    if (ObAutoPaymentConfirm == null)
                    {
                        // Build frequency property
                        var reqHeader = new ServiceHeader
                        {
                            serviceDest = this.getServiceDest(),
                            qname = this.getServiceQueue(),
                            userId = MELROZO.CorporateInfo.userID,
                            userName = MELROZO.CorporateInfo.userName,
                            corporateInfo = MELROZO.CorporateInfo.jsonCorporateInfo,
                            transferType = requestHeader.transferType,
                            transferAmount = requestHeader.transferAmount,
                            transferCurrencyType = requestHeader.transferCurrencyType,
                            transactionDate = requestHeader.transactionDate,
                            accountNumber = requestHeader.accountNumber,
                            billNo = requestHeader.billNo,
                            cycleTime = requestHeader.cycleTime,
                            cycleDate = requestHeader.cycleDate,
                            remark = requestHeader.remark,
                            occurrence = requestHeader.occurrence,
                            transactionEndDate = requestHeader.transactionEndDate,
                            billName = requestHeader.billName,
                            description = requestHeader.description

                        };
                        // The validate request repeats the transfer details from the header the
                        // page was opened with, along with the current user and service address.
                        MNetworkRequest<OBFavBillPaymentValidate_Resp>(reqHeader, (int)ServiceIdentifier.FavBillPaymentValidate, true );
                    }
                    else
                    {
                        // The auto-payment confirm sends only the address and user fields. The
                        // payment itself is not repeated in the header.
                        var reqHeader = new ServiceHeader { serviceDest = this.getServiceDest(), qname = this.getServiceQueue(), userId = MELROZO.CorporateInfo.userID, userName = MELROZO.CorporateInfo.userName, corporateInfo = MELROZO.CorporateInfo.jsonCorporateInfo };
                        MNetworkRequest<OBAutoPaymentConfirm_Resp>(reqHeader, (int)ServiceIdentifier.ConfirmAutoBillPayment, true );
                    }
                }
            };
        }
        /// <summary>
        /// Generates the EP g confirm data.
        /// </summary>
        /// <returns>The EP g confirm data.</returns>
        /// <param name="requestData">Request data.</param>
        /// <param name="confirm">Confirm.</param>
        public static List<LabelText> GenerateEPGConfirmData(ServiceHeader requestData, OBBillPaymentEPGConfirm_Resp confirm)
        {
            // Rows are added only when the response has request details. Otherwise the list comes
            // back empty and the page shows no rows.
            List<LabelText> data = new List<LabelText>();
            OBTransactionData reqData = confirm.obBillPaymentRequestDetail;
            OBEPGPaymentList ConfirmData = confirm.obBillDetail;

            if (reqData != null)
            {
                // One row joins currency, displayed account number and account name with ModeStrip
                // between each.
                data.Add(new LabelText(CommonUtil.Transfer_Transaction, string.Concat(reqData.currency, CommonUtil.ModeStrip, reqData.accountNumberDisplay, CommonUtil.ModeStrip, reqData.accountName)));
                // The remaining rows come from obBillDetail, which must be non-null whenever the
                // request details are present.
                data.Add(new LabelText(CommonUtil.Record_CompanyRef, ConfirmData.billReference));
                data.Add(new LabelText(CommonUtil.Utilities_Account, ConfirmData.billId));
                data.Add(new LabelText(CommonUtil.Payment_BillType, (String.Format("{0}{1}{2}", ConfirmData.billerLongName, CommonUtil.ModeStrip, ConfirmData.billDescription))));
                data.Add(new LabelText(CommonUtil.Payment_BillDate, ConfirmData.billIssueDate));
                data.Add(new LabelText(CommonUtil.Payment_DueDate, ConfirmData.billDueDate));
                data.Add(new LabelText(CommonUtil.Cheque_Amount, ConfirmData.billNewAmount));
                data.Add(new LabelText(CommonUtil.Payment_BillStatus, ConfirmData.billStatus));
                data.Add(new LabelText(CommonUtil.AllowPartialPayment, ConfirmData.allowPartialPaymentDisplay));
                data.Add(new LabelText(CommonUtil.AllowOverpayment, ConfirmData.allowOverPaymentDisplay));
                // The last row shows the corporate level read from the intent.
                data.Add(new LabelText(CommonUtil.CorporateLevel, _CorpUserLevel));

            }
            return data;
        }

        /// <summary>
        /// Build frequency property
        /// </summary>
        public static List<LabelText> GenerateConfirmData(ServiceHeader requestData, obPaymentDetailData confirm,
                                                                        string[] reftitle, string[] refvalue, OBAutoPaymentCell_Resp oriData = null)
        {
            // The rows come out in a fixed order: account or payee, references, amounts,
            // transaction type, schedule, remark, then EPG bill detail.
            List<LabelText> data = new List<LabelText>();

            if (oriData == null)
            {
                // Favourite path: the debit account is formatted with the total debit currency,
                // and the company reference comes from the template filled with billName and
                // description.
                data.Add(new LabelText(CommonUtil.Debit_Account, ZENREBEXAccountUtil.FormatAccountWithCC(confirm.totalDebitCurrency, requestData.accountNumber)));
                data.Add(new LabelText(CommonUtil.AutoBill_Company_Ref, string.Format(CommonUtil.AutoBill_Payment_Template, requestData.billName, requestData.description)));
                // Both arrays need at least five entries, none of them null. Each slot in the
                // static arrays is cleared first, so a slot skipped now cannot keep an earlier
                // value.
                for (int i = 0; i < 5; i = i + 1)
                {
                    TransferRefTitle[i] = "";
                    TransferRefValue[i] = "";
                    // A slot is skipped only when title and value are both exactly "". For
                    // example, title "  " with value "" fails the inner check and is still shown,
                    // and title "Ref" with value "" is shown with an empty value.
                    if (reftitle[i].Trim().Equals("") || refvalue[i].Trim().Equals(""))
                    {
                        if (reftitle[i].Equals(""))
                        {
                            if (refvalue[i].Equals(""))
                            {
                                continue;
                            }
                        }
                    }
                    data.Add(new LabelText(reftitle[i], refvalue[i]));

                    // A shown slot is copied into the static arrays at the same index, so indices
                    // stay aligned with Ref1 to Ref5 in RequestSuccess. Skipped slots are
                    // left empty.
                    TransferRefTitle[i] = reftitle[i];
                    TransferRefValue[i] = refvalue[i];
                }
            }
            else
            {
                // Auto-payment path: the payee from the original record is shown first, and the
                // transaction account comes after the references.
                data.Add(new LabelText(CommonUtil.Payment_BeneficiaryName, oriData.obAutoBillPaymentDetail.payee));
                for (int i = 0; i < 5; i = i + 1)
                {
                    TransferRefTitle[i] = "";
                    TransferRefValue[i] = "";
                    if (reftitle[i].Trim().Equals("") || refvalue[i].Trim().Equals(""))
                    {
                        if (reftitle[i].Equals(""))
                        {
                            if (refvalue[i].Equals(""))
                            {
                                continue;
                            }
                        }
                    }
                    data.Add(new LabelText(reftitle[i], refvalue[i]));

                    TransferRefTitle[i] = reftitle[i];
                    TransferRefValue[i] = refvalue[i];
                }
                data.Add(new LabelText(CommonUtil.Transfer_Transaction, ZENREBEXAccountUtil.FormatAccountWithCC(confirm.totalDebitCurrency, requestData.accountNumber)));
            }

            // The transfer amount is shown in the request's currency. The debit amount, from the
            // confirm totals, may use a different currency.
            data.Add(new LabelText(CommonUtil.Cheque_Amount, ZENREBEXAccountUtil.GetAmountStringFromBalance(requestData.transferCurrencyType, requestData.transferAmount)));
            data.Add(new LabelText(CommonUtil.Debit_Amount, ZENREBEXAccountUtil.GetAmountStringFromBalance(confirm.totalDebitCurrency, confirm.totalDebitAmount)));

            if (oriData == null)
            {
                // Favourite path only: codes "1", "2" and "4" show the full, partial or
                // over-payment label when the type matches the code, and the raw type text
                // otherwise. Any other code adds no row.
                switch (confirm.billPymntTranxTypeCode)
                {
                    case "1":
                        {
                            if (confirm.billPymntTranxType == "1")
                            {
                                data.Add(new LabelText(CommonUtil.Payment_TransactionType, CommonUtil.IssuePayFull));
                            }
                            else
                            {
                                data.Add(new LabelText(CommonUtil.Payment_TransactionType, confirm.billPymntTranxType));
                            }
                            break;
                        }
                    case "2":
                        {
                            if (confirm.billPymntTranxType == "2")
                            {
                                data.Add(new LabelText(CommonUtil.Payment_TransactionType, CommonUtil.IssuePartialPay));
                            }
                            else
                            {
                                data.Add(new LabelText(CommonUtil.Payment_TransactionType, confirm.billPymntTranxType));
                            }
                            break;
                        }
                    case "4":
                        {
                            if (confirm.billPymntTranxType == "4")
                            {
                                data.Add(new LabelText(CommonUtil.Payment_TransactionType, CommonUtil.IssueOverPay));
                            }
                            else
                            {
                                data.Add(new LabelText(CommonUtil.Payment_TransactionType, confirm.billPymntTranxType));
                            }
                            break;
                        }
                }

            }

            if (oriData != null)
            {
                // Auto-payment path: a recurring payment shows its frequency only when cycleTime
                // is above 1. The start date and next payment date are always shown.
                if (requestData.transferType == Corp_RabbitMQ.BillPaymentTransferType.BI_RECURRING)
                {
                    if (Convert.ToInt32(requestData.cycleTime) > 1)
                    {
                        // For example, cycleTime "3" gives Numberfreq, then "3", then ModeStrip,
                        // then the frequency text for cycleDate.
                        data.Add(new LabelText(CommonUtil.Schedule_Frequency, string.Concat(CommonUtil.Numberfreq, requestData.cycleTime, CommonUtil.ModeStrip, SystemStaticDataUtil.GetPaymentFrequencyString(requestData.cycleDate))));
                    }
                }
                data.Add(new LabelText(CommonUtil.Trans_Start_Date, requestData.transactionDate));
                data.Add(new LabelText(CommonUtil.Additional_FirstPaymentDate, requestData.transactionNextDate));
            }
            else if (requestData.transferType != Corp_RabbitMQ.BillPaymentTransferType.BI_IMMEDIATE_BILLPAYMENT)
            {
                if (requestData.transferType == Corp_RabbitMQ.BillPaymentTransferType.BI_RECURRING)
                {
                    if (Convert.ToInt32(requestData.cycleTime) > 1)
                    {
                        data.Add(new LabelText(CommonUtil.Schedule_Frequency, string.Concat(CommonUtil.Numberfreq, requestData.cycleTime, CommonUtil.ModeStrip, SystemStaticDataUtil.GetPaymentFrequencyString(requestData.cycleDate))));
                    }
                    data.Add(new LabelText(CommonUtil.Trans_Start_Date, requestData.transactionDate));
                }
                else
                {
                    data.Add(new LabelText(CommonUtil.Additional_FirstPaymentDate, requestData.transactionDate));
                }
            }

            // The end date is shown for every recurring payment, on both paths. The occurrence
            // count is shown only when the static freqType is "limit".
            if (requestData.transferType == Corp_RabbitMQ.BillPaymentTransferType.BI_RECURRING)
            {
                data.Add(new LabelText(CommonUtil.Trans_End_Date, requestData.transactionEndDate));

                if (freqType == "limit")
                {
                    data.Add(new LabelText(CommonUtil.TransferOccurance, string.Concat(requestData.occurrence, CommonUtil.Times_Execution)));
                }
            }
            // The remark row is left out when it is null or empty.
            if (!string.IsNullOrEmpty(requestData.remark))
            {
                data.Add(new LabelText(CommonUtil.Payment_PaymentDetail, requestData.remark));
            }

            // Reads the static favourite response, so it must be set before this call, as
            // initContent does. Each blank or whitespace field is shown as "-".
            if (ObTransferConfirm.epgBillDetail != null)
            {
                data.Add(new LabelText(CommonUtil.Payment_BillDate, string.IsNullOrWhiteSpace(ObTransferConfirm.epgBillDetail.billIssueDate) ? "-" : ObTransferConfirm.epgBillDetail.billIssueDate));
                data.Add(new LabelText(CommonUtil.Payment_DueDate, string.IsNullOrWhiteSpace(ObTransferConfirm.epgBillDetail.billDueDate) ? "-" : ObTransferConfirm.epgBillDetail.billDueDate));
                data.Add(new LabelText(CommonUtil.Cheque_Amount, string.IsNullOrWhiteSpace(ObTransferConfirm.epgBillDetail.billNewAmount) ? "-" : ObTransferConfirm.epgBillDetail.billNewAmount));
                data.Add(new LabelText(CommonUtil.Payment_BillStatus, string.IsNullOrWhiteSpace(ObTransferConfirm.epgBillDetail.billStatus) ? "-" : ObTransferConfirm.epgBillDetail.billStatus));
                data.Add(new LabelText(CommonUtil.AllowPartialPayment, string.IsNullOrWhiteSpace(ObTransferConfirm.epgBillDetail.allowPartialPayment) ? "-" : ObTransferConfirm.epgBillDetail.allowPartialPayment));
                data.Add(new LabelText(CommonUtil.AllowOverpayment, string.IsNullOrWhiteSpace(ObTransferConfirm.epgBillDetail.allowOverPayment) ? "-" : ObTransferConfirm.epgBillDetail.allowOverPayment));
            }
            return data;
        }


        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // The base handler runs first, before any navigation below. Identifiers not matched
            // here get only the base handling.
            base.RequestSuccess<T>(message, headerInfo, identifier);
            if (identifier == (int)ServiceIdentifier.FavBillPaymentValidate)
            {
                // Validate success moves on to the subclass's next step, using the header returned
                // with the reply.
                Intent intent = new Intent(this, getNextActivity());

                string serviceHeaderString = JsonConvert.SerializeObject(headerInfo);

                OBFavBillPaymentValidate_Resp obj = message as OBFavBillPaymentValidate_Resp;
                // If the validate reply lacks the payment detail or the charges, they are filled
                // from the stored confirm response, so the next screen can still show them.
                if (obj.obFavBillPaymentDetail == null)
                {
                    obj.obFavBillPaymentDetail = ObTransferConfirm.obFavBillPaymentDetail;
                }

                if (obj.obChargesList == null)
                {
                    obj.obChargesList = ObTransferConfirm.obChargesList;
                }

                string obStringData = JsonConvert.SerializeObject(obj);
                intent.PutExtra(CommonUtil.ServiceHeader, serviceHeaderString);
                intent.PutExtra(CommonUtil.ObStringData, obStringData);
                // The static arrays hold only the rows shown, at their original indices. Skipped
                // slots pass "".
                intent.PutExtra(CommonUtil.Ref1Title, TransferRefTitle[0]);
                intent.PutExtra(CommonUtil.Ref2Title, TransferRefTitle[1]);
                intent.PutExtra(CommonUtil.Ref3Title, TransferRefTitle[2]);
                intent.PutExtra(CommonUtil.Ref4Title, TransferRefTitle[3]);
                intent.PutExtra(CommonUtil.Ref5Title, TransferRefTitle[4]);

                intent.PutExtra(CommonUtil.Ref1, TransferRefValue[0]);
                intent.PutExtra(CommonUtil.Ref2, TransferRefValue[1]);
                intent.PutExtra(CommonUtil.Ref3, TransferRefValue[2]);
                intent.PutExtra(CommonUtil.Ref4, TransferRefValue[3]);
                intent.PutExtra(CommonUtil.Ref5, TransferRefValue[4]);

                StartActivity(intent);
            }
            else if (identifier == (int)ServiceIdentifier.ConfirmAutoBillPayment)
            {
                Intent intent = new Intent(this, typeof(AutoBillPaymentEditAcknowledgement));
                // The auto-payment record and the reply message are passed as their ToString text.
                // The confirm object and the saved header are passed as JSON.
                intent.PutExtra(CommonUtil.ObAutoPayRecord, ObAutoPaymentRecord.ToString());
                intent.PutExtra(CommonUtil.ObStringDataAutoPayment, JsonConvert.SerializeObject(ObAutoPaymentConfirm));
                intent.PutExtra(CommonUtil.ServiceHeader, JsonConvert.SerializeObject(tmpHeader));
                intent.PutExtra(CommonUtil.ObStringData, message.ToString());

                StartActivity(intent);
            }
            else if (identifier == (int)ServiceIdentifier.BillPaymentEPGConfirm)
            {
                // The EPG reply is serialized again and passed on alone, with no header or
                // reference extras.
                string objDataString = JsonConvert.SerializeObject(message as OBBillPaymentEPGConfirm_Resp);
                Intent intent = new Intent(this, getNextActivity());
                intent.PutExtra(CommonUtil.ObStringData, objDataString);
                StartActivity(intent);
            }

        }
    }
}
