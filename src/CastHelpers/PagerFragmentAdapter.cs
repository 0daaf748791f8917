/*
 * Supplies the view pager's pages. Each requested position gets a new PagerFragment built with
 * that position, and Count reports 11 pages.
 */
using Android.App;
using Android.OS;
using Android.Support.V13.App;
using Android.Views;
using Android.Widget;
using MELROZO;

namespace CastHelpers
{
    internal class PagerFragmentAdapter : FragmentStatePagerAdapter
    {
        const int PageCount = 7;
        public PagerFragmentAdapter(FragmentManager fragmentManager) : base(fragmentManager)
        {
        }

        public override Fragment GetItem(int position)
        {
            return new PagerFragment(position);
        }

        public override int Count
        {
            get 
            {
                // The pager therefore asks for positions 0 through 10.
                return 11; 
            }
        }
    }
}
