/*
 * Shows an account-type spinner and a submit button. The spinner's choice is kept in a local that
 * both handlers capture, and a click sends one of two network requests built from CorporateInfo.
 * RequestSuccess then sends each reply, chosen by its identifier, to a follow-up screen. Layout
 * ids, flags and texts all come from ResourceReader and ResourceStrings offsets.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using System;
using Newtonsoft.Json;

namespace MELROZO {
[global::Android.App.ActivityAttribute (Label = ""
, Theme = "@style/MyMaterialTheme"
, ScreenOrientation = ScreenOrientation.Portrait)]
public class AccountSummaryActivity : BaseActivity {

public AccountSummaryActivity() : base () {}

protected override void OnCreate (Bundle savedInstanceState) {
// Both the click closure and the ItemSelected closure below capture this variable, so the button
// sees whatever the spinner last reported.
string itemSelected = "";
base.OnCreate(savedInstanceState);
LinearLayout activityContainer = FindViewById<LinearLayout>(CastHelpers.ResourceReader.ReadInt32(132));
// The third argument is attachToRoot, taken from a stored flag; when it is nonzero the inflated
// layout is added to activityContainer.
View view = LayoutInflater. Inflate(CastHelpers.ResourceReader.ReadInt32(136), activityContainer, CastHelpers.ResourceReader.ReadInt32(140) != 0);
TextView title = FindViewById<TextView>(CastHelpers.ResourceReader.ReadInt32(144));
title.Text = CastHelpers.ResourceStrings.ReadString(179);
IMenuItem menuItemAccSummary = FindViewById<global::Android.Support.Design.Widget.NavigationView>(CastHelpers.ResourceReader.ReadInt32(148)).Menu.FindItem(CastHelpers.ResourceReader.ReadInt32(152)). SetChecked(CastHelpers.ResourceReader.ReadInt32(156) != 0);
FindViewById<TextView>(CastHelpers.ResourceReader.ReadInt32(160)).Visibility = (ViewStates) CastHelpers.ResourceReader.ReadInt32(164);
FindViewById<Button>(CastHelpers.ResourceReader.ReadInt32(168)).Click += delegate {
// Each branch compares the stored selection with a fixed string and, on a match, sends a request
// with its own reply type and identifier. Both branches use the same queue name string, and a
// selection that matches neither sends nothing.
if (itemSelected.Equals(CastHelpers.ResourceStrings.ReadString(1669))) { Corp_RabbitMQ.ServiceHeader requestBuilder = new Corp_RabbitMQ.ServiceHeader { serviceDest = CastHelpers.ResourceStrings.ReadString(1332), qname = CastHelpers.ResourceStrings.ReadString(1369), accountSummaryForType = CastHelpers.ResourceStrings.ReadString(1406), userId = CorporateInfo.userID, userName = CorporateInfo.userName, corporateInfo = CorporateInfo.jsonCorporateInfo }; this.MNetworkRequest<Corp_RabbitMQ.OBAccountSummary_Resp>(requestBuilder, CastHelpers.ResourceReader.ReadInt32(25376) , CastHelpers.ResourceReader.ReadInt32(25380) != 0); }
if (itemSelected.Equals(CastHelpers.ResourceStrings.ReadString(42332))) { Corp_RabbitMQ.ServiceHeader requestBuilder = new Corp_RabbitMQ.ServiceHeader { serviceDest = CastHelpers.ResourceStrings.ReadString(9590), qname = CastHelpers.ResourceStrings.ReadString(1369), accountSummaryForType = CastHelpers.ResourceStrings.ReadString(8649), userId = CorporateInfo.userID, userName = CorporateInfo.userName, corporateInfo = CorporateInfo.jsonCorporateInfo }; this.MNetworkRequest<Corp_RabbitMQ.OBSubsidiaryAccountSummary_Resp>(requestBuilder, CastHelpers.ResourceReader.ReadInt32(25384) , CastHelpers.ResourceReader.ReadInt32(25388) != 0); }
};
Spinner spinAccType = FindViewById<Spinner>(CastHelpers.ResourceReader.ReadInt32(172));
ArrayAdapter adapter = ArrayAdapter. CreateFromResource(this, CastHelpers.ResourceReader.ReadInt32(176), CastHelpers.ResourceReader.ReadInt32(180));
adapter.SetDropDownViewResource(CastHelpers.ResourceReader.ReadInt32(184));
spinAccType.Adapter = adapter;
spinAccType.ItemSelected += delegate(object sender, AdapterView.ItemSelectedEventArgs e) {
// ArrayAdapter reports an item's position as its id, so this stores the chosen row index as text
// for the click handler to compare.
itemSelected = e.Id.ToString();
};
}

public override void OnBackPressed () {
// Back presses do nothing while IndicatorAppear is set. Otherwise the dashboard activity type is
// passed to ClearActivity and a full garbage collection is forced.
if (!IndicatorAppear) { ClearActivity(System.Type.GetTypeFromHandle(CastHelpers.DashBoardActivityNewHandle.GetTypeHandleOfDashBoardActivityNew())); System.GC.Collect();
}
 }

public override void RequestSuccess<T>(T message, Corp_RabbitMQ.ServiceHeader headerInfo, int identifier) {
base.RequestSuccess(message, headerInfo, identifier);
// Identifier 0 opens the corporate summary screen. The reply is cast to OBAccountSummary_Resp,
// turned into a string and passed as an extra.
if (identifier == 0) { Intent intent = new Intent(this, System.Type.GetTypeFromHandle(CastHelpers.CorporateAccountSummaryTypeHandles.GetTypeHandle())); Intent data = intent. PutExtra(CastHelpers.ResourceStrings.ReadString(210), CastHelpers.OBAccountSummaryRespCast.AsOBAccountSummaryResp ((object) message).ToString()); this. StartActivity(intent); }
// A second identifier, read from the stored data, passes the subsidiary reply the same way, but
// through ClearActivity rather than StartActivity.
if (identifier == CastHelpers.ResourceReader.ReadInt32(188)) { Intent intentM = new Intent(this, System.Type.GetTypeFromHandle(CastHelpers.SubsidiaryAccountTypeHandles.GetTypeHandle())); Intent dataM = intentM. PutExtra(CastHelpers.ResourceStrings.ReadString(249), CastHelpers.OBSubsidiaryAccountSummaryRespCaster.AsOBSubsidiaryAccountSummaryResp ((object) message).ToString()); ClearActivity(intentM); }
}
}
}
