/*
 * Shows the details of one automatic bill payment that arrives as JSON in the intent, and lets the
 * user cancel it or open it for editing. OnCreate puts the step layout into the base activity's
 * content frame, parses the response into autopaymentResp, builds label and value rows from its
 * detail, renders them, and then wires the two buttons. The remove button asks for confirmation
 * and sends a cancel request under identifier 0. RequestSuccess picks up that identifier and opens
 * the acknowledgement screen. The edit button passes the incoming extras on to the edit screen.
 * The parsed response is shared by OnCreate, both click handlers and RequestSuccess.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Java.Lang;
using Java.Util;
using Newtonsoft.Json;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class AutoBillPaymentStepTwo : BaseActivity
    {
        /// <summary>
        /// Set once in OnCreate and read again later by the click handlers and by RequestSuccess,
        /// so those only see a value after OnCreate has parsed it.
        /// </summary>
        OBAutoPaymentCell_Resp autopaymentResp;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // AdjustPan makes the soft keyboard pan the window instead of resizing it.
            this.Window.SetSoftInputMode(SoftInput.AdjustPan);

            LinearLayout ll = FindViewById<LinearLayout>(Resource.Id.content_frame);
            // With attachToRoot set to true, the step layout is added inside content_frame. The
            // FindViewById lookups below depend on this step running first.
            View child = LayoutInflater.Inflate(Resource.Layout.autobillpayment_step2, ll, true);

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.left_drawer);
            // Marks the matching drawer entry as the current screen.
            navigationView.Menu.FindItem(Resource.Id.nav_auto_top_up_payment).SetChecked(true);

            FindViewById<TextView>(Resource.Id.autobillpayment_title_label).Text = GetLabel("autobillpayment_title");
            TextView tipTextView = FindViewById<TextView>(Resource.Id.autobillpayment_tip);
            Button btn_remove = FindViewById<Button>(Resource.Id.btn_remove);
            Button btn_edit = FindViewById<Button>(Resource.Id.btn_edit);

            string noedit = Intent.GetStringExtra("noedit");

            // Without the extra the buttons stay as the layout defines them. The exact value
            // "noedit" shows remove and hides edit.
            if ("noedit".Equals(noedit))
            {
                btn_remove.Visibility = ViewStates.Visible;
                btn_edit.Visibility = ViewStates.Gone;
            }

            string responseString = Intent.GetStringExtra("autoBillPayment_Resp");

            // Everything below depends on this parsed object. The field keeps it for the button
            // handlers and for RequestSuccess.
            autopaymentResp = JsonConvert.DeserializeObject<OBAutoPaymentCell_Resp>(responseString);

            string fromAccountCurrency = Intent.GetStringExtra("curr");
            string fromAccountNumber = Intent.GetStringExtra("acc");
            string suppCpyInd = Intent.GetStringExtra("supp");

            string fromAccountName = Intent.GetStringExtra("name");

            LinearLayout llist = FindViewById<LinearLayout>(Resource.Id.llist);

            List<LabelText> listContent = new List<LabelText>();

            if (autopaymentResp.obAutoBillPaymentDetail != null)
            {

                // paymentModeString starts out as the raw code, so a mode the switch does not know
                // is shown exactly as received. Known codes are swapped for their display strings;
                // for example, the recurring code becomes show_PaymentModeRecurring.
                string paymentModeString = autopaymentResp.obAutoBillPaymentDetail.paymentMode;
                string paymentModeCode = autopaymentResp.obAutoBillPaymentDetail.paymentMode;
                switch (paymentModeCode)
                {
                    case PaymentEnum.PAYMENTMODEONEOFF:
                        paymentModeString = PaymentEnum.show_PaymentModeOneOff;
                        break;

                    case PaymentEnum.PAYMENTMODERECURRING:
                        paymentModeString = PaymentEnum.show_PaymentModeRecurring;
                        break;
                    case PaymentEnum.PAYMENTMODESCHEDULED:
                        paymentModeString = PaymentEnum.show_PaymentModeScheduled;
                        break;
                }

                listContent.Add(new LabelText(GetLabel("autobillpayment_payee"), autopaymentResp.obAutoBillPaymentDetail.payee));

                // This row's label comes from the response itself (referName1), not from GetLabel.
                listContent.Add(new LabelText(autopaymentResp.obAutoBillPaymentDetail.referName1, autopaymentResp.obAutoBillPaymentDetail.referVal1));

                listContent.Add(new LabelText(GetLabel("autobillpayment_fromacc"), StringUtil.getFormatAccount(autopaymentResp.obAutoBillPaymentDetail.fromAccountCurrency, MFormatter.AccountFormat14digit(autopaymentResp.obAutoBillPaymentDetail.fromAccountNo))));

                listContent.Add(new LabelText(GetLabel("autobillpayment_paymentmode"), paymentModeString));

                listContent.Add(new LabelText(GetLabel("autobillpayment_amount"), MFormatter.CurrencyFormatLabel(autopaymentResp.obAutoBillPaymentDetail.payAmountCurrency, autopaymentResp.obAutoBillPaymentDetail.payAmount)));

                // The frequency, end date and occurrence rows are added only for recurring
                // payments.
                if (autopaymentResp.obAutoBillPaymentDetail.paymentMode.Equals(PaymentEnum.PAYMENTMODERECURRING))
                {
                    // The value is payCycleValue, a space, and the frequency name looked up from
                    // payCycleCode. For example, a cycle value of "2" gives "2 " followed by that
                    // name, and this text is then passed to getColonWithWord together with the
                    // frequency label.
                    listContent.Add(new LabelText(GetLabel("autobillpayment_frequency"), StringUtil.getColonWithWord(GetLabel("autobillpayment_frequency"), autopaymentResp.obAutoBillPaymentDetail.payCycleValue
                                                                                                                                                                      + " " + SystemStaticDataUtil.GetPaymentFrequencyString(autopaymentResp.obAutoBillPaymentDetail.payCycleCode))));

                    listContent.Add(new LabelText(GetLabel("autobillpayment_endingwhen"), autopaymentResp.obAutoBillPaymentDetail.paymentEndDate));

                    // The occurrence row is skipped when occurrence is empty or is exactly the
                    // text "0".
                    if (!StringUtil.isNullOrEmpty(autopaymentResp.obAutoBillPaymentDetail.occurrence))
                    {
                        if (!autopaymentResp.obAutoBillPaymentDetail.occurrence.Equals("0"))
                        {
                            listContent.Add(new LabelText(GetLabel("autobillpayment_occurrence"), StringUtil.getColonWithWord(GetLabel("autobillpayment_occurrence"), autopaymentResp.obAutoBillPaymentDetail.occurrence + " " + GetLabel("autobillpayment_occurrence_desc"))));
                        }

                    }
                }
                // Outside noedit mode, paymentDate is shown as the scheduled date. In noedit mode
                // the same date is labelled as the start date, and a next bill date row is added.
                if (!"noedit".Equals(noedit))
                {
                    listContent.Add(new LabelText(GetLabel("autobillpayment_scheduled"), autopaymentResp.obAutoBillPaymentDetail.paymentDate));
                }
                else
                {
                    listContent.Add(new LabelText(GetLabel("autobillpayment_starting"), autopaymentResp.obAutoBillPaymentDetail.paymentDate));
                    listContent.Add(new LabelText(GetLabel("autobillpayment_nextbilldate"), autopaymentResp.obAutoBillPaymentDetail.paymentNextDate));
                }

                listContent.Add(new LabelText(GetLabel("common_remark"), autopaymentResp.obAutoBillPaymentDetail.remark));
            }

            // Renders the rows into llist. When the response has no detail, the list is empty and
            // no rows are shown.
            ViewRenderUtil.SetLinenearLabelText(this, listContent, llist);

            // Calendar.Month is zero-based, which is why one is added to it below.
            // CalendarField.Date is the day of the month.
            Calendar CorporateDateTime = Calendar.GetInstance(Java.Util.TimeZone.Default);
            int day = CorporateDateTime.Get(CalendarField.Date);
            int month = CorporateDateTime.Get(CalendarField.Month);
            int year = CorporateDateTime.Get(CalendarField.Year);

            string[] paymentDateStr = new string[5];
            paymentDateStr[0] = year.ToString();
            paymentDateStr[1] = "-";
            paymentDateStr[2] = (month + 1).ToString();
            paymentDateStr[3] = "-";
            paymentDateStr[4] = day.ToString();

            // Produces year-month-day with no zero padding, in the device's default time zone. For
            // example, the fifth day of the third month gives the year followed by "-3-5". The
            // check below is an exact string comparison, so paymentDate only matches if it uses
            // this same unpadded form.
            string currDate = string.Concat(paymentDateStr);

            // A payment falling due today cannot be removed, so the remove button is hidden
            // whatever the noedit extra said. A reply without the detail has no date to match.
            if (currDate.Equals(autopaymentResp.obAutoBillPaymentDetail?.paymentDate))
            {
                btn_remove.Visibility = ViewStates.Gone;
            }

            btn_remove.Click += delegate
            {

                // The callback given with the yes label sends the cancel request. The cancel label
                // has no callback.
                DialogUtil.ActionDialog(this, null, GetLabel("autobillpayment_remove_warn"), GetLabel("common_yes_btn"), () => {

                    // The request goes to the cancel queue, and the reply is expected on the named
                    // response queue. payeeID from the parsed detail identifies the payment to
                    // cancel.
                    ServiceHeader serviceHeader = new ServiceHeader()
                    {
                        serviceDest = "OB_AUTO_PAYMENT_CANCEL_QUEUE",
                        qname = "OB_AUTO_PAYMENT_CANCEL_QUEUE_RESP",
                        userName = CorporateInfo.userName,
                        userId = CorporateInfo.userID,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        payeeId = autopaymentResp.obAutoBillPaymentDetail.payeeID
                    };
                    // Identifier 0 is the value RequestSuccess checks to recognise this cancel
                    // reply.
                    MNetworkRequest<OBAutoPaymentConfirm_Resp>(serviceHeader, 0, true);

                }, GetLabel("common_cancel_btn"), null, true);

            };

            btn_edit.Click += delegate
            {

                // The incoming extras are passed on (the payment under the edit screen's "resp", the
                // latest date a plan may run to as "paymentStartDate"), plus the next payment date
                // taken from the parsed detail, as "payTo".
                Intent intent = new Intent(this, typeof(AutoBillPaymentEditStepTwo));
                var next = intent.PutExtra("resp", responseString);
                var next2 = intent.PutExtra("curr", fromAccountCurrency);
                var next3 = intent.PutExtra("acc", fromAccountNumber);
                var next4 = intent.PutExtra("supp", suppCpyInd);
                var next5 = intent.PutExtra("payTo", autopaymentResp.obAutoBillPaymentDetail.paymentNextDate);
                var next6 = intent.PutExtra("name", fromAccountName);
                var next7 = intent.PutExtra("paymentStartDate", Intent.GetStringExtra("maxDateRecurring"));
                this.StartActivity(intent);

            };

        }

        /// <summary>
        /// The base handling runs first. Then identifier 0, the cancel request sent by the remove
        /// button, opens the acknowledgement screen. That screen receives isCancel set to true,
        /// plus the ToString text of both the parsed payment and the reply.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);

            if (identifier == 0)
            {
                Intent intent = new Intent(this, typeof(AutoBillPaymentEditAcknowledgement));
                var next = intent.PutExtra("autoPaymentCell", autopaymentResp.ToString());
                var next2 = intent.PutExtra("success_obj", message.ToString());
                var next3 = intent.PutExtra("isCancel", true);
                this.StartActivity(intent);

            }

        }

    }
}
