// The Android host's stand-in: dialogs and toasts, recorded on the phone for the user to see and answer.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidHost;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        readonly FrameLayout content;
        public Dialog(Context context) { Context = context; Owner = context as Activity ?? Phone.Top; content = new FrameLayout(context); }
        public Dialog(Context context, int theme) : this(context) { }
        public Context Context { get; }
        public Activity Owner { get; }
        public bool Cancelable { get; private set; } = true;
        public bool IsShowing => Phone.Dialogs.Contains(this);
        /// <summary>
        /// Each read makes a new Window for the owning activity in this stub; Android gives the
        /// dialog its one window.
        /// </summary>
        public Window Window => new Window(Owner);
        /// <summary>The dialog's custom view, when it has one.</summary>
        public View ContentView => content.ChildCount > 0 ? content : null;
        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public event EventHandler ShowEvent;

        /// <summary>
        /// Calling Show on a dialog that is already showing fires ShowEvent again here; Android
        /// only makes it visible again, without the show listener.
        /// </summary>
        public virtual void Show() { Phone.Show(this); ShowEvent?.Invoke(this, EventArgs.Empty); }
        public virtual void Dismiss() { if (IsShowing) { Phone.Hide(this); DismissEvent?.Invoke(this, EventArgs.Empty); } }
        public virtual void Cancel() { CancelEvent?.Invoke(this, EventArgs.Empty); Dismiss(); }
        public void Hide() => Phone.Hide(this);
        public void SetCancelable(bool flag) { Cancelable = flag; }
        /// <summary>
        /// Ignored in this stub; on Android a touch outside the dialog cancels it when this is
        /// true.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool flag) { }
        public virtual void SetTitle(string title) { TitleText = title; }
        public string TitleText { get; protected set; }
        public virtual void SetContentView(int layoutResId) { content.RemoveAllViews(); LayoutInflater.From(Context).Inflate(layoutResId, content, true); }
        public virtual void SetContentView(View view) { content.RemoveAllViews(); if (view != null) content.AddView(view); }
        public T FindViewById<T>(int id) where T : View => content.FindViewById<T>(id);
        public View FindViewById(int id) => content.FindViewById(id);
        public bool RequestWindowFeature(int feature) => true;
        public bool RequestWindowFeature(WindowFeatures feature) => true;
    }

    public class AlertDialog : Dialog
    {
        /// <summary>The dialog's buttons in order: label, and what a press does.</summary>
        public readonly List<KeyValuePair<string, Action>> Buttons = new List<KeyValuePair<string, Action>>();
        public string MessageText { get; private set; }
        public string[] Items { get; private set; }
        EventHandler<DialogClickEventArgs> itemHandler;
        readonly Dictionary<int, Button> buttonViews = new Dictionary<int, Button>();

        public AlertDialog(Context context) : base(context) { }
        public void SetMessage(string message) { MessageText = message; }
        public void SetIcon(int resId) { }
        public void SetView(View view) => SetContentView(view);

        void AddButton(int which, string label, Action action)
        {
            // Buttons are matched by label in this stub, so two buttons with the same text leave
            // only the last one; Android keeps one button per position (which).
            Buttons.RemoveAll(b => b.Key == label);
            if (label != null) Buttons.Add(new KeyValuePair<string, Action>(label, action));
            var view = new Button(Context) { Text = label };
            view.Click += (s, e) => Press(label);
            buttonViews[which] = view;
        }

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) =>
            AddButton(-1, text, () => { handler?.Invoke(this, new DialogClickEventArgs(-1)); Dismiss(); });
        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) =>
            AddButton(-2, text, () => { handler?.Invoke(this, new DialogClickEventArgs(-2)); Dismiss(); });
        public void SetButton3(string text, EventHandler<DialogClickEventArgs> handler) =>
            AddButton(-3, text, () => { handler?.Invoke(this, new DialogClickEventArgs(-3)); Dismiss(); });
        public void SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler) =>
            AddButton(which, text, () => { handler?.Invoke(this, new DialogClickEventArgs(which)); Dismiss(); });
        /// <summary>
        /// Gives the button even before Show in this stub; Android returns null until the dialog
        /// has been created or shown.
        /// </summary>
        public Button GetButton(int which) => buttonViews.TryGetValue(which, out var b) ? b : null;

        internal void SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { Items = items; itemHandler = handler; }

        /// <summary>The user taps the button with this label; false when there is none.</summary>
        public bool Press(string label)
        {
            var b = Buttons.FirstOrDefault(x => string.Equals(x.Key, label, StringComparison.OrdinalIgnoreCase));
            if (b.Key == null) return false;
            b.Value?.Invoke();
            return true;
        }

        /// <summary>The user taps the item at this position of the dialog's list.</summary>
        public void PickItem(int position) { itemHandler?.Invoke(this, new DialogClickEventArgs(position)); Dismiss(); }

        public class Builder
        {
            protected readonly Context context;
            string title, message, positive, negative, neutral;
            EventHandler<DialogClickEventArgs> onPositive, onNegative, onNeutral, onItem;
            string[] items;
            View view;
            bool cancelable = true;

            public Builder(Context context) { this.context = context; }
            public Builder(Context context, int theme) : this(context) { }
            public Builder SetTitle(string text) { title = text; return this; }
            public Builder SetTitle(int resId) { title = context.GetString(resId); return this; }
            public Builder SetMessage(string text) { message = text; return this; }
            public Builder SetMessage(int resId) { message = context.GetString(resId); return this; }
            public Builder SetIcon(int resId) => this;
            public Builder SetCancelable(bool flag) { cancelable = flag; return this; }
            public Builder SetView(View v) { view = v; return this; }
            public Builder SetView(int layoutResId) { view = LayoutInflater.From(context).Inflate(layoutResId, null); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { positive = text; onPositive = handler; return this; }
            public Builder SetPositiveButton(int resId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(context.GetString(resId), handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { negative = text; onNegative = handler; return this; }
            public Builder SetNegativeButton(int resId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(context.GetString(resId), handler);
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { neutral = text; onNeutral = handler; return this; }
            public Builder SetItems(string[] list, EventHandler<DialogClickEventArgs> handler) { items = list; onItem = handler; return this; }

            public AlertDialog Create()
            {
                var d = new AlertDialog(context);
                Fill(d);
                return d;
            }

            protected void Fill(AlertDialog d)
            {
                d.SetTitle(title);
                d.SetMessage(message);
                d.SetCancelable(cancelable);
                if (view != null) d.SetView(view);
                if (items != null) d.SetItems(items, onItem);
                if (positive != null) d.SetButton(positive, onPositive);
                if (negative != null) d.SetButton2(negative, onNegative);
                if (neutral != null) d.SetButton3(neutral, onNeutral);
            }

            public AlertDialog Show() { var d = Create(); d.Show(); return d; }
        }
    }

    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public bool Indeterminate { get; set; }
        public ProgressDialogStyle ProgressStyle { get; private set; }
        public void SetProgressStyle(ProgressDialogStyle style) { ProgressStyle = style; }
        /// <summary>
        /// The indeterminate argument is ignored in this stub and Indeterminate stays false;
        /// Android applies it to the dialog.
        /// </summary>
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate = true, bool cancelable = false)
        {
            var d = new ProgressDialog(context);
            d.SetTitle(title); d.SetMessage(message); d.SetCancelable(cancelable); d.Show();
            return d;
        }
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.GetString(resId));
        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => new Toast(text?.ToString());
        public void Show() => Phone.Toast(text);
        public void SetGravity(GravityFlags gravity, int x, int y) { }
    }
}
