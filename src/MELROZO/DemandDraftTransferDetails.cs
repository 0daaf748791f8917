/*
 * Shows a demand draft's transfer details in a fragment. newInstance stores the response as a
 * string argument. OnCreateView inflates the layout, parses that string as JSON and passes it to
 * SetData, which copies nine entries of Transfer_Details into fields. OnViewCreated, run after
 * OnCreateView returns, then writes the fields into nine TextViews. The fields have no initial
 * value, so a field whose key is missing, or every field when no response is parsed, is still null
 * when assigned to TextView.Text.
 */
using System.Collections.Generic;
using Corp_RabbitMQ;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
namespace MELROZO
{
    public class DemandDraftTransferDetails : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Inflated layout handed back to Android; OnViewCreated reads from its view parameter,
        /// which shadows this field.
        /// </summary>
        Android.Views.View view;
        /// <summary>
        /// These nine fields are uninitialised, so null reaches the TextView whenever SetData does
        /// not set them. The other two fragments default to empty strings or "999999" instead.
        /// </summary>
        private string Transaction_Type;
        private string Transaction_Date_Time;
        private string Transaction_Branch;
        private string Transaction_Batch;
        private string User_ID;
        private string Terminal_No;
        private string End_Point_Type;
        private string Terminal_Function;
        private string Record_Status;
        /// <summary>
        /// Parameterless constructor Android uses when recreating the fragment; the data then comes
        /// only from the Arguments bundle.
        /// </summary>
        public DemandDraftTransferDetails() { }
        public static DemandDraftTransferDetails newInstance(OBGroupTaskCell_Resp data)
        {
            DemandDraftTransferDetails fragment = new DemandDraftTransferDetails();
            Bundle b = new Bundle();
            // OnCreateView parses this string as JSON into OBGroupTaskCell_Resp, so ToString must
            // produce that JSON form.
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
            this.view = inflater.Inflate(Resource.Layout.OBApprove_DDTransferDetails_Layout, container, false);

            // Skipped when there are no arguments, leaving all nine fields null.
            if (Arguments != null)
            {
                string res = Arguments.GetString("OBGroupTaskCell_Resp");
                SetData(JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(res));
            }
            return this.view;

        }
        /// <summary>
        /// Reads the fields that SetData assigned inside OnCreateView, which Android calls before
        /// this method.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            view.FindViewById<TextView>(Resource.Id.Transaction_Type).Text = Transaction_Type;
            view.FindViewById<TextView>(Resource.Id.Transaction_Date_Time).Text = Transaction_Date_Time;
            view.FindViewById<TextView>(Resource.Id.Transaction_Branch).Text = Transaction_Branch;
            view.FindViewById<TextView>(Resource.Id.Transaction_Batch).Text = Transaction_Batch;
            view.FindViewById<TextView>(Resource.Id.User_ID).Text = User_ID;
            view.FindViewById<TextView>(Resource.Id.Terminal_No).Text = Terminal_No;
            view.FindViewById<TextView>(Resource.Id.End_Point_Type).Text = End_Point_Type;
            view.FindViewById<TextView>(Resource.Id.Terminal_Function).Text = Terminal_Function;
            view.FindViewById<TextView>(Resource.Id.Record_Status).Text = Record_Status;
        }
        /// <summary>
        /// Ignores a null response; a non-null one must carry obTaskDetail and Transfer_Details.
        /// Each present key overwrites its field and a missing key leaves it null. Example: {"User
        /// ID":"U1","Terminal No":"7"} fills User_ID and Terminal_No and leaves the other seven
        /// null.
        /// </summary>
        void SetData(OBGroupTaskCell_Resp data)
        {
            if (data != null)
            {
                Dictionary<string, string> dic = data.obTaskDetail.Transfer_Details;
                // "Collection Method" fills Transaction_Type. Apart from that key and "Transfer
                // On", each key is its field name with spaces in place of underscores.
                if (dic.ContainsKey("Collection Method"))
                {
                    Transaction_Type = dic["Collection Method"];
                }               
                // The Transaction_Date_Time label is filled from the "Transfer On"
                // key, not a key named after the field.
                if (dic.ContainsKey("Transfer On"))
                {
                    Transaction_Date_Time = dic["Transfer On"];
                }
                if (dic.ContainsKey("Transaction Branch"))
                {
                    Transaction_Branch = dic["Transaction Branch"];
                }
                if (dic.ContainsKey("Transaction Batch"))
                {
                    Transaction_Batch = dic["Transaction Batch"];
                }
                if (dic.ContainsKey("User ID"))
                {
                    User_ID = dic["User ID"];
                }
                if (dic.ContainsKey("Terminal No"))
                {
                    Terminal_No = dic["Terminal No"];
                }
                if (dic.ContainsKey("End Point Type"))
                {
                    End_Point_Type = dic["End Point Type"];
                }
                if (dic.ContainsKey("Terminal Function"))
                {
                    Terminal_Function = dic["Terminal Function"];
                }
                if (dic.ContainsKey("Record Status"))
                {
                    Record_Status = dic["Record Status"];
                }
            }
        }
    }
}
