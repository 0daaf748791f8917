/*
 * Holds the content of one cell of a fixed-header table: either literal text or a string resource
 * id, with an optional ZENREBEXTextStyle and a first-column image string.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace MELROZO
{
    public class FixHeaderTableItem
    {
        private string _value;
        private int _valueId;
        private string _firstColImage;
        private ZENREBEXTextStyle _textStyle;

        public FixHeaderTableItem(string text)
        {
            value = text;
        }

        public FixHeaderTableItem(string text,ZENREBEXTextStyle style)
        {
            value = text;
            TextStyle = style;
        }

        /// <summary>
        /// The literal value stays null here, so ToString on an item built from a resource id
        /// returns null rather than the resource text.
        /// </summary>
        public FixHeaderTableItem(int textId)
        {
            valueId = textId;
        }

        public FixHeaderTableItem(int textId, ZENREBEXTextStyle style)
        {
            valueId = textId;
            TextStyle = style;
        }

        public string value
        {
            get { return _value; }
            set { _value = value; }
        }

        public int valueId
        {
            get { return _valueId; }
            set { _valueId = value; }
        }

        public string FirstColImage
        {
            get { return _firstColImage; }
            set { _firstColImage = value; }
        }

        public ZENREBEXTextStyle TextStyle
        {
            get { return _textStyle; }
            set { _textStyle = value; }
        }

        /// <summary>
        /// Returns only the literal text and ignores valueId, so callers that need resource-based
        /// text must resolve valueId themselves.
        /// </summary>
        public override string ToString()
        {
            return value;
        }
    }
}
