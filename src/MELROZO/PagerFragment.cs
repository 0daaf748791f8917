/*
 * Shows one banner image chosen by page position. The constructor stores the position in Arguments
 * so it survives re-creation through the parameterless constructor. OnCreateView reads the
 * position back, inflates content_splash and picks the drawable.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
	public class PagerFragment : Fragment
	{
        public int position;

		public PagerFragment()
		{
		}

		public PagerFragment(int position)
		{
			this.position = position;
			var args = new Bundle();
			args.PutInt("position", position);
			Arguments = args;
            // The fragment instance is kept across configuration changes instead of being rebuilt.
            RetainInstance = true;
		}

		public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			if (Arguments != null)
				position = Arguments.GetInt("position", position);
			var view = inflater.Inflate(Resource.Layout.content_splash, container, false);

            ImageView bannerimage = view.FindViewById<ImageView>(Resource.Id.splashimageBackground);
			localImage(bannerimage);

			return view;
		}


		void localImage(ImageView bannerimage){
			
			// Positions 0 and 3 get placeholder, 1 and 4 get text, and 2, 5 and 6 get p_logo. Any
			// other position, such as 7 to 10 from an 11-page adapter, leaves the image as
			// inflated.
			if (position.Equals (0)) {
                bannerimage.SetImageResource (Resource.Drawable.placeholder);
			}
			else if (position.Equals (1)) {
				bannerimage.SetImageResource (Resource.Drawable.text);
			}
			else if (position.Equals (2)) {
				bannerimage.SetImageResource (Resource.Drawable.p_logo);
			}
			else if (position.Equals (3)) {
				bannerimage.SetImageResource (Resource.Drawable.placeholder);
			}
			else if (position.Equals (4)) {
				bannerimage.SetImageResource (Resource.Drawable.text);
			}
			else if (position.Equals (5)) {
				bannerimage.SetImageResource (Resource.Drawable.p_logo);
			}
			else if (position.Equals (6)) {
				bannerimage.SetImageResource (Resource.Drawable.p_logo);
			}
				
        }

	}
}
