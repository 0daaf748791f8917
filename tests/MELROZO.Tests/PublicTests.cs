/*
 * Tests the main screen before login: the exchange rates list, the find-us search with its map,
 * and the promotion pager. Each test compares what the views render with the back end's bank.json
 * data. Two tests dispose of the server and shorten ReplyTimeout first, so requests go unanswered
 * and the app's failure dialog appears. Phone.Advance moves the pager's timer forward without real
 * waiting.
 */
using System.Globalization;
using System.Linq;
using Android.Gms.Maps;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Xunit;

namespace MELROZO.Tests
{
    /// <summary>The main screen before login: exchange rates, find a branch or ATM, the
    /// promotion pager and the Nearby screen.</summary>
    public class PublicTests : AppRun
    {
        /// <summary>
        /// RenderRows binds every row, and User.Texts joins each row's texts with " | ". The result
        /// is one string per row.
        /// </summary>
        static string[] Rows(string id) => User.Find<RecyclerView>(id).RenderRows().Select(User.Texts).ToArray();

        static string[] Items(string id)
        {
            // Reads every spinner entry through the adapter, including those not on screen.
            var s = User.Find<Spinner>(id);
            return Enumerable.Range(0, s.Count).Select(i => s.Adapter.GetItem(i).ToString()).ToArray();
        }

        /// <summary>
        /// Only Visible counts as shown, so Invisible and Gone both read as hidden.
        /// </summary>
        static bool OverlayShown => User.Find("bank_frameLayout1").Visibility == ViewStates.Visible;

