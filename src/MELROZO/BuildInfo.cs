using Android.Views;

namespace MELROZO
{
    public static class BuildInfo
    {
        /// <summary>
        /// Visibility of the version label; shown only in pilot builds.
        /// </summary>
        public static ViewStates pilot_visibility = ViewStates.Gone;
    }
}
