/*
 * A fragment that shows the details of one time deposit. newInstance stores the response as a
 * string argument. OnCreateView inflates the layout and passes the parsed response to SetUpVIew,
 * which copies selected entries of obTaskDetail.Time_Deposit_Details into string fields.
 * OnViewCreated runs next on the view that OnCreateView returned and writes nine of those fields
 * into TextViews. The fields must be set in OnCreateView before OnViewCreated reads them.
 */
using Android.Support.V4.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;
namespace MELROZO
{
    public class TimeDiposition : Fragment
    {
        /// <summary>
        /// Returned from OnCreateView, and it is the view Android passes to OnViewCreated, where
        /// the TextViews are looked up.
        /// </summary>
        View rootView;
        /// <summary>
        /// These string fields are set only by SetUpVIew and only when their key is present.
        /// Otherwise they keep their default null.
        /// </summary>
        string applicationNo;
        string contractNo;
        string depositeAmount;
        string currency;
        string maturityDate;
        string depoType;
        string maturityDetails;
        string interestRate;
        string depositedDate;
        string depositFlag;
        string depositremarks;
        public TimeDiposition()
        {
        }
        /// <summary>
        /// OnCreateView parses the stored "MyData" text with Json.NET, so what data.ToString
        /// returns is what gets deserialized.
        /// </summary>
        public static TimeDiposition newInstance(OBGroupTaskCell_Resp data)
        {
            TimeDiposition fragment = new TimeDiposition();
            Bundle args = new Bundle();
            args.PutString("MyData", data.ToString());
            fragment.Arguments = args;
            return fragment;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// The parsing and field setup happen here so that the fields are ready before
        /// OnViewCreated runs.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);
            // attachToRoot is false because the fragment manager attaches the returned view; the
            // container only supplies layout parameters.
            rootView = inflater.Inflate(Resource.Layout.timeDepositionDetails, container, false);
            if (Arguments != null)
            {
                var dataPass = Arguments.GetString("MyData");
                SetUpVIew(JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(dataPass));
                return rootView;
            }
            return rootView;
        }

        /// <summary>
        /// Each of the nine TextViews receives its field as stored, with no formatting, so a key
        /// that SetUpVIew did not find leaves its view without a value.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
      {
        base.OnViewCreated(view, savedInstanceState);
        TextView txtapplicationNo = view.FindViewById<TextView>(Resource.Id.applicationNo);
        txtapplicationNo.Text = applicationNo;

        TextView txtcontractNo = view.FindViewById<TextView>(Resource.Id.contractNo);
        txtcontractNo.Text = contractNo;

        TextView txtcurrency = view.FindViewById<TextView>(Resource.Id.currency);
        txtcurrency.Text = currency;

        TextView txtmaturityDate = view.FindViewById<TextView>(Resource.Id.maturityDate);
        txtmaturityDate.Text = maturityDate;

        TextView txtdepoType = view.FindViewById<TextView>(Resource.Id.depoType);
        txtdepoType.Text = depoType;

        TextView txtmaturityDetails = view.FindViewById<TextView>(Resource.Id.maturityDetails);
        txtmaturityDetails.Text = maturityDetails;

        TextView txtinterestRate = view.FindViewById<TextView>(Resource.Id.interestRate);
        txtinterestRate.Text = interestRate;

        TextView txtdepositedDate = view.FindViewById<TextView>(Resource.Id.depositedDate);
        txtdepositedDate.Text = depositedDate;

        TextView txtdepositFlag = view.FindViewById<TextView>(Resource.Id.depositFlag);
        txtdepositFlag.Text = depositFlag;
      }

        /// <summary>
        /// Null data leaves every field unset. Otherwise each key is copied only if the dictionary
        /// contains it. For example, a dictionary holding only "contractNo" sets contractNo and
        /// leaves the other fields null.
        /// </summary>
        private void SetUpVIew(OBGroupTaskCell_Resp data)
      {
        if (data != null)
        {
                // Values are assigned straight to string fields, so this dictionary maps strings
                // to strings. Some keys are camelCase names and others are spaced labels, and each
                // must match exactly.
                var dict = data.obTaskDetail.Time_Deposit_Details;
                if (dict.ContainsKey("applicationNo"))
                {
                    applicationNo = dict["applicationNo"]; //applicationNo
                }
                if (dict.ContainsKey("contractNo"))
                {
                    contractNo = dict["contractNo"];//contractNo
                }
                // The labelled keys feed fields with different names: "Date of Instruction Upon
                // Maturity" fills maturityDate, "Withdraw Type" fills depoType, "Indicative Nett
                // Profit Rate" fills interestRate and "Principal Amount Currency" fills currency.
                if (dict.ContainsKey("Date of Instruction Upon Maturity"))
                {
                    maturityDate = dict["Date of Instruction Upon Maturity"];//maturityDate
                }
                if (dict.ContainsKey("Withdraw Type"))
                {
                    depoType = dict["Withdraw Type"];//depoType
                }
                if (dict.ContainsKey("Instruction Upon Maturity"))
                {
                    maturityDetails = dict["Instruction Upon Maturity"];//maturityDetails
                }
                if (dict.ContainsKey("Indicative Nett Profit Rate"))
                {
                    interestRate = dict["Indicative Nett Profit Rate"];//interestRate
                }
                if (dict.ContainsKey("Principal Amount Currency"))
                {
                    currency = dict["Principal Amount Currency"];//currency
                }
                if (dict.ContainsKey("depositedDate"))
                {
                    depositedDate = dict["depositedDate"];//depositedDate
                }
                // The remarks value is stored in depositFlag and shown in the depositFlag view;
                // depositremarks and depositeAmount are never set.
                if (dict.ContainsKey("Withdraw Reason"))
                {
                    depositFlag = dict["Withdraw Reason"];//depositFlag
                }
            }
      }

    }
}
