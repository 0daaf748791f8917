// The Android host's stand-in: windows, menus, keys and the system's own resources.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.App;
using AndroidHost;

namespace Android.Views
{
    public enum WindowFeatures { NoTitle = 1, ActionBar = 8, ActionBarOverlay = 9, IndeterminateProgress = 5 }
    [Flags] public enum WindowManagerFlags { Secure = 0x2000, Fullscreen = 0x400, KeepScreenOn = 0x80, DrawsSystemBarBackgrounds = unchecked((int)0x80000000), TranslucentStatus = 0x4000000, NotTouchable = 0x10 }
    [Flags] public enum SoftInput { StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5, AdjustResize = 0x10, AdjustPan = 0x20, AdjustNothing = 0x30, StateUnspecified = 0 }
    [Flags] public enum GravityFlags { NoGravity = 0, Top = 48, Bottom = 80, Left = 3, Right = 5, CenterVertical = 16, CenterHorizontal = 1, Center = 17, Start = 8388611, End = 8388613, FillHorizontal = 7 }
    public enum Keycode { Back = 4, Enter = 66, Menu = 82, Del = 67 }
    public enum KeyEventActions { Down = 0, Up = 1 }

    public class KeyEvent : Java.Lang.Object { public KeyEventActions Action { get; set; } public Keycode KeyCode { get; set; } }
    public class MotionEvent : Java.Lang.Object { public MotionEventActions Action { get; set; } public float GetX() => 0; public float GetY() => 0; public float RawX => 0; public float RawY => 0; }
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

    public interface IWindowManager : Java.Lang.IJavaObject { Display DefaultDisplay { get; } }
    public class Display : Java.Lang.Object
    {
        /// <summary>
        /// Fixed at 1080 by 1920 in this stub whatever the device, while Android's Display reports
        /// the real screen size.
        /// </summary>
        public int Width => 1080;
        public int Height => 1920;
        public void GetMetrics(Android.Util.DisplayMetrics m) { }
        public void GetSize(Android.Graphics.Point p) { p.X = 1080; p.Y = 1920; }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(-1, -1) { }
        public WindowManagerFlags Flags { get; set; }
        public GravityFlags Gravity { get; set; }
        public float DimAmount { get; set; }
        public SoftInput SoftInputMode { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        readonly Activity activity;
        public Window(Activity activity) { this.activity = activity; }
        public WindowManagerFlags Flags { get; private set; }
        public View DecorView => activity?.Decor;
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
        public void AddFlags(WindowManagerFlags f) => Flags |= f;
        public void ClearFlags(WindowManagerFlags f) => Flags &= ~f;
        public void SetFlags(WindowManagerFlags f, WindowManagerFlags mask) => Flags = (Flags & ~mask) | f;
        /// <summary>
        /// These window calls do nothing in this stub, while on Android they change the window's
        /// input mode, layout, gravity, background, status bar or features.
        /// </summary>
        public void SetSoftInputMode(SoftInput mode) { }
        public void SetLayout(int w, int h) { }
        public void SetGravity(GravityFlags g) { }
        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable d) { }
        public void SetBackgroundDrawableResource(int id) { }
        public void SetStatusBarColor(Android.Graphics.Color c) { }
        public void RequestFeature(WindowFeatures f) { }
    }

    public interface IMenu : Java.Lang.IJavaObject
    {
        IMenuItem FindItem(int id);
        IMenuItem Add(string title);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem GetItem(int index);
        int Size();
        void Clear();
    }

    public interface ISubMenu : IMenu { }

    public interface IMenuItem : Java.Lang.IJavaObject
    {
        int ItemId { get; }
        string TitleFormatted { get; }
        bool IsVisible { get; }
        bool IsChecked { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetChecked(bool check);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetTitle(string title);
        IMenuItem SetIcon(int resId);
    }

