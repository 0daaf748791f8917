/*
 * A fragment that lists the charges of a task response. newInstance stores the response as a
 * string argument. OnCreateView inflates the layout, parses that string back with Json.NET and
 * calls SetSelectedItems, which turns each map under "chargesDetailList" into a ChargesDto.
 * OnViewCreated runs after OnCreateView, and there items is handed to a ChargesAdapter on the list
 * view. Items must therefore be filled before the adapter is built.
 */
using System.Collections.Generic;
using Android.Support.V4.App;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
    public class ChargesDetails : Fragment
    {
        View rootView;
        ViewGroup mViewGroup;
        ListView mChargesDetailsList;
        /// <summary>
        /// Filled by SetSelectedItems during OnCreateView and read in OnViewCreated. It stays null
        /// when the fragment has no arguments.
        /// </summary>
        List<ChargesDto> items;
        public ChargesDetails()
        {

        }
        /// <summary>
        /// The text stored under "MyData" is what OnCreateView later deserializes, so whatever
        /// data.ToString returns is what gets parsed.
        /// </summary>
        public static ChargesDetails newInstance(OBGroupTaskCell_Resp data)
        {
            ChargesDetails fragment = new ChargesDetails();
            Bundle args = new Bundle();
            args.PutString("MyData", data.ToString());
            fragment.Arguments = args;
            return fragment;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            // attachToRoot is false because the fragment manager attaches the returned view
            // itself; the container only supplies layout parameters.
            rootView = inflater.Inflate(Resource.Layout.additional_fee_charges, container, false);

            if (Arguments != null)
            {
                var dataPass = Arguments.GetString("MyData");
                SetSelectedItems(JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(dataPass));
                return rootView;
            }
            return rootView;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            mChargesDetailsList = view.FindViewById<ListView>(Resource.Id.additionFeeChargesList);
            mChargesDetailsList.Adapter = new ChargesAdapter(Activity, items);
        }

        /// <summary>
        /// Each map becomes one row. A missing key is stored as an empty string, so the four
        /// parallel lists stay the same length and index i in every list refers to the same map.
        /// For example, two maps where the second lacks "convertedCur" give currency = [value, ""]
        /// and two ChargesDto rows.
        /// </summary>
        private void SetSelectedItems(OBGroupTaskCell_Resp data)
        {
            items = new List<ChargesDto>();
            if (data != null)
            {
                // The indexer throws KeyNotFoundException if "chargesDetailList" is absent.
                var obTaskMaps = data.obTaskDetailList["chargesDetailList"];
                List<string> chargesType = new List<string>();
                List<string> currency = new List<string>();
                List<string> chargesAmount = new List<string>();
                List<string> localEqAmount = new List<string>();
                // Each pass adds exactly one entry to each of the four lists, whichever keys the
                // map has.
                for (int i = 0; i < obTaskMaps.Count; i = i + 1)
                {
                    if (obTaskMaps[i].ContainsKey("chargeCode"))
                    {
                        chargesType.Add(obTaskMaps[i]["chargeCode"].ToString()); //applnChargeType
                    }
                    else
                    {
                        chargesType.Add("");
                    }
                    if (obTaskMaps[i].ContainsKey("convertedCur"))
                    {
                        currency.Add(obTaskMaps[i]["convertedCur"].ToString()); //chargesCurr
                    }
                    else
                    {
                        currency.Add("");
                    }
                    if (obTaskMaps[i].ContainsKey("convertedAmt"))
                    {
                        chargesAmount.Add(obTaskMaps[i]["convertedAmt"].ToString()); //chargesAmt
                    }
                    else
                    {
                        chargesAmount.Add("");
                    }
                    if (obTaskMaps[i].ContainsKey("lcyConvertedAmt"))
                    {
                        localEqAmount.Add(obTaskMaps[i]["lcyConvertedAmt"].ToString()); //localEqAmt
                    }
                    else
                    {
                        localEqAmount.Add("");
                    }
                }
                // Because the four lists have equal counts, using chargesType.Count as the bound
                // keeps currency[i], chargesAmount[i] and localEqAmount[i] in range.
                for (int i = 0; i < chargesType.Count; i++)
                {
                    items.Add(new ChargesDto { chargesType = chargesType[i], currency = currency[i], chargesAmount = chargesAmount[i], localEqAmount = localEqAmount[i] });
                }
            }
            else
            {
                // With null data, one row of empty strings is produced, so the list shows a single
                // blank line rather than no rows.
                items.Add(new ChargesDto { chargesType = "", currency = "", chargesAmount = "", localEqAmount = "" });
            }

        }

    }
}
