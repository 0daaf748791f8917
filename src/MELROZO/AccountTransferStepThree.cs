/*
 * Shows an account transfer's result from JSON passed in the launching Intent, and sends every
 * exit to TransferServiceActivity. OnCreate fills the header first and then the body, and
 * subclasses supply only the title through getHeaderText. The body deserializes the service header
 * and the acknowledgement. It renders status, reference and confirmation rows into BaseLinearView,
 * lists positive charges in the cheque card and wires the back button.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Android.Support.Design.Widget;
using static Android.Views.View;
using Corp_RabbitMQ;
using Java.Lang;
using Android.Content.PM;
using Android.Graphics;
using System.Globalization;
using Android.Support.V7.Widget;
using static Android.Views.ViewGroup;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public abstract class AccountTransferStepThree : BaseActivity
    {

        protected ScrollView LinearScroller;
        protected LinearLayout BaseLinearView;
        protected string respAccTransfer = "";
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            initHeaderView();
            initResultView();
        }
        private void initHeaderView()
        {
            var LinearView = FindViewById<LinearLayout>(Resource.Id.subContent);
            // attachToRoot is true, so the inflated one-button layout joins subContent and its
            // views can be found with FindViewById below.
            var v = LayoutInflater.Inflate(Resource.Layout.SubContentOneButtonView, LinearView, true);
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.navigation_view);
            var item = navigationView.Menu.FindItem(Resource.Id.nav_accttransfer);
            item.SetChecked(true);
            FindViewById<TextView>(Resource.Id.subContentHeaderText).Text = getHeaderText();
            FindViewById<TextView>(Resource.Id.childSectionText).Text = this.GetString(Resource.String.sectionHeaderAccountTransfer);
            
            FindViewById<TextView>(Resource.Id.subContentDescriptText).Text = this.GetString(Resource.String.successHeding);
            var preButton = FindViewById<ImageView>(Resource.Id.preButton);
            preButton.SetImageResource(Resource.Drawable.back);
            // The back arrow is shown but disabled, so this screen is left through the back button
            // or the system back key.
            preButton.Enabled = false;
        }
        protected abstract string getHeaderText();

        private void initResultView()
        {
            BaseLinearView = FindViewById<LinearLayout>(Resource.Id.BaseLinearView);
            LinearScroller = FindViewById<ScrollView>(Resource.Id.LinearScroller);
            // All three extras are strings, and ServiceHeader and Resp must hold JSON: a missing
            // extra passes null to the deserializer, which throws.
            string headerData = Intent.GetStringExtra("ServiceHeader");
            string responseData = Intent.GetStringExtra("Resp");
            respAccTransfer = Intent.GetStringExtra("RespNext");

            ServiceHeader serviceHeader = JsonConvert.DeserializeObject<ServiceHeader>(headerData);
            OBFundTransferAck_Resp ackRespData = JsonConvert.DeserializeObject<OBFundTransferAck_Resp>(responseData);

            if (ackRespData.obFundTransferDetail != null)
            {
                // Rows are rendered only when the fund transfer detail exists, but
                // generateViewData itself reads obTransferDetail and obHeader.
                ViewRenderUtil.SetLinenearLabelText(this, generateViewData(serviceHeader, ackRespData), BaseLinearView);
            }

            if (ackRespData.obChargesList != null)
            {
                initCharge(ackRespData);
            }
            var backButton = FindViewById<Button>(Resource.Id.backButton);
            // The third dot-separated part of LocalClassName is passed as the class name, so
            // "a.b.AccountTransferStepTwo" gives "AccountTransferStepTwo". A name with fewer than
            // three parts throws IndexOutOfRangeException.
            initBackButton(backButton, this.LocalClassName.Split('.')[2]);
        }

        private List<LabelText> generateViewData(ServiceHeader serviceHeader, OBFundTransferAck_Resp ackRespData)
        {
            List<LabelText> retLables = new List<LabelText>();
            if (ackRespData.obTransferDetail != null)
            {
                // When obTransferDetail is present, obHeader and its nullable success flag must be
                // set, because reading Value of an empty flag throws InvalidOperationException.
                retLables.Add(new LabelText(GetString(Resource.String.status), ackRespData.obHeader.success.Value ? GetString(Resource.String.success) : GetString(Resource.String.fail)));
                if (!ackRespData.obHeader.success.Value)
                {
                    retLables.Add(new LabelText(GetString(Resource.String.errorMsg), ackRespData.obHeader.statusMessage));
                }
                
            }
            // The reference row is added outside that check and is left empty when obTransferDetail is absent.
            retLables.Add(new LabelText(GetString(Resource.String.ibrefNo), ackRespData.obTransferDetail?.references, true));
            retLables.AddRange(AccountTransferStepTwo.GenerateCofirmData(serviceHeader, ackRespData.obFundTransferDetail, true));
            return retLables;
        }

        /// <summary>
        /// Shows the cheque-charge card only for charges whose amount parses above zero. With
        /// amounts "0.00" and "12.50" the list gets one row. When no amount is above zero, the card
        /// is set to Gone.
        /// </summary>
        public void initCharge(OBFundTransferAck_Resp resp)
        {
            var chequeCardView = FindViewById<CardView>(Resource.Id.chequeCardView);
            var chequeListView = FindViewById<ListView>(Resource.Id.listCheque);
            List<ChequeChargesDto> charges = new List<ChequeChargesDto>();
            foreach (var charge in resp.obChargesList)
            {
                // Invariant culture makes "12.50" parse the same on devices that use a comma as
                // the decimal separator. A null or non-numeric amount throws.
                if (float.Parse(charge.chargeAmount, CultureInfo.InvariantCulture.NumberFormat) > 0)
                {
                    charges.Add(new ChequeChargesDto() { charges = charge.chargeTypes, currency = charge.chargeCC, internetbankingfee = charge.chargeAmount });
                }
            }
            if (charges.Count > 0)
            {
                chequeCardView.Visibility = ViewStates.Visible;
                chequeListView.Adapter = new ChequeChargesAdapter(this, charges);
            }
            else
            {
                chequeCardView.Visibility = ViewStates.Gone;
            }
        }

        public void initBackButton(Button backButton, string nameOfClass)
        {
            Intent intent = nameOfClass == "AccountTransferStepOne" ? new Intent(this, typeof(OwnAccountTransferStepOneActivity)) : (nameOfClass == "AccountTransferStepTwo" ? new Intent(this, typeof(FavouriteAccountTransferStepOneActivity1)) : new Intent(this, typeof(TransferServiceActivity)));
            if (intent != null)
            {
                intent.PutExtra("RespNext", respAccTransfer);
            }
            // The click only calls OnBackPressed, so this button and the system back key behave
            // the same.
            backButton.Click += delegate {
                OnBackPressed();
            };
        }

        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(TransferServiceActivity));
            // ClearTop removes the activities above an existing TransferServiceActivity in the
            // task instead of stacking another copy, and Finish then closes this result screen.
            intent.AddFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
            this.Finish();
        }
    }
}
