/*
 * Builds the first credit card payment step on top of BaseActivity. It inflates a card scheme
 * choice layout into the shared main layout, marks the pay-credit-card entry in the navigation
 * drawer as checked and sets the heading and hint texts. It then binds scheme choices from
 * Utilities to a ListView through CardSchemeChoiceAdapter.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using DialogFragment = Android.Support.V4.App.DialogFragment;
using Android.Support.Design.Widget;
using View = Android.Views.View;
namespace MELROZO.Root.CreditCard
{
    using MELROZO.Root;

    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class CreditCardPaymentStepOneActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            #region Views

            var mainLayout = FindViewById<LinearLayout>(Resource.Id.linearLayoutMain);
            // Attaching to mainLayout puts the inflated views into the activity, so the
            // FindViewById calls below can reach them.
            var listItemView = LayoutInflater.Inflate(Resource.Layout.CardSchemeChoiceLayout, mainLayout, true);
            var navigationView = FindViewById<NavigationView>(Resource.Id.navigation_view);
            // Checking this item highlights the current screen in the drawer menu.
            var CCParam = navigationView.Menu.FindItem(Resource.Id.nav_pay_credit_card);
            CCParam.SetChecked(true);
            #endregion

            #region Editors


            FindViewById<TextView>(Resource.Id.SMSTV).Text = "Check your merchant's accepted payment schemes for the right choice.";
            FindViewById<TextView>(Resource.Id.inputEditText).Text = "Select Your Card Scheme";

            #endregion


            #region Order

            List<DropDownModel> cardChoiceList = Utilities.GetListViewListItemModel();

            CardSchemeChoiceAdapter adapter = new CardSchemeChoiceAdapter(this, cardChoiceList);

            var _cardList = FindViewById<ListView>(Resource.Id.lstCardSchemeChoice);

            _cardList.Adapter = adapter;


            #endregion
        }
    }
}
