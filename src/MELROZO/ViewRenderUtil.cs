/*
 * Turns amount text fields into currency inputs, fills and styles text views, builds
 * label-and-text rows, and shows field errors. InitAmountInput gives a field its starting text and
 * hooks AmountInput_TextChanged. On every edit that handler strips the text to digits, reads them
 * as cents and rewrites the field through the shared DecimalFormat. GetDoubleValue reads a field
 * back on the same cents scale, so formatted text and parsed value agree.
 */
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using System.Text.RegularExpressions;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Support.V4.Content;
using System.Collections.Generic;
using Java.Text;
using System;

namespace MELROZO
{
    public static class ViewRenderUtil
    {
        public static string MIN_AMOUNT = "0.00";
        /// <summary>
        /// The pattern groups thousands and always shows two decimals. It is shared by every amount
        /// field through FormatAmount.
        /// </summary>
        private static DecimalFormat _DecimalFormat = new DecimalFormat("#,##0.00");
        private static string _CurrencyDefaultText = "0.00";


        public static EditText InitAmountInput(Activity c, int id,string minAmount = null)
        {
            var view = c.FindViewById<EditText > (id);
            InitAmountInput(view, minAmount);
            return view;
        }

        /// <summary>
        /// Each call adds another handler subscription, so hooking the same field twice makes every
        /// edit reformat twice.
        /// </summary>
        public static void InitAmountInput(EditText amountInput, string minAmount = null)
        {
            amountInput.Text = minAmount ?? MIN_AMOUNT;
            amountInput.TextChanged += AmountInput_TextChanged;
        }

        /// <summary>
        /// Example: appending 5 to "48,500.00" gives digits "48500005", which is 485000.05 and is
        /// shown as "485,000.05".
        /// </summary>
        private static void AmountInput_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            var editText = (EditText)sender;
            var text = editText.Text;
            if (!string.IsNullOrEmpty(text))
            {
                // The handler is detached while the formatted text is written back. Otherwise that
                // write would raise TextChanged again from inside itself.
                editText.TextChanged -= AmountInput_TextChanged;
                editText.Text = FormatCurrency(text);
                editText.TextChanged += AmountInput_TextChanged;
                // Moves the cursor to the end so the next typed digit lands in the lowest cents
                // place.
                editText.SetSelection(editText.Text.Length);
            }
            else
            {
                // This write keeps the handler attached, so it fires once more on "0.00". That
                // call takes the non-empty branch and rewrites "0.00" with the handler detached,
                // which ends the chain.
                editText.Text = _CurrencyDefaultText;
                editText.SetSelection(editText.Text.Length);
            }
        }

        public static TextView UpdateTextView(Activity c, int viewId, string text)
        {
            TextView view = c.FindViewById<TextView>(viewId);
            view.Text = text;
            return view;
        }
        public static TextView UpdateTextView(Activity c, int viewId, int textId)
        {
            TextView view = c.FindViewById<TextView>(viewId);
            view.Text = c.GetString(textId) ;
            return view;
        }
        public static TextView UpdateTextView(Android.Views.View c, int viewId, int textId)
        {
            TextView view = c.FindViewById<TextView>(viewId);
            view.Text = c.Resources.GetString(textId);
            return view;
        }

        public static TextView UpdateTextView(Android.Views.View c, int viewId, string text)
        {
            TextView view = c.FindViewById<TextView>(viewId);
            view.Text = text;
            return view;
        }

        public static void DecorateTextView(TextView view,ZENREBEXTextStyle style)
        {
            if (style != null)
            {
                // Only explicitly set values change the text color; otherwise the view keeps its
                // current color.
                if (style.Color.HasValue)
                {
                    view.SetTextColor(style.Color.Value);
                }
                if (style.IsFormattedContent)
                {
                    // Parses the view's current text as HTML, so the text must already be set
                    // before this is called.
                    view.TextFormatted = Android.Text.Html.FromHtml(view.Text);
                }
                view.SetTypeface(null, style.TypeFace);
            }
        }

        private static string   RemoveNonNumeric(string a )
        {
            if (a != null)
            {
                // Keeps only digits: the amount fields count typed digits as cents, so the dot,
                // grouping commas and currency signs are dropped before parsing ("48,500.00" and a
                // digit typed after it stay on the cents scale).
                return Regex.Replace(a, "[^0-9]", "");
            }
            return "";
        }

