/*
 * Binds a list of rows where each row is itself a list of LabelText shown side by side in the
 * TwoTextOneAmount layout. For each row, GetView builds a horizontal SimpleLabelAndTextAdapter
 * over that row's items and copies every view it produces into the row's ll_columns container. It
 * then sets alternating background drawables by position.
 */
using System.Collections.Generic;

using System.Runtime;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Console = System.Console;
using Object = Java.Lang.Object;

namespace MELROZO
{
    public class HorizontalTextLabelListAdapter : BaseAdapter<List<LabelText>>
    {
        List<List<LabelText>> _items;
        private readonly Context _context;

        public HorizontalTextLabelListAdapter(Context context, List<List<LabelText>> items)
        {
            _context = context;
            this.items = items;
        }

        public List<List<LabelText>> items
        {
            get { return _items; }
            set { _items = value; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override List<LabelText> this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            View view = convertView;
            if (view == null)
            {
                view = LayoutInflater.From(parent.Context)
                   .Inflate(Resource.Layout.TwoTextOneAmount, null);
            }

            // Passing false selects the SimpleLabelAndAmount item layout and skips the separator
            // and info-icon handling, which only apply to vertical lists.
            var simpleLabelAndTextAdapter = new SimpleLabelAndTextAdapter(parent.Context, item, false);
            
            LinearLayout linearLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_columns);
            // A recycled row still holds the previous row's column views, so clearing it first
            // keeps columns from stacking up across binds.
            linearLayout.RemoveAllViews();
            for (int i = 0; i < simpleLabelAndTextAdapter.Count; i++)
            {
                // Passing null as convertView makes the inner adapter inflate a fresh view for
                // each column, because the old children were just removed.
                linearLayout.AddView(simpleLabelAndTextAdapter.GetView(i, null,linearLayout));
            }

            // Rows are striped by parity: for example, position 0 gets bgc2, position 1 gets bgc1,
            // and position 2 gets bgc2 again.
            if (position % 2 == 0)
            {
                view.SetBackgroundResource(Resource.Drawable.bgc2);
            }
            else
            {
                view.SetBackgroundResource(Resource.Drawable.bgc1);
            }

            return view;
        }
    }
}
