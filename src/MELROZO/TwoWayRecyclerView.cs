using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;

namespace MELROZO
{
    /// <summary>
    /// The exchange rate screen's lists (exRateRecyclerView1/2), inflated from the layout.
    /// </summary>
    public class TwoWayRecyclerView : RecyclerView
    {
        public int computedWidth;

        public TwoWayRecyclerView(Context context) : base(context)
        {
        }

        public TwoWayRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
