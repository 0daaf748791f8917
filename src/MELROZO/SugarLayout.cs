using Android.Content;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// A layout that wraps an input field together with its TextInputLayout.
    /// </summary>
    public class SugarLayout : LinearLayout
    {
        public SugarLayout(Context context) : base(context) { }
        public SugarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// The TextInputLayout among this layout's children, or null when there is none.
        /// </summary>
        public TextInputLayout GetLayout()
        {
            for (int i = 0; i < ChildCount; i++)
            {
                if (GetChildAt(i) is TextInputLayout layout)
                {
                    return layout;
                }
            }
            return null;
        }
    }
}
