/*
 * Binds LabelText items into label/value views. It uses a vertical layout with a separator and an
 * info button, or a horizontal label/amount layout. Each bind records the view's height in the
 * item's ItemHeight. When the parent is an ExpandedListView, a check posted after layout refines
 * that height. UpdateListHeight then sums the ItemHeight values and resizes the parent to the
 * total, so the list's height follows its content. Item heights live on the LabelText objects,
 * while the last applied total lives in _itemHeight.
 */
using System.Collections.Generic;

using System.Runtime;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Console = System.Console;
using Object = Java.Lang.Object;

namespace MELROZO
{
    public class SimpleLabelAndTextAdapter : BaseAdapter<LabelText>
    {
        List<LabelText> _items;
        private Context _context;
        /// <summary>
        /// Holds the last total height applied to the parent by UpdateListHeight, not the height of
        /// a single item.
        /// </summary>
        private int _itemHeight;
        private bool _isVertical;
        /// <summary>
        /// Defaults to the vertical layout, and the constructor switches to SimpleLabelAndAmount
        /// when IsVertical is false.
        /// </summary>
        private int _itemLayoutId = Resource.Layout.SimpleLabelAndText;

        public SimpleLabelAndTextAdapter(Context context, List<LabelText> items, bool IsVertical = true)
        {
            _context = context;
            _items = items;
            _isVertical = IsVertical;
            if (!IsVertical)
            {
                _itemLayoutId = Resource.Layout.SimpleLabelAndAmount;
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override LabelText this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var currentItem = _items[position];
            View view = convertView;
            if (view == null)
            {
                view = LayoutInflater.From(parent.Context)
              .Inflate(_itemLayoutId, null);
                // The click handler is attached only when the view is first inflated. It reads the
                // item from the view's tag when tapped, so a recycled view runs its current item.
                if (_isVertical)
                {
                    view.FindViewById<View>(Resource.Id.img_info).Click+= delegate
                    {
                        var tappedItem = ((HolderObject<LabelText>)view.Tag).Content;
                        if (tappedItem.InfoAction != null)
                        {
                            tappedItem.InfoAction();
                        }
                    };
                }
            }

            // Only the vertical layout has the separator and the info container, so these lookups
            // are skipped for horizontal items.
            if (_isVertical)
            {
                if (currentItem.HasSeparator)
                {
                    view.FindViewById<View>(Resource.Id.ll_separator).Visibility = ViewStates.Visible;
                }
                else
                {
                    view.FindViewById<View>(Resource.Id.ll_separator).Visibility = ViewStates.Gone;
                }
                
                if (currentItem.InfoAction != null)
                {
                    view.FindViewById<View>(Resource.Id.fl_topDetailInfo).Visibility = ViewStates.Visible; ;
                }
                else
                {
                    view.FindViewById<View>(Resource.Id.fl_topDetailInfo).Visibility = ViewStates.Gone; ;
                }
            }

            // The tag is replaced on every bind, which is what lets the click handler attached at
            // inflation act on the item currently shown.
            view.Tag = new HolderObject<LabelText>(currentItem);
            // Measure(0, 0) passes an unspecified spec, so the view reports its natural height.
            // ItemHeight only grows here: for example, a stored 40 and a measured 60 become 60,
            // while a measured 30 leaves 40.
            view.Measure(0, 0);
            if (currentItem.ItemHeight < view.MeasuredHeight)
            {
                currentItem.ItemHeight = view.MeasuredHeight;
            }

            if (parent is ExpandedListView)
            {
                HolderObject<LabelText> holder = (HolderObject<LabelText>)view.Tag;
                // The posted action runs after layout, when view.Height holds the real height.
                // Adding the divider height makes the sum across items match the list's content
                // height. Any difference, including a smaller height, overwrites ItemHeight and
                // forces a resize.
                view.Post(() =>
                {
                    int itemHeight = view.Height + ((ListView)parent).DividerHeight;
                    if (itemHeight != holder.Content.ItemHeight)
                    {
                        holder.Content.ItemHeight = itemHeight;
                        UpdateListHeight(parent, true);
                    }
                });
            }
            TextView labelTextView;
            TextView valueTextView = ViewRenderUtil.UpdateTextView(view, Resource.Id.tv_value, ZENREBEXStringUtil.GetNonEmptyDisplayText(currentItem.Value));
            // A positive LabelId takes the label from string resources. Otherwise the raw Key is
            // shown without the non-empty display substitution.
            if (currentItem.LabelId > 0)
            {
                labelTextView = ViewRenderUtil.UpdateTextView(view, Resource.Id.tv_labelKey, ZENREBEXStringUtil.GetNonEmptyDisplayText(_context.GetString(currentItem.LabelId)));
            }
            else
            {
                labelTextView = ViewRenderUtil.UpdateTextView(view, Resource.Id.tv_labelKey, currentItem.Key);
            }
            
            // A positive TextId overrides the Value text already written to tv_value.
            if (currentItem.TextId > 0)
            {
                valueTextView.Text = _context.GetString(currentItem.TextId);
            }

            // Styles are applied after all text is set, so they act on the final content.
            ViewRenderUtil.DecorateTextView(valueTextView, currentItem.ValueStyle);
            ViewRenderUtil.DecorateTextView(labelTextView, currentItem.LabelStyle);
            return view;
        }

        /// <summary>
        /// Does nothing when the list is null or empty. When forceUpdate is false, it resizes only
        /// if the sum grows past the last applied total and past the parent's minimum height. For
        /// example, item heights 50 and 60 give 110, and with a last total of 100 and a minimum of
        /// 100 the parent becomes 110.
        /// </summary>
        public void UpdateListHeight(ViewGroup parent, bool forceUpdate = false)
        {
            int totalHeight = 0;

            if (_items != null)
            {
                if (_items.Count > 0)
                {
                    foreach (var item in _items)
                    {
                        totalHeight += item.ItemHeight;
                    }

                    if (forceUpdate || (_itemHeight < totalHeight && totalHeight > parent.MinimumHeight))
                    {
                        _itemHeight = totalHeight;
                        ViewLayoutUtil.SetViewHeight(parent, _itemHeight);
                        // Raising the minimum height as well means a later unforced call must
                        // exceed this new total before it can apply.
                        parent.SetMinimumHeight(_itemHeight);
                    }

                }
            }
        }
    }
}
