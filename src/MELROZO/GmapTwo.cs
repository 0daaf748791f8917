/*
 * Shows one bank branch or ATM on a map, with a one-row list of its details underneath. OnCreate
 * reads the location type, the location name and a JSON list from the intent, then deserializes
 * the list and looks for the entry with the matching name. From that entry it builds the detail
 * text and picks the map centre, setting isAddressError when the coordinates are missing or
 * unusable. SetupMapIfNeeded then reuses or adds a map fragment and asks for the map. OnMapReady
 * stores the map and calls GoToLocation, which reads the mapCenter and isAddressError values set
 * earlier to place the camera and the marker. A small scroll listener class that only logs scroll
 * offsets sits alongside.
 */
using System;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.App;
using Android.OS;
using Android.Widget;
using System.Collections.Generic;
using Android.Views;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using System.Text;
using Android.Content;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class GmapTwo : BaseActivity, IOnMapReadyCallback
    {

        GoogleMap googleMap;
        MapFragment mapFragment;
        LatLng mapCenter;
        String locationName;
        String locTypeLabel;
        String branchName;
        String address;
        String operationDetails;
        String contactDetails;
        String LocType;
        String listName;
        private const String mDialogMessage = "Selected location could not be displayed on the map";

        const string AtmString = "ATM";
        const string BranchString = "Branch";
        private bool isAddressError = false;
        private Android.Support.V4.Widget.DrawerLayout drawerLayout;
        private OBBranchATMDetail_Resp objResponse;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                // If Play services are missing, an alert is shown whose OK button goes back, but
                // setup still carries on below it.
                MapsInitializer.Initialize(this);
            }
            catch (Android.Gms.Common.GooglePlayServicesNotAvailableException e)
            {
                Action action2 = () => this.OnBackPressed();
                string cancel = this.Resources.GetString(Resource.String.cancel);
                DialogUtil.ActionDialog(this, "Alert!", mDialogMessage, Constants.OK, action2, null, null, false);
            }

            var viewGroup = FindViewById<LinearLayout>(Resource.Id.content1);
            // Inflates this screen's layout into the content1 container of the base layout,
            // attaching it directly.
            var layoutInflater1 = this.LayoutInflater.Inflate(Resource.Layout.GmapTwo, viewGroup, true);
            drawerLayout = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            // Keeps the navigation drawer closed and unswipeable on this screen.
            drawerLayout.SetDrawerLockMode(Android.Support.V4.Widget.DrawerLayout.LockModeLockedClosed);
            FindViewById<TextView>(Resource.Id.txtViewToolbarTitle).Text = GetString(Resource.String.mapTitle);
            //Set Title

            FindViewById<TextView>(Resource.Id.txtViewToolbarTitle).Text = "";
            // The toolbar image acts as a back button and closes this activity.
            FindViewById<ImageView>(Resource.Id.changeVersionTwo).Click += delegate
            {
                OnBackPressed();
            };

            //Get Locationi Type
            LocType = this.Intent.GetStringExtra(Constants.key_locationtype);

            //Get Intents
            locationName = this.Intent.GetStringExtra(Constants.key_locationName);
            listName = this.Intent.GetStringExtra(Constants.key_listName);
            String jsonResponse = this.Intent.GetStringExtra(Constants.key_mapData);

            // If the JSON has no obLocationDetails list, the loop below throws and the catch at the
            // end shows the location message, leaving the list and map empty.
            objResponse = JsonConvert.DeserializeObject<OBBranchATMDetail_Resp>(jsonResponse);
            // These defaults are used only when no entry matches locationName. In that case
            // isAddressError stays false, so GoToLocation puts a marker at these coordinates at
            // zoom 17.
            double latitude = 24.873932;
            double longitude = 55.426235;
            try
            {
                //Loop through response
                foreach (var data in objResponse.obLocationDetails)
                {
                    // The comparison is exact and case-sensitive. Each matching entry overwrites
                    // the fields, so the last match wins. If a later match has null detail lists,
                    // the text from an earlier match is kept.
                    if (data.locationName == locationName)
                    {
                        // Any other value, including a null extra, is labelled as a branch.
                        if (LocType == "ATM")
                        {
                            locTypeLabel = AtmString;
                        }
                        else
                        {
                            locTypeLabel = BranchString;
                        }


                        branchName = data.locationName;
                        address = data.address;
                        if (data.locationOperatingDetails != null)
                        {
                            var operations = new StringBuilder();
                            foreach (var opDetail in data.locationOperatingDetails)
                            {
                                // Each description goes on its own line, and Trim drops the final
                                // newline. For example, descriptions "A" and "B" become "A\nB".
                                operations.Append(opDetail.description);
                                operations.AppendLine();

                            }
                            operationDetails = operations.ToString().Trim();
                        }
                        if (data.locationContactDetails != null)
                        {
                            var contacts = new StringBuilder();
                            foreach (var contDetail in data.locationContactDetails)
                            {
                                // Each contact line is built from its type and description, joined
                                // by a "-" separator.
                                contacts.Append(Utils.formatContactDetailsWithSeperator(contDetail.type, "-", contDetail.description));
                                contacts.AppendLine();

                            }
                            contactDetails = contacts.ToString().Trim();
                        }

                        //Check location data
                        if (!String.IsNullOrEmpty(data.latitude))
                        {
                            if (!String.IsNullOrEmpty(data.longitude))
                            {
                                // On failure TryParse sets the out value to 0, which is why every
                                // failure branch resets both coordinates to the fallback pair.
                                if (Double.TryParse(data.latitude, out latitude))
                                {
                                    if (Double.TryParse(data.longitude, out longitude))
                                    {
                                        // A latitude or longitude that is zero or negative is
                                        // rejected, so only coordinates north and east of 0,0
                                        // (where the bank's locations and the fallback centre
                                        // lie) get a marker.
                                        if (latitude <= 0 || longitude <= 0)
                                        {
                                            // GoToLocation reads this flag: it zooms out to 11 and
                                            // adds no marker.
                                            isAddressError = true;

                                            latitude = 24.4991934;
                                            longitude = 54.6256306;
                                            DialogUtil.ValidationDialog(this, null, mDialogMessage);
                                        }

                                    }

                                    else
                                    {

                                        isAddressError = true;

                                        latitude = 24.4991934;
                                        longitude = 54.6256306;
                                        DialogUtil.ValidationDialog(this, null, mDialogMessage);
                                    }

                                }

                                else
                                {

                                    isAddressError = true;

                                    latitude = 24.4991934;
                                    longitude = 54.6256306;
                                    DialogUtil.ValidationDialog(this, null, mDialogMessage);
                                }


                            }
                            else
                            {

                                isAddressError = true;

                                latitude = 24.4991934;
                                longitude = 54.6256306;
                                DialogUtil.ValidationDialog(this, null, mDialogMessage);
                            }


                        }
                        else
                        {

                            isAddressError = true;

                            latitude = 24.4991934;
                            longitude = 54.6256306;
                            DialogUtil.ValidationDialog(this, null, mDialogMessage);
                        }
                    }
                }

                // This must be set before SetupMapIfNeeded, because the map callback reads
                // mapCenter.
                mapCenter = new LatLng(latitude, longitude);
                ListView listView = FindViewById<ListView>(Resource.Id.listView);


                var adapter_item = new List<CommonMapItem>();
                // The list always holds exactly one item. When no entry matched, its fields are
                // null or hold the type label only.
                adapter_item.Add(new CommonMapItem { LocType = locTypeLabel, Branch = branchName, Address = address, OperationHours = operationDetails, ContactDetails = contactDetails });
                listView.Adapter = new CommonMapAdapter(this, adapter_item);
                SetupMapIfNeeded();


                home_flag = true;

            }
            catch (System.Exception e)
            {
                // Any exception in the block lands here, including a null location list. If it is
                // thrown before SetupMapIfNeeded, no map is created.
                DialogUtil.ValidationDialog(this, null, mDialogMessage);
            }
        }
        private void SetupMapIfNeeded()
        {
            String Map_fragment_tag = "map";
            // Looking the fragment up by tag lets a recreated activity reuse the existing fragment
            // instead of adding a second one.
            mapFragment = this.FragmentManager.FindFragmentByTag(Map_fragment_tag) as MapFragment;

            if (mapFragment == null)
            {
                // A normal street map with zoom buttons and a compass.
                GoogleMapOptions mapOptions = new GoogleMapOptions()
                .InvokeMapType(GoogleMap.MapTypeNormal)
                .InvokeZoomControlsEnabled(true)
                .InvokeCompassEnabled(true);

                FragmentTransaction fragTx = this.FragmentManager.BeginTransaction();
                mapFragment = MapFragment.NewInstance(mapOptions);
                fragTx.Add(Resource.Id.map, mapFragment, Map_fragment_tag);
                // Commit runs asynchronously, but GetMapAsync on the fragment still calls
                // OnMapReady once the map is ready.
                fragTx.Commit();
            }

            mapFragment.GetMapAsync(this);


        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        private void GoToLocation()
        {
            // The camera target comes from mapCenter and the zoom from isAddressError: 17 for a
            // found location, 11 for the fallback view.
            CameraPosition.Builder builder = CameraPosition.InvokeBuilder();
            if (isAddressError)
            {

                // These are the same fallback coordinates that OnCreate assigns on error, written
                // again here before the target is built.
                mapCenter.Latitude = 24.4991934;
                mapCenter.Longitude = 54.6256306;
                builder.Zoom(11);


            }
            else
            {

                builder.Zoom(17);

            }
            LatLng latlng = new LatLng(mapCenter.Latitude, mapCenter.Longitude);
            builder.Target(latlng);
            CameraUpdate update = CameraUpdateFactory.NewCameraPosition(builder.Build());
            // The camera move and the marker are skipped if OnMapReady has not yet supplied a map.
            if (googleMap != null)
            {
                googleMap.MoveCamera(update);
                //Add Marker
                if (!isAddressError)
                {
                    // The marker title is the name passed in the intent, not the name of the
                    // matched entry.
                    googleMap.AddMarker(new MarkerOptions().SetPosition(new LatLng(mapCenter.Latitude, mapCenter.Longitude)).SetTitle(locationName));
                }
            }
        }
        /// <summary>
        /// Called by the map fragment once GetMapAsync completes. It saves the map so GoToLocation
        /// can use it.
        /// </summary>
        public void OnMapReady(GoogleMap googleMap)
        {
            this.googleMap = googleMap;
            GoToLocation();
        }

    }

    /// <summary>
    /// Logs scroll positions to the console and has no other effect on the list.
    /// </summary>
    public class CurrencyExchangeRateInquiryListener : Java.Lang.Object, AbsListView.IOnScrollListener
    {
        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            // Reports the vertical scroll offset on every scroll event.
            System.Console.WriteLine("Scroll Check : " + view.ScrollY);
        }

        public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
        {
            // On state changes it logs the horizontal offset rather than the vertical one.
            System.Console.WriteLine("Scroll Check : " + view.ScrollX);
        }
    }



}
