// The Android host's stand-in: the swipe-layout library (rows whose hidden buttons a swipe reveals).

namespace Com.Daimajia.Swipe
{
    using Android.Content;
    using Android.Util;
    using Android.Widget;
    using Com.Daimajia.Swipe.Adapters;

    /// <summary>A row that is open (its hidden buttons shown) or closed.</summary>
    public class SwipeLayout : FrameLayout
    {
        public enum Status { Middle, Open, Close }

        internal BaseSwipeAdapter Owner;
        internal int Position = -1;

        public SwipeLayout(Context context) : base(context) { }
        public SwipeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Status OpenStatus { get; private set; } = Status.Close;

        /// <summary>The user swipes the row open.</summary>
        public void Open() { OpenStatus = Status.Open; Owner?.Opened(this); }
        /// <summary>
        /// Open and Close set the status at once and only tell the owning adapter, with no slide
        /// animation and no SwipeListener calls, unlike the library, which animates the surface
        /// view to its new place.
        /// </summary>
        public void Close() { OpenStatus = Status.Close; Owner?.Closed(this); }
        internal void SetStatus(Status status) { OpenStatus = status; }
    }
}

namespace Com.Daimajia.Swipe.Interfaces
{
    public interface ISwipeAdapterInterface : Java.Lang.IJavaObject
    {
        int GetSwipeLayoutResourceId(int position);
    }
}

namespace Com.Daimajia.Swipe.Adapters
{
    using System;
    using System.Collections.Generic;
    using Android.Views;
    using Android.Widget;
    using Com.Daimajia.Swipe.Interfaces;

    /// <summary>Builds a row with GenerateView once, fills it with FillValues on every bind; one row is open at a time.</summary>
    public abstract class BaseSwipeAdapter : BaseAdapter, ISwipeAdapterInterface
    {
        readonly HashSet<int> openItems = new HashSet<int>();
        readonly List<SwipeLayout> shown = new List<SwipeLayout>();

        public abstract int GetSwipeLayoutResourceId(int position);
        public abstract View GenerateView(int position, ViewGroup parent);
        public abstract void FillValues(int position, View convertView);

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var v = convertView ?? GenerateView(position, parent);
            var swipe = v.FindViewById<SwipeLayout>(GetSwipeLayoutResourceId(position)) ?? throw new InvalidOperationException("can not find SwipeLayout in target view");
            swipe.Owner = this;
            swipe.Position = position;
            swipe.SetStatus(openItems.Contains(position) ? SwipeLayout.Status.Open : SwipeLayout.Status.Close);
            if (!shown.Contains(swipe)) shown.Add(swipe);
            FillValues(position, v);
            return v;
        }

        public void CloseItem(int position) => openItems.Remove(position);

        internal void Opened(SwipeLayout layout)
        {
            openItems.Clear();
            openItems.Add(layout.Position);
            foreach (var other in shown) if (other != layout && other.OpenStatus == SwipeLayout.Status.Open) other.SetStatus(SwipeLayout.Status.Close);
        }

        internal void Closed(SwipeLayout layout) => openItems.Remove(layout.Position);
    }
}
