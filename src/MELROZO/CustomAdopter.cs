/*
 * Adapts a list of CustomData name-and-address pairs to a list view. It inflates a row layout only
 * when no recycled view is passed in, then fills the row's two text fields.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MELROZO {
[global::Android.App.ActivityAttribute (Label = "CustomAdopter")]
public class CustomAdopter : BaseAdapter<CustomData> {

List<CustomData> items;
Activity context;
public CustomAdopter(Activity context, List<CustomData> items ) {

this. context = context; this.items = items; }

/// <summary>
/// Ids are just row positions, so an item's id changes if the list is reordered.
/// </summary>
public override long GetItemId (int position) { return position; }

public override CustomData this [int position] { get { return items [position]; } }

public override int Count { get { return items. Count; } }

public override View GetView (int position, View convertView, ViewGroup parent) {
var item = items[position];
View view = convertView;
// Reusing convertView avoids inflating a row each time one scrolls into view. Both texts are still
// set on every call, so a reused row shows the current item rather than a stale one.
if (view == null) { view = context. LayoutInflater . Inflate(CastHelpers.ResourceReader.ReadInt32(192), CastHelpers.ViewGroupHolder.ContainerView); } view. FindViewById<TextView>(CastHelpers.ResourceReader.ReadInt32(196)). Text = item. name; view. FindViewById<TextView>(CastHelpers.ResourceReader.ReadInt32(200)). Text = item. address; return view; }

}

public class CustomData {

public string name { get;
set; }

public string address { get;
set; } }
}
