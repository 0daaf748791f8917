/*
 * Shows the read-only result screen for an automatic bill payment after an edit or confirmation.
 * OnCreate inflates the success layout, then reads its data from JSON Intent extras: the payment
 * item ("autoPaymentCell") and the server response ("success_obj"), plus an optional header and
 * result pair. It turns these into an ordered list of label/value rows and hands them to
 * ViewRenderUtil for drawing. Whether the optional "Header" extra is present decides which object
 * supplies most row values and whether the charges list is shown. Both the close button and the
 * system back key go through OnBackPressed, which opens the dashboard.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;

using Android.Runtime;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using Android.Views.InputMethods;



namespace MELROZO
{
    [Activity(Label = "",
    Theme = "@style/MyMaterialTheme")]
    public class AutoBillPaymentEditAcknowledgement : BaseActivity
    {
        public AutoBillPaymentEditAcknowledgement()
        {
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // No SetContentView is called here, so the views looked up below come from the layout
            // the base call installs.
            base.OnCreate(savedInstanceState);
            // Nothing on this screen takes typed input, so the soft keyboard is kept hidden.
            this.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);

            LinearLayout content = FindViewById<LinearLayout>(Resource.Id.content);

            // With attachToRoot set to true, the PaymentSuccess views become children of content
            // and can be found with the activity's own FindViewById.
            View v = LayoutInflater.Inflate(Resource.Layout.PaymentSuccess, content, true);

            // Highlights the pay-and-transfer entry in the navigation drawer so the screen reads
            // as part of that section.
            FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.nav_payandtransfer).SetChecked(true);
            TextView title = FindViewById<TextView>(Resource.Id.Title);
            title.Text = GetLabelByPrefKey("title.transfer");

            TextView infoText = FindViewById<TextView>(Resource.Id.infoText);
            infoText.Visibility = ViewStates.Gone;

            // The header buttons are relabelled but disabled. Leaving the screen goes only through
            // btn_start_trans or the system back key.
            TextView BtnNext = FindViewById<TextView>(Resource.Id.title_btn_right);
            BtnNext.Text = GetLabelByPrefKey("button.close");
            BtnNext.Enabled = false;

            ImageView BtnPrevious = FindViewById<ImageView>(Resource.Id.title_btn_left);
            BtnPrevious.SetImageResource(Resource.Drawable.ic_home);
            BtnPrevious.Enabled = false;

            // The text is set while the view is still Gone, so it does not appear unless something
            // makes the view visible again.
            infoText.Text = GetLabelByPrefKey("payment.successText");


            // acctPaymentItem is the payment as it was listed and success_obj is the server's
            // answer. remark is read from acctPaymentItem.obAutoBillPaymentDetail straight away,
            // so that detail must be present in the extra.
            OBAutoPaymentCell_Resp acctPaymentItem = JsonConvert.DeserializeObject<OBAutoPaymentCell_Resp>(this.Intent.GetStringExtra("autoPaymentCell"));
            OBAutoPaymentConfirm_Resp success_obj = JsonConvert.DeserializeObject<OBAutoPaymentConfirm_Resp>(this.Intent.GetStringExtra("success_obj"));
            string remark = acctPaymentItem.obAutoBillPaymentDetail.remark;
            // Both stay null unless the "Header" extra exists. A null success selects the first
            // row-building branch below.
            ServiceHeader success = null;
            OBAutoPaymentConfirm_Resp resultConfirm = null;
            LinearLayout content1 = FindViewById<LinearLayout>(Resource.Id.mainContent);
            List<LabelText> dataList = new List<LabelText>();


            // The header and result extras are read only as a pair. Without them the title
            // switches to the edit title.
            if (this.Intent.HasExtra("Header"))
            {
                success = JsonConvert.DeserializeObject<ServiceHeader>(this.Intent.GetStringExtra("Header"));
                resultConfirm = JsonConvert.DeserializeObject<OBAutoPaymentConfirm_Resp>(this.Intent.GetStringExtra("result"));
            }
            else
            {
                title.Text = GetLabelByPrefKey("autoPayment.editTitle");
            }

            // Rows are built only when the response carries a transaction detail. Otherwise
            // dataList stays empty and only the charges area and the button remain.
            if (success_obj.obTransactionDetail != null)
            {
                // success is a nullable bool read through .Value, so a missing flag throws. For
                // true, the row shows the success label in bold in the configured successColor;
                // for false, it shows the fail label in dark red.
                List<LabelText> dataListSuccess = new List<LabelText> { new LabelText(GetLabelByPrefKey("payment.ob_statusTitle"), success_obj.obHeader.success.Value ? GetLabelByPrefKey("payment.ob_successTitle") : GetLabelByPrefKey("payment.ob_failTitle")) { ValueStyle = (new ZENREBEXTextStyle(success_obj.obHeader.success.Value ? Color.ParseColor(AppData.MContext.CustomizePref.successColor.ToString()) : Color.DarkRed) { TypeFace = TypefaceStyle.Bold }) } };
                dataList.AddRange(dataListSuccess);
                // A failed result adds the server's status message as an extra row after the
                // status row.
                if (!success_obj.obHeader.success.Value)
                {
                    List<LabelText> dataSuccessMessage = new List<LabelText> { new LabelText(GetLabelByPrefKey("payment.resultTitle"), success_obj.obHeader.statusMessage) };
                    dataList.AddRange(dataSuccessMessage);
                } 
                List<LabelText> referenceNumber = new List<LabelText> { new LabelText(GetLabelByPrefKey("payment.referenceNumberLabel"), success_obj.obTransactionDetail.referenceNumber, true) };
                dataList.AddRange(referenceNumber);

                if(success == null)
                {
                    // The mode is shown as localized text only for the exact strings
                    // "Conventional" and "Islamic". Equals is case-sensitive, so a value such as
                    // "islamic" is shown as it is.
                    string tf = acctPaymentItem.obAutoBillPaymentDetail.paymentMode;

                    if (acctPaymentItem.obAutoBillPaymentDetail.paymentMode.Equals("Conventional"))
                    {
                        tf = GetLabelByPrefKey("common.conventional");
                    }
                    else if (acctPaymentItem.obAutoBillPaymentDetail.paymentMode.Equals("Islamic"))
                    {
                        tf = GetLabelByPrefKey("common.islamic");
                    }
                    dataList.Add(new LabelText(GetLabelByPrefKey("payment.payeeTitle"), acctPaymentItem.obAutoBillPaymentDetail.payee));
                    // Here the label comes from the payment data itself rather than from a
                    // preference key.
                    dataList.Add(new LabelText(acctPaymentItem.obAutoBillPaymentDetail.referName1, acctPaymentItem.obAutoBillPaymentDetail.referVal1));
                    dataList.Add(new LabelText(GetLabelByPrefKey("payment.fromTitle"), acctPaymentItem.obAutoBillPaymentDetail.fromAccountCurrency + " " + MFormatter.AccountFormat14digit(acctPaymentItem.obAutoBillPaymentDetail.fromAccountNo)));
                    dataList.Add(new LabelText(GetLabelByPrefKey("calendar.paymentMode"), tf));

                    // The response amount is used when it has a currency. Otherwise the row falls
                    // back to the amount and currency of the original item.
                    dataList.Add(new LabelText(GetLabelByPrefKey("paymentsTransfer.ob_amount"), success_obj.obAutoBillPaymentDetail.payAmountCurrency != null ? MFormatter.CurrencyFormatLabel(success_obj.obAutoBillPaymentDetail.payAmountCurrency, success_obj.obAutoBillPaymentDetail.payAmount) : MFormatter.CurrencyFormatLabel(acctPaymentItem.obAutoBillPaymentDetail.payAmountCurrency, acctPaymentItem.obAutoBillPaymentDetail.payAmount)));
                    if (acctPaymentItem.obAutoBillPaymentDetail != null)
                    {
                        // The recurrence and date rows are added only for the two known modes; any
                        // other mode gets neither.
                        if (acctPaymentItem.obAutoBillPaymentDetail.paymentMode.Equals("Conventional") || acctPaymentItem.obAutoBillPaymentDetail.paymentMode.Equals("Islamic"))
                        {

                            if (acctPaymentItem.obAutoBillPaymentDetail.paymentMode.Equals("Conventional"))
                            {
                                // The result reads as the repeating label, the cycle value and the
                                // frequency text. For example, value "2" becomes "<repeating> 2
                                // <frequency>".
                                dataList.Add(new LabelText(GetLabelByPrefKey("common.recurring"), GetLabelByPrefKey("payment.repeating") + " " + acctPaymentItem.obAutoBillPaymentDetail.payCycleValue + " " + SystemStaticDataUtil.GetPaymentFrequencyString(acctPaymentItem.obAutoBillPaymentDetail.payCycleCode)));
                                // The occurrence row is skipped when the value is null, empty or
                                // exactly "0". The suffix is appended with no space between them.
                                if (!string.IsNullOrEmpty(acctPaymentItem.obAutoBillPaymentDetail.occurrence))
                                {
                                    if (!acctPaymentItem.obAutoBillPaymentDetail.occurrence.Equals("0"))
                                    {
                                        dataList.Add(new LabelText(GetLabelByPrefKey("paymentsTransfer.occurrence"), acctPaymentItem.obAutoBillPaymentDetail.occurrence + GetLabelByPrefKey("common.recurringRecurring")));
                                    }
                                }
                            }
                            // The next-pay-date label shows paymentDate, and the schedule-date
                            // label shows paymentNextDate.
                            dataList.Add(new LabelText(GetLabelByPrefKey("calendar.nextPayDate"), acctPaymentItem.obAutoBillPaymentDetail.paymentDate));
                            dataList.Add(new LabelText(GetLabelByPrefKey("payment.scheduleDateLabel"), acctPaymentItem.obAutoBillPaymentDetail.paymentNextDate));

                        }
                    }
                    // "-" replaces only a null remark; an empty remark gives a blank value.
                    dataList.Add(new LabelText(GetLabelByPrefKey("adapter.ownerName.title"), remark ?? "-"));
                } else
                {
                    // In this branch the mode, amount, cycle and dates come from the header, while
                    // payee and account rows still come from acctPaymentItem.
                    string tf = success.transferType;

                    if (success.transferType.Equals("Conventional"))
                    {
                        tf = GetLabelByPrefKey("common.conventional");
                    }
                    else if (success.transferType.Equals("Islamic"))
                    {
                        tf = GetLabelByPrefKey("common.islamic");
                    }
                    dataList.Add(new LabelText(GetLabelByPrefKey("payment.payeeTitle"), acctPaymentItem.obAutoBillPaymentDetail.payee));
                    dataList.Add(new LabelText(acctPaymentItem.obAutoBillPaymentDetail.referName1, acctPaymentItem.obAutoBillPaymentDetail.referVal1));
                    dataList.Add(new LabelText(GetLabelByPrefKey("payment.fromTitle"), acctPaymentItem.obAutoBillPaymentDetail.fromAccountCurrency + " " + MFormatter.AccountFormat14digit(acctPaymentItem.obAutoBillPaymentDetail.fromAccountNo)));
                    dataList.Add(new LabelText(GetLabelByPrefKey("calendar.paymentMode"), tf));

                    dataList.Add(new LabelText(GetLabelByPrefKey("paymentsTransfer.ob_amount"), MFormatter.CurrencyFormatLabel(success.transferCurrencyType, success.transferAmount)));
                    // The total debit comes from the response and is formatted by a different
                    // helper than the plain amount row.
                    dataList.Add(new LabelText(GetLabelByPrefKey("paymentsTransfer.ob_totalAmount"), ZENREBEXAccountUtil.GetAmountStringFromBalance(success_obj.obAutoBillPaymentDetail.totalDebitCurrency, success_obj.obAutoBillPaymentDetail.totalDebitAmount)));

                    if (success.transferType.Equals("Conventional"))
                    {
                        // Recurrence here is built from cycleTime and cycleDate instead of the
                        // item's payCycleValue and payCycleCode.
                        dataList.Add(new LabelText(GetLabelByPrefKey("common.recurring"), GetLabelByPrefKey("payment.repeating") + " " + success.cycleTime + " " + SystemStaticDataUtil.GetPaymentFrequencyString(success.cycleDate)));
                    }
                    dataList.Add(new LabelText(GetLabelByPrefKey("calendar.nextPayDate"), success.transactionDate));
                    dataList.Add(new LabelText(GetLabelByPrefKey("payment.scheduleDateLabel"), success.transactionNextDate));

                    // The expiry and occurrence rows apply only to Conventional. The two date rows
                    // above are added for every mode in this branch.
                    if (success.transferType.Equals("Conventional"))
                    {
                        dataList.Add(new LabelText(GetLabelByPrefKey("payment.expiryDateLabel"), success.transactionEndDate));
                        if (!string.IsNullOrEmpty(success.occurrence))
                        {
                            if (!success.occurrence.Equals("0"))
                            {
                                dataList.Add(new LabelText(GetLabelByPrefKey("paymentsTransfer.occurrence"), success.occurrence + GetLabelByPrefKey("common.recurringRecurring")));
                            }
                        }
                    }

                    dataList.Add(new LabelText(GetLabelByPrefKey("adapter.ownerName.title"), remark ?? "-"));
                }
            }

            // Charges can appear only when the header/result pair was supplied, because
            // resultConfirm is set nowhere else. A null or empty list hides the whole charges
            // section.
            if (resultConfirm != null && resultConfirm.obChargesList != null && resultConfirm.obChargesList.Count > 0)
            {
                PaymentTransferStepTwo.initCharge(FindViewById<ListView>(Resource.Id.chargesList), resultConfirm.obChargesList);
            }
            else
            {
                FindViewById<LinearLayout>(Resource.Id.chargesLayout).Visibility = ViewStates.Gone;
            }
            // Rows are drawn into mainContent in the order they were added to dataList.
            ViewRenderUtil.SetLinenearLabelText(this, dataList, content1);
            // The button reuses OnBackPressed, so it and the system back key lead to the same
            // place.
            FindViewById<Button>(Resource.Id.btn_start_trans).Click += (object ignoredSender, EventArgs ignored) =>
            {
                OnBackPressed();

            };
        }
        /// <summary>
        /// base.OnBackPressed is not called, so this activity is not finished here. Each back press
        /// starts the dashboard activity again.
        /// </summary>
        public override void OnBackPressed()
        {

            this.StartActivity(typeof(DashBoardActivityNew));

        }

    }
}
