/*
 * Shows a vertical list, either of label/value pairs or of tab charges, from the JSON under "key1"
 * that LabelTextManager.CreateVerticalFragment stores in the fragment arguments. The "key2" flag
 * decides which element type that JSON is deserialized into, so the flag must match what was
 * serialized.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Android.Support.V4.App;
using MELROZO;
using System.Collections.Generic;
using static Corp_RabbitMQ.ObTaskLayout;

namespace MELROZO
{
    public class VerticalLabelTextFragment : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Re-read from "key2" on each OnCreateView. Bundle.GetBoolean returns false when the key
        /// is absent, which selects the label/value path.
        /// </summary>
        private bool _isTabCharges;

        public VerticalLabelTextFragment()
        { 
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }



        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var dataListJsonString = Arguments.GetString("key1");
            _isTabCharges = Arguments.GetBoolean("key2");

            View view = base.OnCreateView(inflater, container, savedInstanceState);

            View Rootview = inflater.Inflate(Resource.Layout.VerticalLabelTextFragment, container, false);
            ListView recyclerView = Rootview.FindViewById<ListView>(Resource.Id.recyclerView);

            // True expects ObTabCharges JSON. False expects LabelTextDto JSON, shown with a
            // VerticalLabelTextAdapter in vertical mode.
            if(_isTabCharges)
            {
                var dataList = JsonConvert.DeserializeObject<List<ObTabCharges>>(dataListJsonString);
                recyclerView.Adapter = new TabChargesAdapter(dataList);
            }
            else
            {
                var dataList = JsonConvert.DeserializeObject<List<LabelTextDto>>(dataListJsonString);
                recyclerView.Adapter = new VerticalLabelTextAdapter(base.Activity, dataList);
            }

            // Puts a 3-pixel divider between rows.
            recyclerView.DividerHeight = 3;

            return Rootview;
        }

    }
}
