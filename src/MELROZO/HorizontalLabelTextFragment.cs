/*
 * Shows groups of label/value pairs, each group as one horizontal row of a list view. The groups
 * are read from the JSON string under "key1" in the fragment arguments, which
 * LabelTextManager.CreateHorizontalFragment writes, so the arguments must be set before the view
 * is built.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using MELROZO;
using System.Collections.Generic;

namespace MELROZO
{
    public class HorizontalLabelTextFragment : Android.Support.V4.App.Fragment
    {
        public HorizontalLabelTextFragment()
        { 
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            // "key1" must hold a JSON list of lists of LabelTextDto, and each inner list becomes
            // one row.
            List<List<LabelTextDto>> l = JsonConvert.DeserializeObject<List<List<LabelTextDto>>>(Arguments.GetString("key1"));
            View view = base.OnCreateView(inflater, container, savedInstanceState);

			View Rootview = inflater.Inflate (Resource.Layout.HorizontalLabelTextFragment, container, false);
            ListView recyclerView = Rootview.FindViewById<ListView>(Resource.Id.recyclerView);

            recyclerView.Adapter = new HorizontalLabelTextAdapter(base.Activity, l);
            // Puts a 3-pixel divider between rows.
            recyclerView.DividerHeight = 3;

            return Rootview;


        }

    }





}