        [Fact]
        public void CurrencyConverterListsTheBanksRates()
        {
            LaunchToMain();
            User.Tap("currenceConverterBtn");
            WaitForScreen<ExchangeRateActivity>();

            Assert.True(User.Find("exRateRecyclerView2").IsShown);
            var rates = Bank.Data.Forex;
            // The first list holds the currency names. The second holds five rate columns in this
            // order.
            Assert.Equal(rates.Select(r => r.Currency), Rows("exRateRecyclerView1"));
            Assert.Equal(rates.Select(r => string.Join(" | ", r.BuyingTT, r.SellingTT, r.BuyingNotes, r.SellingNotes, r.BuyingDD)),
                Rows("exRateRecyclerView2"));
            Assert.False(OverlayShown);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void ARequestNobodyAnswersEndsInTheFailureDialogWithTheOverlayHidden()
        {
            // The server stops before launch and replies time out after 1.5 s. The overlay must
            // show, the default failure title must follow within 8 s, and then the overlay must
            // hide.
            Server.Dispose();
            CastHelpers.CertificatePaths.ReplyTimeout = 1500;
            LaunchToMain();
            User.Tap("currenceConverterBtn");
            Assert.True(Phone.WaitFor(() => OverlayShown, 3000), "the loading overlay did not show");

            Assert.Equal(Phone.GetString(Resource.String.alert_msg_title_default), WaitForDialog(8000));
            Assert.True(Phone.WaitFor(() => !OverlayShown, 3000), "the loading overlay stayed");
            Assert.IsType<MainActivity>(Phone.Top);
        }

        [Fact]
        public void FindUsSearchesByTypeAndShowsTheLocationOnTheMap()
        {
            LaunchToMain();
            User.Tap("findUsBtn");
            WaitForScreen<GmapOne>();
            // Waits for the first location list, so the type is not picked while that request is
            // still pending.
            Assert.True(Phone.WaitFor(() => Items("spinner3").Length > 0), "no locations");

            // Type index 1 is ATM. States are expected distinct and sorted, and the location
            // spinner shows the first state's ATMs in the data's order.
            User.Pick("spinner1", 1);
            var atms = Bank.Data.Locations.Where(l => l.Type == "ATM" && l.Country == "Sri Lanka").ToList();
            var states = atms.Select(l => l.State).Distinct().OrderBy(s => s).ToArray();
            var first = atms.Where(l => l.State == states[0]).Select(l => l.Name);
            Assert.True(Phone.WaitFor(() => Items("spinner3").SequenceEqual(first)), string.Join(",", Items("spinner3")));
            Assert.Equal(states, Items("spinner2"));

            // IndexOf gives -1 if "Western" is absent, so the seeded data must contain that state.
            User.Pick("spinner2", System.Array.IndexOf(states, "Western"));
            var western = atms.Where(l => l.State == "Western").ToList();
            Assert.Equal(western.Select(l => l.Name), Items("spinner3"));

            User.Pick("spinner3", 1);
            User.Tap("showBtn");
            WaitForScreen<GmapTwo>();
            var atm = western[1];
            // The details row joins type, name, address, the first opening hours entry and the
            // first contact as "type - value".
            Assert.Equal(string.Join(" | ", "ATM", atm.Name, atm.Address, atm.Hours[0], atm.Contacts[0].Type + " - " + atm.Contacts[0].Value),
                User.Texts(User.Find<ListView>("listView").Adapter.GetView(0, null, null)));
            // The map is found by walking the decor view. Its one marker must sit at the ATM's
            // coordinates, parsed with the invariant culture, at zoom 17.
            var map = Phone.Top.Decor.All().OfType<MapView>().Single().Map;
            Assert.True(Phone.WaitFor(() => map.Markers.Count == 1), "no marker");
            Assert.Equal(double.Parse(atm.Latitude, CultureInfo.InvariantCulture), map.Markers[0].Position.Latitude);
            Assert.Equal(double.Parse(atm.Longitude, CultureInfo.InvariantCulture), map.Markers[0].Position.Longitude);
            Assert.Equal(17, map.CameraPosition.Zoom);
            Assert.Empty(Phone.Dialogs);

            // A reply that holds no locations: the screen says so instead of staying blank.
            User.Start("GmapTwo", new System.Collections.Generic.Dictionary<string, string> { ["mSearchResponse"] = "{}", ["locationSelected"] = atm.Name });
            // An empty JSON reply must lead to this dialog rather than a blank map.
            Assert.Equal("Selected location could not be displayed on the map", WaitForDialog());
        }

        [Fact]
        public void AFailedListRequestLetsTheTypeBePickedAgain()
        {
            Server.Dispose();
            CastHelpers.CertificatePaths.ReplyTimeout = 1500;
            LaunchToMain();
            User.Tap("findUsBtn");
            WaitForScreen<GmapOne>();
            User.Pick("spinner1", 1); // while the first list request is pending: nothing is sent
            // Picking during the pending request sent nothing, so only the first request fails.
            // After a new server starts, picking again loads the list. Min and OrderBy use the
            // same string comparer, so both find the same first state.
            Assert.Equal(Phone.GetString(Resource.String.alert_msg_title_default), WaitForDialog(8000));
            User.Dialog("OK");

            using var server = BankServer.Server.Start(System.IO.Path.Combine(System.AppContext.BaseDirectory, "bank.json"));
            User.Pick("spinner1", 1);
            var atms = server.Bank.Data.Locations.Where(l => l.Type == "ATM" && l.Country == "Sri Lanka").ToList();
            var first = atms.Where(l => l.State == atms.Select(a => a.State).Min()).Select(l => l.Name);
            Assert.True(Phone.WaitFor(() => Items("spinner3").SequenceEqual(first)), string.Join(",", Items("spinner3")));
        }

        [Fact]
        public void ATypeWithNoLocationInTheCountryLeavesNothingToShow()
        {
            // With every ATM in the country removed, both spinners show only the "none" entry and
            // Show is disabled. Picking type 0 again brings the states back.
            Bank.Data.Locations.RemoveAll(l => l.Type == "ATM" && l.Country == "Sri Lanka");
            LaunchToMain();
            User.Tap("findUsBtn");
            WaitForScreen<GmapOne>();
            Assert.True(Phone.WaitFor(() => Items("spinner3").Length > 0), "no locations");

            User.Pick("spinner1", 1);
            string none = Phone.GetString(Resource.String.none);
            Assert.True(Phone.WaitFor(() => Items("spinner2").SequenceEqual(new[] { none })), string.Join(",", Items("spinner2")));
            // Lets the location spinner catch up after the state spinner has changed.
            Phone.Idle(200);
            Assert.Equal(new[] { none }, Items("spinner3"));
            Assert.False(User.Find("showBtn").Enabled);

            User.Pick("spinner1", 0);
            Assert.True(Phone.WaitFor(() => !Items("spinner2").SequenceEqual(new[] { none })), "no states");
            Assert.True(User.Find("spinner2").Enabled);
        }

        [Fact]
        public void PromotionPagerAdvancesWhileResumedAndWraps()
        {
            LaunchToMain();
            var pager = User.Find<ViewPager>("viewPager");
            Assert.Equal(0, pager.CurrentItem);
            // Each 6 s step moves one page. After page 4 the pager wraps to 1, not 0.
            foreach (int page in new[] { 1, 2, 3, 4, 1 })
            {
                Phone.Advance(6000);
                Assert.Equal(page, pager.CurrentItem);
            }

            // Selecting page 0 by hand and running the queued work leaves the pager on page 4.
            User.Pick("viewPager", 0);
            Phone.RunPending();
            Assert.Equal(4, pager.CurrentItem);

            User.Tap("NearbyUnitsBtn");
            // While another screen is on top, 12 s pass with no page change. After going back, one
            // 6 s step moves from 4 to 1.
            WaitForScreen<ZAdvanceSettings>();
            Phone.Advance(12000);
            Assert.Equal(4, pager.CurrentItem);

            User.Back();
            WaitForScreen<MainActivity>();
            Phone.Advance(6000);
            Assert.Equal(1, pager.CurrentItem);
        }
    }
}
