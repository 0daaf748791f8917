/*
 * Lets the user pick a location type (Branch or ATM), then a state, then a location, all from
 * lists built out of a location-detail response, and opens GmapTwo with those choices. Choosing a
 * type sends a list request with identifier 1. Its success handler fills the state list from
 * entries whose country is Sri Lanka, and fills the location list from the first state. Choosing a
 * state refills the location list from the stored response. The show button sends an identifier 0
 * request, whose success handler starts GmapTwo; reqSrvTrigger keeps a second list request from
 * going out while one is pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.OS;
using Android.App;
using Android.Views;
using Android.Graphics;
using Android.Content;
using Android.Widget;
using Android.Runtime;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Content.PM;
using System.Net;
using Corp_RabbitMQ;
using Android.Support.V4.Widget;

namespace MELROZO
{
    /**
     *  purpose: SearchForAtmBranch Screen
     */
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class GmapOne : BaseActivity
    {
        Spinner spinner1;

        Spinner spinner2;

        Spinner spinner3;

        TextView titleSpinner3;

        DrawerLayout drawerLayout;

        Button showButton ;

        /// <summary>
        /// The type constants are both the spinner item texts and the values compared against the
        /// selected item, so changing one changes both the display and the matching.
        /// </summary>
        const string ATM = "ATM";

        const string BRANCH = "Branch";

        /// <summary>
        /// Category sent with each request: ATM maps to TERMINAL, and every other type, here
        /// Branch, maps to CHANNEL.
        /// </summary>
        const string LOCATION_CHANNEL = "CHANNEL";

        const string LOCATION_TERMINAL = "TERMINAL";

        /// <summary>
        /// The detail record of the location chosen when the show button was last pressed.
        /// </summary>
        OBBranchATMDetailData currentLocation;

        /// <summary>
        /// Latest response from either request identifier, overwritten on every success;
        /// Spinner2_ItemSelected filters it to rebuild the location list.
        /// </summary>
        OBBranchATMDetail_Resp mSearchResponse;

        /// <summary>
        /// Set by the show button and reset by the identifier 0 handler; while true, that handler
        /// keeps the Branch location list the user chose from instead of replacing it.
        /// </summary>
        bool onCreateOne;

        /// <summary>
        /// True while an identifier 1 list request is pending; setSearchOpSpinner and
        /// Spinner1_ItemSelected send only when it is false.
        /// </summary>
        bool reqSrvTrigger;

        List<String> dataList1 = new List<String>();

        List<String> dataList2 = new List<String>();

        List<String> dataList3 = new List<String>();

        /// <summary>
        /// Kept index-aligned with dataList3: entry i of dataList3 is the locationName of
        /// searchInfo[i], so spinner3's position picks the matching record.
        /// </summary>
        List<OBBranchATMDetailData> searchInfo = new List<OBBranchATMDetailData>();

        /// <summary>
        /// Type of the last list request sent from the type spinner; a selection equal to it is
        /// ignored.
        /// </summary>
        public string prevType = string.Empty;

        private bool _buttonClicked = false;

        public bool ButtonClicked
        {
            get
            {
                return _buttonClicked;
            }
            private set
            {
                _buttonClicked = value;
            }
        }

        /// <summary>
        /// Text of the type spinner's selection, read again by the identifier 0 handler to decide
        /// whether to rebuild the Branch list.
        /// </summary>
        private string currentType = string.Empty;

        /// <summary>
        /// Inflates the screen into the base layout's content frame, wires the spinner and button
        /// handlers, then fills the type spinner, which also sends the first list request.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);

            var contentFrameLayout = FindViewById<LinearLayout>(Resource.Id.content_layout_map);

            var childview = LayoutInflater.Inflate(Resource.Layout.activity_gmap_one, contentFrameLayout, true);

            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout_map);
            // The drawer is locked closed, so it cannot be opened on this screen.
            drawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);

            var header = FindViewById<TextView>(Resource.Id.tool_bar_title);
            header.Text = Resources.GetText(Resource.String.title_activity_gmap_one);
            FindViewById<TextView>(Resource.Id.tool_bar_sub_title).Text = "";

            // The back icon goes through OnBackPressed, so it returns to MainActivity the same way
            // the hardware back key does.
            FindViewById<ImageView>(Resource.Id.button_back).Click += (sender, e) => { OnBackPressed() ;};

            spinner1 = FindViewById<Spinner>(Resource.Id.spinner1);
            spinner2 = FindViewById<Spinner>(Resource.Id.spinner2);
            spinner3 = FindViewById<Spinner>(Resource.Id.spinner3);

            titleSpinner3 = FindViewById<TextView>(Resource.Id.titlespinner3);

            showButton = FindViewById<Button>(Resource.Id.showBtn);

            spinner1.ItemSelected += Spinner1_ItemSelected; ;

            spinner2.ItemSelected += Spinner2_ItemSelected;

            showButton.Click += ShowButton_Click;

            setSearchOpSpinner();

            home_flag = true;
        }

        /// <summary>
        /// Resets the type list to Branch then ATM, titles the location spinner after the selected
        /// type and sends an identifier 1 list request unless one is pending. prevType is not set
        /// here. The identifier 0 handler also calls this when its lists are empty.
        /// </summary>
        private void setSearchOpSpinner()
        {
            try
            {

                dataList1.Clear();
                dataList1.Add(BRANCH);
                dataList1.Add(ATM);

                var adapter = new ArrayAdapter<String>(this, Resource.Layout.simple_spinner_item_gone, dataList1);
                spinner1.Adapter = adapter;

                // Read right after the new adapter is set, so this is the first entry, Branch.
                currentType = spinner1.SelectedItem.ToString();

                if (currentType.Equals(BRANCH))
                {
                    titleSpinner3.Text = BRANCH;
                }
                else
                {
                    titleSpinner3.Text = ATM;
                }

                var key = new ServiceHeader()
                {
                    serviceDest = "EmailService",
                    qname = "SrvDeviceQueuemq",
                    locationType = currentType,
                    category = currentType.Equals(ATM) ? LOCATION_TERMINAL : LOCATION_CHANNEL

                };

                if (!reqSrvTrigger)
                {
                    reqSrvTrigger = true;
                    MNetworkRequest<OBBranchATMDetail_Resp>(key, 1, false);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sends the identifier 0 request with the selected state and type; the location itself is
        /// kept in currentLocation and not sent.
        /// </summary>
        private void ShowButton_Click(object sender, EventArgs e)
        {
            try
            {

                // Set before the request so the identifier 0 handler leaves the location list as
                // the user saw it.
                onCreateOne = true;

                // The "none" placeholder text is not blank, but the button is disabled whenever
                // that placeholder is shown, so this branch indexes only real entries.
                if (!String.IsNullOrEmpty(spinner3.SelectedItem.ToString().Trim()))
                {

                    // Works only because searchInfo is aligned with dataList3 and thus with
                    // spinner3's positions.
                    currentLocation = searchInfo[spinner3.SelectedItemPosition];

                    var key1 = new ServiceHeader()
                    {
                        serviceDest = "EmailService",
                        qname = "SrvDeviceQueuemq",
                        state = spinner2.SelectedItem.ToString(),
                        locationType = spinner1.SelectedItem.ToString(),
                        category = spinner1.SelectedItem.ToString().Equals(ATM) ? LOCATION_TERMINAL : LOCATION_CHANNEL

                    };

                    MNetworkRequest<OBBranchATMDetail_Resp>(key1, 0, true);

                }
                else
                {
                        // Shown when the selected location text is blank or whitespace.
                        DialogUtil.ActionDialog(this, null, Resources.GetText(Resource.String.error_gmap_enter_city),
                                                Resources.GetText(Resource.String.alert_ok), null, null, null, false);
                }

            }
            catch (Exception)
            {

            }
        }

        /**
        *OnItemSelected in Spinner2
        *To Get Cities Acording to the State'
        */
        private void Spinner2_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
          
            // Both lists are cleared together so they stay index-aligned.
            dataList3.Clear();
            searchInfo.Clear();

            //Add the cities according to the selected item
            lock (mSearchResponse)
            {
             // Keeps response order. For example, entries A (Western), B (Central), C (Western)
             // with Western selected give dataList3 [A, C] and searchInfo [A, C].
             foreach (var location in mSearchResponse.obLocationDetails)
                {
                    if (location.country.Equals("Sri Lanka"))
                    {
                            if (location.state.Equals(spinner2.SelectedItem.ToString()))
                            {
                                dataList3.Add(location.locationName);
                                searchInfo.Add(location);
                            }

                    }

                }
            }

            /**Create the arraylist in spinner
            *if the data list3 has elements display them in the spinner
            *else display no cities available
            */
             if (dataList3.Count > 0)
            {
                spinner3.Enabled = true;

                var adapter2 = new ArrayAdapter<String>(this, Resource.Layout.simple_spinner_item_gone, dataList3);
                spinner3.Adapter = adapter2;

                showButton.Enabled = true;
            }
            else
            {
              
                // No match leaves searchInfo empty, so the placeholder is shown with the spinner
                // and show button disabled, which keeps ShowButton_Click from indexing into the
                // empty searchInfo.
                dataList3.Add(Resources.GetText(Resource.String.none).ToString());
                spinner3.Enabled = false;

                var adapter2 = new ArrayAdapter<String>(this, Resource.Layout.simple_spinner_item_gone, dataList3);
                spinner3.Adapter = adapter2;

                showButton.Enabled = false;
            }
        }

        /// <summary>
        /// Handles a type change by retitling the location spinner and requesting the lists for the
        /// new type.
        /// </summary>
        private void Spinner1_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
              currentType = spinner1.SelectedItem.ToString();

              // A repeat selection event for the type already requested sends no duplicate
              // request.
              if (currentType.Equals(prevType))
              {
                   return;
              }
              if (currentType.Equals(BRANCH))
              {
                   titleSpinner3.Text = BRANCH;
              }
             else
             {
                titleSpinner3.Text = ATM;
             }

            var key1 = new ServiceHeader()
            {
                serviceDest = "EmailService",
                qname = "SrvDeviceQueuemq",
                locationType = currentType,
                category = currentType.Equals(ATM) ? LOCATION_TERMINAL : LOCATION_CHANNEL
            };

            // If a list request is still pending, a change of type sends no new request. The state
            // and location lists then keep the data of the earlier type, and prevType keeps that
            // type, so picking the new type again sends its request.
            if (!reqSrvTrigger)
            {
                reqSrvTrigger = true;
                prevType = currentType;
                MNetworkRequest<OBBranchATMDetail_Resp>(key1, 1, false);
            }
                       
        }

        /// <summary>
        /// Does not call the base handler. Starting MainActivity with ClearTop removes the
        /// activities above an existing MainActivity in the task, this one included.
        /// </summary>
        public override void OnBackPressed()
        {
           
            Intent inten = new Intent(this, typeof(MainActivity)).AddFlags(ActivityFlags.ClearTop);
            StartActivity(inten);
        }

        protected override void RequestOnFailure(Exception e)
        {
            // The failed request is no longer pending, so the next type change sends again.
            reqSrvTrigger = false;
            // Network errors, seen as the inner exception, get a dialog whose OK button returns to
            // MainActivity; any other failure goes to the base handler.
            if (e.InnerException is HttpListenerException || e.InnerException is WebException)
            {
                Action okAct = OnBackPressed;

                var msg = this.Resources.GetString(Resource.String.not_connected_to_the_server_en);

                DialogUtil.ActionDialog(this, "Error", msg,
                                                       Resources.GetText(Resource.String.alert_ok), okAct, null,
                                                       null, true);
            }
            else
            {
                base.RequestOnFailure(e);
            }
        }

        /// <summary>
        /// Stores each response, then for identifier 1 rebuilds the state and location lists on the
        /// UI thread. For identifier 0 it either opens GmapTwo or, when a list is empty, restarts
        /// the type list and the list request.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);

            // The as-cast yields null for any other message type.
            mSearchResponse = message as OBBranchATMDetail_Resp;

            if (identifier == 1)
            {
                try
                {

                    // Cleared on the calling thread and refilled inside RunOnUiThread; an empty
                    // response leaves them cleared, and the spinners keep their old adapters.
                    dataList3.Clear();
                    dataList2.Clear();
                    searchInfo.Clear();


                    if (mSearchResponse.obLocationDetails.Count > 0)
                    {

                        this.RunOnUiThread(() =>
                        {

                            spinner3.Enabled = false;

                            foreach (var location in mSearchResponse.obLocationDetails)
                            {
                                if (location.country.Equals("Sri Lanka"))
                                {
                                    // IndexOf drops repeated states, and Sort then orders them.
                                    // For example, states Western, Central, Western become
                                    // [Central, Western].
                                    if (dataList2.IndexOf(location.state) == -1)
                                    {
                                        dataList2.Add(location.state);
                                    }
                                }
                            }

                            dataList2.Sort();

                            // With no Sri Lanka entries, the state spinner shows the disabled
                            // "none" placeholder.
                            if (dataList2.Count <= 0)
                            {
                                spinner2.Enabled = false;
                                dataList2.Add(Resources.GetText(Resource.String.none).ToString());

                            }
                            else
                            {
                                spinner2.Enabled = true;
                            }

                            var adapter2 = new ArrayAdapter<String>(this, Resource.Layout.simple_spinner_item_gone, dataList2);
                            spinner2.Adapter = adapter2;

                            // The first sorted state chooses the initial locations; with [Central,
                            // Western], only Central's locations fill dataList3 and searchInfo.
                            if (mSearchResponse.obLocationDetails.Count > 0)
                            {
                                foreach (var state in mSearchResponse.obLocationDetails)
                                {

                                    if (state.state.Equals(dataList2[0]))
                                    {
                                        dataList3.Add(state.locationName);
                                        searchInfo.Add(state);
                                    }

                                }
                            }

                            var adapter1 = new ArrayAdapter<String>(this, Resource.Layout.simple_spinner_item_gone, dataList3);

                            // The show button is enabled only when real locations exist; otherwise
                            // the placeholder is added and both controls are disabled.
                            if (dataList3.Count > 0)
                            {
                                spinner3.Enabled = true;
                                showButton.Enabled = true;
                            }
                            else
                            {

                                spinner3.Enabled = false;
                                dataList3.Add(Resources.GetText(Resource.String.none).ToString());
                                showButton.Enabled = false;
                            }

                            spinner3.Adapter = adapter1;

                        });


                    }

                }
                catch (Exception)
                {

                }
            }
            else if (identifier == 0)
            {
                RunOnUiThread(() =>
                {

                    // For Branch, a response not started by the show button replaces the location
                    // list with every location name in it, unfiltered.
                    if (currentType.Equals(BRANCH))
                    {
                        if (!onCreateOne)
                        {
                            //Add all the locations to spinner3
                            dataList3.Clear();
                            foreach (var location in mSearchResponse.obLocationDetails)
                            {
                                dataList3.Add(location.locationName);
                            }
                            var adapter1 = new ArrayAdapter<String>(this, Resource.Layout.simple_spinner_item_gone, dataList3);
                            spinner3.Adapter = adapter1;
                        }
                    }
                    // Reset for every identifier 0 response, whatever the type.
                    onCreateOne = false;

                    // An empty state or location list means the selections cannot be indexed, so
                    // the type list and list request start over.
                    if (dataList2.Count == 0 || dataList3.Count == 0)
                    {
                        setSearchOpSpinner();
                    }
                    else
                    {


                        // Each extra is the text at the matching spinner's selected position; the
                        // response is passed as its ToString text.
                        var intent = new Intent(this, typeof(GmapTwo)).PutExtra("selectedType", dataList1[spinner1.SelectedItemPosition])
                                                                               .PutExtra("stateSelected", dataList2[spinner2.SelectedItemPosition])
                                                                               .PutExtra("locationSelected", dataList3[spinner3.SelectedItemPosition])
                                                                               .PutExtra("mSearchResponse", mSearchResponse.ToString());

                        StartActivity(intent);
                    }



                });

            }
            // Cleared for every identifier, after the success handling above, so the next type
            // change or screen start can send a list request again. A failed request clears it in
            // RequestOnFailure.
            reqSrvTrigger = false;

        }
    }


}
