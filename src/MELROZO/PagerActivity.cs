/*
 * Runs an auto-advancing banner pager. OnCreate binds PagerFragmentAdapter and posts the
 * pagersliding runnable, which every 2000 ms adds 550 to the shared position and moves the pager
 * there. ViewPager clamps that target to the last page, 10. The scroll-state handler rereads the
 * current item and wraps it. The pager, adapter, position and slider are static, so every instance
 * and the runnable share them.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Text;
using Android.Views.InputMethods;
using Android.Util;
using CastHelpers;
using Android.Support.V4.View;

namespace MELROZO
{
	public class PagerActivity : Activity
	{

		protected override void OnCreate(Bundle savedInstanceState)
		{
			
            base.OnCreate(savedInstanceState);

			SetContentView (Resource.Layout.activity_pager);

			adapter = new PagerFragmentAdapter (FragmentManager);

			viewPager = FindViewById<ViewPager> (Resource.Id.myviewpager);
			viewPager.Adapter = adapter;
			viewPager.PageScrollStateChanged += ViewPager_PageScrollStateChanged;

			slider = new pagersliding ();
			viewPager.Post(slider);
		}

		protected override void OnDestroy ()
		{
			// Only the instance whose pager is still the stored one clears the statics, so a newer
			// instance's loop keeps running.
			if (viewPager == FindViewById<ViewPager> (Resource.Id.myviewpager)) {
				viewPager.RemoveCallbacks (slider);
				slider = null;
				viewPager = null;
				adapter = null;
			}
			base.OnDestroy ();
		}

		static ViewPager viewPager;

		static PagerAdapter adapter;

		static int currentposition ;

		static pagersliding slider;

		public class pagersliding : Java.Lang.Object, Java.Lang.IRunnable
		{
			public void Run ()
			{
				// A replaced or cleared slider returns without rescheduling itself, which ends its
				// loop.
				if (this != slider)
					return;
				currentposition += 550;
				viewPager.SetCurrentItem (currentposition, true);
				// Each run schedules itself again, so the loop keeps going while it is the current
				// slider and the view handles posted work.
				viewPager.PostDelayed (this, 2000);

			}
		}

		void ViewPager_PageScrollStateChanged (object sender, ViewPager.PageScrollStateChangedEventArgs e)
		{
			currentposition = viewPager.CurrentItem;

			// With 11 pages, page 0 jumps to page 4, and pages 5 through 10 jump back to page 0.
			if (currentposition == 0) 
			{
				viewPager.SetCurrentItem (viewPager.Adapter.Count -7, true);
			} 
			else if (currentposition >= viewPager.Adapter.Count -6) 
			{
				viewPager.SetCurrentItem (0, true);
			}

		}
			
	}
		
			
}
