/*
 * Shows a demand draft's beneficiary details in a support-library fragment. newInstance stores the
 * task response as a string argument. OnCreateView inflates the layout, parses that string back as
 * JSON and passes the result to SetData, which copies chosen entries of the Beneficiary_Info
 * dictionary into string fields. OnViewCreated, which Android calls after OnCreateView returns,
 * then writes those fields into the layout's TextViews, so the fields must be filled before that
 * point.
 */
using System.Collections.Generic;
using Corp_RabbitMQ;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
namespace MELROZO
{
    public class DemandDraftBeneInfo : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Holds the inflated layout that OnCreateView returns to Android; OnViewCreated works on
        /// its own view parameter, which shadows this field.
        /// </summary>
        Android.Views.View view;
        private string Beneficiary_Name = "";
        private string Parent_Name = "";
        private string Village_Town = "";
        /// <summary>
        /// Mobile, Aadhaar and Pin start as "999999" and are shown as-is when SetData is skipped or
        /// their key is absent. The three name and address fields fall back to an empty string
        /// instead.
        /// </summary>
        private string Mobile = "999999";
        private string Aadhaar = "999999";
        private string Pin = "999999";
        /// <summary>
        /// Android needs this parameterless constructor to recreate the fragment, so the data must
        /// come only from the Arguments bundle.
        /// </summary>
        public DemandDraftBeneInfo() { }
        public static DemandDraftBeneInfo newInstance(OBGroupTaskCell_Resp data)
        {
            DemandDraftBeneInfo fragment = new DemandDraftBeneInfo();
            Bundle b = new Bundle();
            // OnCreateView parses this string as JSON into OBGroupTaskCell_Resp, so what ToString
            // returns must be that JSON form for any field to be filled.
            b.PutString("OBGroupTaskCell_Resp", data.ToString());
            fragment.Arguments = b;
            return fragment;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);
            this.view = inflater.Inflate(Resource.Layout.OBApprove_DDBeneInfo_Layout, container, false);
           
            // Without arguments SetData never runs, and the field defaults are what the user sees.
            if (Arguments != null)
            {
                string res = Arguments.GetString("OBGroupTaskCell_Resp");
                SetData(JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(res));
            }
            return this.view;
            
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            view.FindViewById<TextView>(Resource.Id.Bene_name).Text = Beneficiary_Name;
            view.FindViewById<TextView>(Resource.Id.Parent_name).Text = Parent_Name;
            view.FindViewById<TextView>(Resource.Id.Village_Town).Text = Village_Town;
            view.FindViewById<TextView>(Resource.Id.phonenumber).Text = Mobile;
            view.FindViewById<TextView>(Resource.Id.Aadhar).Text = Aadhaar;
            view.FindViewById<TextView>(Resource.Id.Pin).Text = Pin;
        }
        /// <summary>
        /// Copies each known key into its field and leaves the field unchanged when the key is
        /// missing. A null response is ignored, but a non-null one must carry obTaskDetail and a
        /// Beneficiary_Info dictionary. Example: {"Mobile":"12345"} sets Mobile to "12345" and
        /// leaves Aadhaar and Pin at "999999".
        /// </summary>
        void SetData(OBGroupTaskCell_Resp data)
        {
            if (data!=null)
            {            
                Dictionary<string, string> dic = data.obTaskDetail.Beneficiary_Info;              
                if(dic.ContainsKey("Beneficiary Account Name"))
                {
                    Beneficiary_Name = dic["Beneficiary Account Name"];
                }
                if (dic.ContainsKey("Parent Name"))
                {
                    Parent_Name = dic["Parent Name"];
                }
                // Keys differ from field names here: "Address 1" fills Village_Town, and below,
                // "ID No" fills Aadhaar.
                if (dic.ContainsKey("Address 1"))
                {
                    Village_Town = dic["Address 1"];
                }
                if (dic.ContainsKey("Mobile"))
                {
                    Mobile = dic["Mobile"];
                }
                if (dic.ContainsKey("ID No"))
                {
                    Aadhaar = dic["ID No"];
                }
                if (dic.ContainsKey("Pin"))
                {
                    Pin = dic["Pin"];
                }
            }
        }
    }
}
