/*
 * Carries text display settings: an optional color, a typeface style and a formatted-content flag.
 * FixHeaderTableItem and LabelText styling hold these as values.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace MELROZO
{
    public class ZENREBEXTextStyle
    {
        /// <summary>
        /// Nullable, so a style built without a color leaves it null. This is distinct from any
        /// real color value.
        /// </summary>
        private Android.Graphics.Color? _color;
        /// <summary>
        /// Left at the enum's default, TypefaceStyle.Normal, unless the typeface constructor or
        /// setter assigns it.
        /// </summary>
        private TypefaceStyle _typeFace;
        private bool _isFormattedContent;

        public ZENREBEXTextStyle(Color color)
        {
            Color = color;
        }

        public ZENREBEXTextStyle(TypefaceStyle typeFace)
        {
            TypeFace = typeFace;
        }

        public ZENREBEXTextStyle()
        {

        }

        public Color? Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public TypefaceStyle TypeFace
        {
            get { return _typeFace; }
            set { _typeFace = value; }
        }

        public bool IsFormattedContent
        {
            get { return _isFormattedContent; }
            set { _isFormattedContent = value; }
        }
    }
}
