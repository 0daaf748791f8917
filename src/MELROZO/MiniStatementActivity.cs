/*
 * Fills a mini statement screen: it sets two header texts, inflates the content layout into a
 * container and binds a list view to MiniStatementAdaptor over six rows. All ids, flags and texts
 * are read from ResourceReader and ResourceStrings.
 */
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace MELROZO {
[global::Android.App.ActivityAttribute (Label = ""
, Theme = "@style/MyMaterialTheme")]
public class MiniStatementActivity : BaseActivity {

public MiniStatementActivity() : base () {}

protected override void OnCreate (Bundle savedInstanceState) {
base.OnCreate(savedInstanceState);
FindViewById<TextView>(CastHelpers.ResourceReader.ReadInt32(204)).Text = CastHelpers.ResourceStrings.ReadString(294);
FindViewById<TextView>(CastHelpers.ResourceReader.ReadInt32(208)).Text = CastHelpers.ResourceStrings.ReadString(331);
LinearLayout activityContainer = FindViewById<LinearLayout>(CastHelpers.ResourceReader.ReadInt32(212));
// The activity-level FindViewById below finds the list view only once this layout is part of the
// activity's view hierarchy, which depends on the stored attach flag being nonzero.
View view = LayoutInflater. Inflate(CastHelpers.ResourceReader.ReadInt32(216), activityContainer, CastHelpers.ResourceReader.ReadInt32(220) != 0);
ListView miniStatementList = FindViewById<ListView>(CastHelpers.ResourceReader.ReadInt32(224));
List<MiniStatement> list = new List<MiniStatement>();
// All six rows are built from the same string offsets, so every row is identical. Withdrawal and
// balance both read offset 417, so they show the same text.
list.Add(new MiniStatement { date = CastHelpers.ResourceStrings.ReadString(360), desc = CastHelpers.ResourceStrings.ReadString(393), chqno = CastHelpers.ResourceStrings.ReadString(410), withdrawal = CastHelpers.ResourceStrings.ReadString(417), balance = CastHelpers.ResourceStrings.ReadString(417) });
list.Add(new MiniStatement { date = CastHelpers.ResourceStrings.ReadString(360), desc = CastHelpers.ResourceStrings.ReadString(393), chqno = CastHelpers.ResourceStrings.ReadString(410), withdrawal = CastHelpers.ResourceStrings.ReadString(417), balance = CastHelpers.ResourceStrings.ReadString(417) });
list.Add(new MiniStatement { date = CastHelpers.ResourceStrings.ReadString(360), desc = CastHelpers.ResourceStrings.ReadString(393), chqno = CastHelpers.ResourceStrings.ReadString(410), withdrawal = CastHelpers.ResourceStrings.ReadString(417), balance = CastHelpers.ResourceStrings.ReadString(417) });
list.Add(new MiniStatement { date = CastHelpers.ResourceStrings.ReadString(360), desc = CastHelpers.ResourceStrings.ReadString(393), chqno = CastHelpers.ResourceStrings.ReadString(410), withdrawal = CastHelpers.ResourceStrings.ReadString(417), balance = CastHelpers.ResourceStrings.ReadString(417) });
list.Add(new MiniStatement { date = CastHelpers.ResourceStrings.ReadString(360), desc = CastHelpers.ResourceStrings.ReadString(393), chqno = CastHelpers.ResourceStrings.ReadString(410), withdrawal = CastHelpers.ResourceStrings.ReadString(417), balance = CastHelpers.ResourceStrings.ReadString(417) });
list.Add(new MiniStatement { date = CastHelpers.ResourceStrings.ReadString(360), desc = CastHelpers.ResourceStrings.ReadString(393), chqno = CastHelpers.ResourceStrings.ReadString(410), withdrawal = CastHelpers.ResourceStrings.ReadString(417), balance = CastHelpers.ResourceStrings.ReadString(417) });
miniStatementList.Adapter = new MiniStatementAdaptor(this , list);
}

}
}