        public static string FormatCurrency(string Value)
        {
            if (Value != null)
            {
                string strValue = RemoveNonNumeric(Value);
                double va = .0;
                // Input with no digits leaves an empty string, which fails TryParse and falls
                // through to "0.00".
                if ( double.TryParse( strValue, out va)) return FormatAmount(va);
            }
            return _CurrencyDefaultText;
        }

        public static double GetDoubleValue(string Value)
        {
            if (Value != null)
            {
                try
                {
                    // Uses the same cents scale as FormatCurrency, so "1,234.56" becomes digits
                    // "123456" and returns 1234.56. An empty digit string throws inside Parse and
                    // is caught, giving 0.
                    return double.Parse(RemoveNonNumeric(Value)) / 100;
                }
                catch (Exception)
                {
                    return .0;
                }
            }
            return .0;
        }

        public static void SetListViewLabelText(BaseActivity ctx, List<LabelText> datas, bool autoHeight, ListView _BaseListView, bool _HasSeparator)
        {
            // A null list view makes the whole call a no-op.
            if (_BaseListView != null)
            {
                _BaseListView.Visibility = Android.Views.ViewStates.Visible;
                if (_HasSeparator)
                {                  
                    _BaseListView.Divider = new ColorDrawable(new Color(ContextCompat.GetColor(ctx,Resource.Drawable.colorGreyLine)));
                    _BaseListView.DividerHeight = _BaseListView.Context.Resources.GetDimensionPixelSize(Resource.Dimension.divider_height);
                }
                _BaseListView.Adapter = new SimpleLabelAndTextAdapter(ctx,datas, true);
                // When autoHeight is false, the list's height is set by ViewLayoutUtil after the
                // adapter is attached.
                if (autoHeight == false)
                {
                    ViewLayoutUtil.UpdateListViewHeight(_BaseListView);
                }
            }
        }

        public static void SetLinenearLabelText(BaseActivity ctx, List<LabelText> datas, LinearLayout BaseLinearView)
        {
            BaseLinearView.Visibility = Android.Views.ViewStates.Visible;
            var adapter = new SimpleLabelAndTextAdapter(ctx, datas, true);
            // Old children are cleared so repeated calls replace the rows instead of appending to
            // them.
            BaseLinearView.RemoveAllViews();
            for (int i = 0; i < adapter.Count; i++)
            {
                // Each row is inflated fresh, with no view recycling, because the layout keeps
                // every row.
                BaseLinearView.AddView(adapter.GetView(i, null, BaseLinearView));
            }
        }
        public static void SetLinenearLabelText(BaseActivity ctx, List<List<LabelText>> datas, LinearLayout BaseLinearView)
        {
            BaseLinearView.Visibility = Android.Views.ViewStates.Visible;
            // Each inner list becomes one horizontal row of this adapter.
            var adapter = new HorizontalTextLabelListAdapter(ctx, datas);
            BaseLinearView.RemoveAllViews();
            for (int i = 0; i < adapter.Count; i++)
            {
                BaseLinearView.AddView(adapter.GetView(i, null, BaseLinearView));
            }
        }

        /// <summary>
        /// format a currency
        /// </summary>
        /// <param name="amount">amount</param>
        private static string FormatAmount(double amount)
        {
            // The input is a count of cents, so it is divided by 100 before formatting.
            return _DecimalFormat.Format(amount / 100);
        }

        public static void AddErrorTextOnView(TextView view, string error)
        {
            var parent = view.Parent;
            // Inside a SugarLayout, the error is shown through its TextInputLayout and that
            // layout's error area is switched on or off. A null error clears it.
            if (parent as SugarLayout != null)
            {
                TextInputLayout layout = ((SugarLayout)parent).GetLayout();
                if (error != null)
                {
                    layout.ErrorEnabled = true;
                    view.Error = error;
                }else
                {
                    layout.ErrorEnabled = false;
                    view.Error = null;
                }
                return;
            }
            // Outside a SugarLayout, the error goes straight onto the view; null clears it.
            view.Error = error;
        }
    }
}
