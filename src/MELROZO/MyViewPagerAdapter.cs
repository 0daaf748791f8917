namespace MELROZO
{
    /// <summary>
    /// The pager adapter the screens name; the pages are kept by CastHelpers.TabPagerAdapter.
    /// </summary>
    internal class MyViewPagerAdapter : CastHelpers.TabPagerAdapter
    {
        public MyViewPagerAdapter(Android.Support.V4.App.FragmentManager fragmentManager) : base(fragmentManager) { }

        public void AddFragment(Android.Support.V4.App.Fragment fragment, string title)
        {
            AddPage(fragment, title);
        }
    }
}