    public class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; set; }
        public string Title { get; set; }
        public string TitleFormatted => Title;
        public bool IsVisible { get; set; } = true;
        public bool IsChecked { get; set; }
        public bool IsEnabled { get; set; } = true;
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
        public IMenuItem SetChecked(bool check) { IsChecked = check; return this; }
        public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
        public IMenuItem SetTitle(string title) { Title = title; return this; }
        /// <summary>
        /// The icon id is ignored here, while Android shows the given drawable on the item.
        /// </summary>
        public IMenuItem SetIcon(int resId) => this;
        public override string ToString() => Title;
    }

    public class Menu : Java.Lang.Object, IMenu
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        public readonly List<MenuItem> Items = new List<MenuItem>();
        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        public IMenuItem Add(string title) { var i = new MenuItem { Title = title }; Items.Add(i); return i; }
        /// <summary>
        /// groupId and order are dropped here, so items stay in the order they were added, while
        /// Android groups items and sorts them by order.
        /// </summary>
        public IMenuItem Add(int groupId, int itemId, int order, string title) { var i = new MenuItem { ItemId = itemId, Title = title }; Items.Add(i); return i; }
        public IMenuItem GetItem(int index) => Items[index];
        public int Size() => Items.Count;
        public void Clear() => Items.Clear();

        internal static void Load(Menu menu, string path)
        {
            foreach (var item in XDocument.Load(path).Descendants("item"))
            {
                var id = (string)item.Attribute(android + "id");
                menu.Items.Add(new MenuItem
                {
                    ItemId = id == null ? 0 : Phone.ResourceId("Id", id.Substring(id.IndexOf('/') + 1)),
                    Title = Phone.ResolveText((string)item.Attribute(android + "title")),
                    IsVisible = (string)item.Attribute(android + "visible") != "false",
                    IsChecked = (string)item.Attribute(android + "checked") == "true"
                });
            }
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }
    public enum ShowFlags { Implicit = 1, Forced = 2 }
    public enum ImeAction { Done = 6, Next = 5, Go = 2, Search = 3, Send = 4 }

    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>
        /// The keyboard calls here do nothing, and HideSoftInputFromWindow and ShowSoftInput always
        /// give true, while Android's hide, show or toggle the keyboard.
        /// </summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder token, HideSoftInputFlags flags) => true;
        public bool ShowSoftInput(View view, ShowFlags flags) => true;
        public void ToggleSoftInput(ShowFlags show, HideSoftInputFlags hide) { }
    }
}

namespace Android
{
    /// <summary>The system's own resources (android.R).</summary>
    public static class Resource
    {
        public static class Layout
        {
            public const int SimpleSpinnerItem = 0x01090008;
            public const int SimpleSpinnerDropDownItem = 0x01090009;
            public const int SimpleListItem1 = 0x01090003;
            public const int SimpleListItem2 = 0x01090004;
            public const int SimpleListItemSingleChoice = 0x01090011;
            public const int SimpleDropDownItem1Line = 0x0109000a;
            public const int SelectDialogItem = 0x01090011 + 1;

            internal static Views.View Inflate(Context context, int id)
            {
                // Any system layout id yields a single TextView with id Text1 here, while on
                // Android SimpleListItem2, for one, holds both Text1 and Text2.
                if ((id >> 24) != 0x01) return null;
                var text = new Widget.TextView(context) { Id = Id.Text1 };
                return text;
            }
        }

        public static class Id
        {
            public const int Text1 = 0x01020014;
            public const int Text2 = 0x01020015;
            public const int Home = 0x0102002c;
            public const int Content = 0x01020002;
            internal static int ByName(string name) => name == "text1" ? Text1 : name == "text2" ? Text2 : name == "content" ? Content : Home;
        }

        public static class Color { public const int Transparent = 0x0106000d; public const int White = 0x01060000; public const int Black = 0x0106000c; }
        public static class Attribute { public const int StateChecked = 0x010100a0; public const int StatePressed = 0x010100a7; }
        public static class Style { public const int ThemeHoloLightDialogNoActionBar = 0x0103000d; }
        public static class Drawable { public const int IcDialogAlert = 0x01080027; }
    }
}
