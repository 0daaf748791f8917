/*
 * Shows exchange rates as two side-by-side lists, a currency column in RView1 and a column of
 * buying and selling rates in RView2, fed from a forex response passed as JSON in an Intent extra.
 * A pair of ScrollSyncListener instances keeps the lists vertically aligned, each replaying one
 * list's scroll on the other. Two TogetherHorizontalScrollView instances mirror each other's
 * horizontal offset and drive a left arrow image. When the service is not enabled, generated test
 * rows replace the response data, and when opened from login the navigation drawer is locked
 * closed.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Text.Method;
using Android.Graphics;
using Android.Content.PM;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using System.Collections.Generic;
using Newtonsoft.Json;
using Corp_RabbitMQ;

namespace MELROZO
{
	[Activity(Label = "", Theme = "@style/MyMaterialTheme")]
	public class ExchangeRateActivity : BaseActivity
	{
		TwoWayRecyclerView RView1;
		TwoWayRecyclerView RView2;

		/// <summary>
		/// Static so the nested ScrollSyncListener can re-attach them after clearing a list's
		/// listeners; onScrollListenerView1 is the one on RView2 and onScrollListenerView2 the one
		/// on RView1. A later OnCreate overwrites both.
		/// </summary>
		private static RecyclerView.OnScrollListener onScrollListenerView1;
		private static RecyclerView.OnScrollListener onScrollListenerView2;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			TextView tvTitle = FindViewById<TextView>(Resource.Id.toolbar_title);
			tvTitle.Text = GetString(Resource.String.exchange_rate);

			TextView tvVersion = FindViewById<TextView>(Resource.Id.tv_version);
			tvVersion.Visibility = BuildInfo.pilot_visibility;

			LinearLayout container_layout = FindViewById<LinearLayout>(Resource.Id.container_layout);
            View layout = LayoutInflater.Inflate(Resource.Layout.activity_exchange_rate, container_layout, true);

			NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.left_drawer);
            IMenuItem item0 = navigationView.Menu.FindItem(Resource.Id.nav_item_exchange_rates);
            item0.SetChecked(true);

			TextView tvTime = FindViewById<TextView>(Resource.Id.tv_timeofquote);

			string responseObj = Intent.GetStringExtra(Constants.KEY_FOREX_OUTPUT);

            bool fromLogin = Intent.GetBooleanExtra(Constants.FROM_LOGIN_KEY, false);
			// Opened straight from login: the drawer is locked shut and the title is blank.
			if (fromLogin == true) {
                home_flag = true;
                tvTitle.Text = "";
                FindViewById<DrawerLayout>(Resource.Id.drawer_layout)
                                  .SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);

			}
			// Parsed before the ServiceEnabled check; a missing extra leaves it null, which the
			// test rows do not need.
			OBForex_Resp forexResp = responseObj != null ? JsonConvert.DeserializeObject<OBForex_Resp>(responseObj) : null;

			RView1 = FindViewById<TwoWayRecyclerView>(Resource.Id.exRateRecyclerView1);
			RView2 = FindViewById<TwoWayRecyclerView>(Resource.Id.exRateRecyclerView2);

			TogetherHorizontalScrollView parentHorizontalScroll1 = FindViewById<TogetherHorizontalScrollView>(Resource.Id.hScroll1);
			TogetherHorizontalScrollView parentHorizontalScroll2 = FindViewById<TogetherHorizontalScrollView>(Resource.Id.hScroll2);

			parentHorizontalScroll1.PairedScrollView = parentHorizontalScroll2;
			parentHorizontalScroll2.PairedScrollView = parentHorizontalScroll1;

			ImageView ivLeft = FindViewById<ImageView>(Resource.Id.imgView_left);
            ImageView ivRight = FindViewById<ImageView>(Resource.Id.imgView_right);

			parentHorizontalScroll1.LeftImage = ivLeft;
            parentHorizontalScroll1.RightImage = ivRight;
			ivLeft.Visibility = ViewStates.Gone;

			DisplayMetrics displayMetrics = Resources.DisplayMetrics;
			// 115 density-independent pixels in device pixels: at a Density of 2.0 this is 230.
			int width = (int)(115 * displayMetrics.Density);
			RView2.computedWidth = width;


			// Built in the same order, so row i of the currency list lines up with row i of the
			// rates list.
			List<ExchangeRateDto> exrateFirstList = new List<ExchangeRateDto>();
			List<ExchangeRateDto> exrateSecondList = new List<ExchangeRateDto>();
			if (CorporateInfo.ServiceEnabled)
			{
				foreach (OBForexData ob in forexResp.obForexDetailList)
				{
					exrateFirstList.Add(new ExchangeRateDto
					{
						currency = ob.currency,
						flagstringbase64 = ob.ccyFlagBase64
					});

					exrateSecondList.Add(new ExchangeRateDto
					{
						buyingTT = ob.buyingTT,
						sellingTT = ob.sellingTT,
						sellingNotes = ob.sellingNotes,
						buyingNotes = ob.buyingNotes,
						buyingDD = ob.buyingDD
					});
				}
			}
			else
			{
                // Test data: count runs 100, 10100, up to 9990100, giving 1000 rows whose currency
                // and sellingTT show the count.
                for (int count = 100; count < 9999999; count += 10000)
				{
                    exrateFirstList.Add(new ExchangeRateDto {
                        currency = count.ToString()
                    });
					exrateSecondList.Add(new ExchangeRateDto{ 
                        buyingTT = "1.0000",
                        sellingTT = count.ToString(),
                        buyingNotes = "1.0000", sellingNotes = "1.0000", buyingDD = "1.0000" });
				}
			}
            // Each RecyclerView needs its own LayoutManager, as one instance cannot be attached to
            // two lists.
            RecyclerView.LayoutManager layoutManager1 = new Android.Support.V7.Widget.LinearLayoutManager(this);
			RecyclerView.LayoutManager layoutManager2 = new Android.Support.V7.Widget.LinearLayoutManager(this);

			RView1.SetLayoutManager(layoutManager1);
			RView1.SetAdapter(new ExRateCurrAdapter(exrateFirstList));

			RView2.SetLayoutManager(layoutManager2);
			RView2.SetAdapter(new ExRateAdapter(exrateSecondList));

			// Scrolling RView1 moves RView2 (viewtoMove 1), and scrolling RView2 moves RView1
			// (viewtoMove 2).
			onScrollListenerView2 = new ScrollSyncListener(RView2, 1);
			RView1.AddOnScrollListener(onScrollListenerView2);

			onScrollListenerView1 = new ScrollSyncListener(RView1, 2);
			RView2.AddOnScrollListener(onScrollListenerView1);
			Console.WriteLine("no scroll error "+RView2.CanScrollHorizontally(0).ToString());
		}

		/// <summary>
		/// Copies each scroll of the list it listens on onto targetView, the other list.
		/// </summary>
		class ScrollSyncListener : RecyclerView.OnScrollListener
		{
			private RecyclerView targetView;
			private int viewtoMove;


			/// <summary>
			/// The first OnScrolled each listener receives is not forwarded; forwarding starts from
			/// the second.
			/// </summary>
			private bool hasScrolled = false;

			public ScrollSyncListener(RecyclerView targetView, int viewtoMove)
			{
				this.targetView = targetView;
				this.viewtoMove = viewtoMove;
			}


			public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
			{
				Console.WriteLine(dx+"scrolly: "+dy);
				base.OnScrolled(recyclerView, dx, dy);

				if (hasScrolled == true)
				{

					// Removing the target's listeners first keeps its ScrollBy from firing its own
					// listener and scrolling this list back; every listener on the target is
					// removed, not only the sync one.
					targetView.ClearOnScrollListeners();

					targetView.ScrollBy(dx, dy);
					// Re-attaches the listener that belongs on the target: viewtoMove 1 means the
					// target is RView2, which carries onScrollListenerView1.
					if (viewtoMove == 1)
					{
						targetView.AddOnScrollListener(onScrollListenerView1);
					}
					else{
						targetView.AddOnScrollListener(onScrollListenerView2);
					}
				}
				hasScrolled = true;

			}

			public override void OnScrollStateChanged(RecyclerView recyclerView, int newState)
			{
				base.OnScrollStateChanged(recyclerView, newState);
				int currState = recyclerView.ScrollState;
			}

		}
	}

	public class TogetherHorizontalScrollView : HorizontalScrollView
	{
		public TogetherHorizontalScrollView PairedScrollView;
		TogetherHorizontalScrollView temp;

		public ImageView LeftImage;

		public ImageView RightImage;

		public TogetherHorizontalScrollView(Context context) : base(context)
		{
		}

		public TogetherHorizontalScrollView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
		{
		}

		/// <summary>
		/// Left empty, so releasing a drag starts no fling and the view moves only while being
		/// dragged.
		/// </summary>
		public override void Fling(int velocityX)
		{
		}

		protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
		{
			base.OnScrollChanged(l, t, oldl, oldt);
			if (PairedScrollView != null)
			{
				// The paired view's link back is cut during ScrollBy so its own OnScrollChanged
				// does not scroll this view again, then restored from temp. Example: moving from l
				// 40 to 90 scrolls the pair right by 50.
				temp = PairedScrollView.PairedScrollView;
				PairedScrollView.PairedScrollView = null;
				PairedScrollView.ScrollBy(l - oldl, 0);
				PairedScrollView.PairedScrollView = temp;
			}

			// Only a view given a LeftImage (hScroll1 in ExchangeRateActivity) updates the arrows;
			// the left arrow shows whenever the view is scrolled away from its start.
			if (LeftImage != null)
			{
				if (l > 0)
				{
					LeftImage.Visibility = ViewStates.Visible;
				}
				else
				{
					LeftImage.Visibility = ViewStates.Gone;
				}
				if (l > 300)
				{
					RightImage.Visibility = ViewStates.Gone;

				}
				else{
					RightImage.Visibility = ViewStates.Gone;
				}
			}
		}

	}
}
