/*
 * An Android activity that inherits the payment transfer step three screen and changes only two
 * things: the header text it supplies and keeping the soft keyboard hidden.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Net.Http;
using Android.Graphics.Drawables;
using Android.Graphics;
using Newtonsoft.Json;
using Android.Text;


namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class BillPresentmentAcknowledgement : PaymentTransferStepThree
    {

        public BillPresentmentAcknowledgement()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            // Asks the window to keep the soft keyboard hidden when the screen first gets focus.
            this.Window.SetSoftInputMode(SoftInput.StateHidden);

        }

        protected override string getHeaderText()
        {
            // Overrides the inherited header hook with a localized string from the app resources.
            return this.GetString(Resource.String.bill_presentment_confirm_header_text_android);
        }

    }
    
}
