// The Android host's stand-in: contexts, intents and bundles.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using AndroidHost;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000, SingleTop = 0x20000000, NewTask = 0x10000000, ClearTop = 0x04000000,
        ForwardResult = 0x02000000, ReorderToFront = 0x00020000, ClearTask = 0x00008000, NoAnimation = 0x00010000,
        ClearWhenTaskReset = 0x00080000, ExcludeFromRecents = 0x00800000
    }

    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string WindowService = "window";
        public const string LayoutInflaterService = "layout_inflater";

        public virtual Res.Resources Resources => Res.Resources.Instance;
        /// <summary>
        /// When no manifest is found, the fixed name "app" is returned.
        /// </summary>
        public virtual string PackageName => (string)Phone.Manifest()?.Root.Attribute("package") ?? "app";
        public virtual PM.PackageManager PackageManager => new PM.PackageManager();
        public virtual Context ApplicationContext => Phone.Application;
        public string GetString(int resId) => Resources.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] args) => string.Format(Resources.GetString(resId), args.Select(a => (object)a?.ToString()).ToArray());
        public Java.Lang.ICharSequence GetText(int resId) => new Java.Lang.String(GetString(resId));
        /// <summary>The view's styled attributes: the defaults (no theme is applied).</summary>
        public Res.TypedArray ObtainStyledAttributes(Util.IAttributeSet set, int[] attrs) => new Res.TypedArray();

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService: return new Net.ConnectivityManager();
                case InputMethodService: return new Views.InputMethods.InputMethodManager();
                case LayoutInflaterService: return LayoutInflater.From(this);
                case WindowService: return new WindowManagerImpl();
            }
            return null;
        }

        public virtual void StartActivity(Intent intent) => Phone.StartActivity(this, intent, -1);
        public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));
        /// <summary>
        /// The mode is ignored, and each name maps to one in-memory store for the whole process, so
        /// nothing is written to disk or survives a restart.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Get(name);
        public virtual System.IO.Stream OpenFileOutput(string name, FileCreationMode mode) =>
            System.IO.File.Create(System.IO.Path.Combine(FilesDir.AbsolutePath, name));
        public virtual Java.IO.File FilesDir
        {
            // Every context here shares one folder under the system temp path, not a private
            // folder for each app.
            get { var d = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "android-files"); System.IO.Directory.CreateDirectory(d); return new Java.IO.File(d); }
        }
    }

    public enum FileCreationMode { Private = 0, Append = 0x8000 }

    public class ContextWrapper : Context { }

    internal class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay => new Display();
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionSend = "android.intent.action.SEND";
        public const string CategoryHome = "android.intent.category.HOME";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraText = "android.intent.extra.TEXT";

        Bundle extras;
        public Type ComponentType { get; private set; }
        public string Action { get; set; }
        public ActivityFlags Flags { get; set; }
        public Net.Uri Data { get; set; }
        public List<string> Categories { get; } = new List<string>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context context, Type type) { ComponentType = type; }
        /// <summary>
        /// Only the component, action, flags and extras are copied; Data and Categories are not,
        /// unlike Android's copy constructor.
        /// </summary>
        public Intent(Intent other) { ComponentType = other.ComponentType; Action = other.Action; Flags = other.Flags; if (other.extras != null) extras = new Bundle(other.extras); }

        public Bundle Extras => extras == null ? null : new Bundle(extras);
        Bundle E => extras ??= new Bundle();

        public Intent SetClass(Context context, Type type) { ComponentType = type; return this; }
        public Intent AddFlags(ActivityFlags f) { Flags |= f; return this; }
        public Intent SetFlags(ActivityFlags f) { Flags = f; return this; }
        public Intent AddCategory(string c) { Categories.Add(c); return this; }
        public Intent SetAction(string a) { Action = a; return this; }
        /// <summary>
        /// The MIME type is ignored here, where Android would store it and clear Data.
        /// </summary>
        public Intent SetType(string t) { return this; }
        public Intent PutExtra(string key, string value) { E.PutString(key, value); return this; }
        public Intent PutExtra(string key, bool value) { E.PutBoolean(key, value); return this; }
        public Intent PutExtra(string key, int value) { E.PutInt(key, value); return this; }
        public Intent PutExtra(string key, long value) { E.PutLong(key, value); return this; }
        public Intent PutExtra(string key, double value) { E.PutDouble(key, value); return this; }
        public Intent PutExtra(string key, Bundle value) { E.PutBundle(key, value); return this; }
        public Intent PutExtra(string key, string[] value) { E.PutStringArray(key, value); return this; }
        public Intent PutExtra(string key, IParcelable value) { E.PutParcelable(key, value); return this; }
        public Intent PutExtra(string key, Java.IO.ISerializable value) { E.Put(key, value); return this; }
        public Intent PutExtras(Bundle b) { E.PutAll(b); return this; }
        public Intent PutStringArrayListExtra(string key, IList<string> value) { E.PutStringArrayList(key, value); return this; }
        public string GetStringExtra(string key) => extras?.GetString(key);
        public bool GetBooleanExtra(string key, bool def) => extras == null ? def : extras.GetBoolean(key, def);
        public int GetIntExtra(string key, int def) => extras == null ? def : extras.GetInt(key, def);
        public long GetLongExtra(string key, long def) => extras == null ? def : extras.GetLong(key, def);
        public double GetDoubleExtra(string key, double def) => extras == null ? def : extras.GetDouble(key, def);
        public Bundle GetBundleExtra(string key) => extras?.GetBundle(key);
        public string[] GetStringArrayExtra(string key) => extras?.GetStringArray(key);
        public IList<string> GetStringArrayListExtra(string key) => extras?.GetStringArrayList(key);
        public Java.Lang.Object GetParcelableExtra(string key) => extras?.GetParcelable(key);
        public Java.IO.ISerializable GetSerializableExtra(string key) => extras?.Get(key) as Java.IO.ISerializable;
        public bool HasExtra(string key) => extras != null && extras.ContainsKey(key);
        public void RemoveExtra(string key) => extras?.Remove(key);
    }

    public interface IDialogInterface : Java.Lang.IJavaObject { void Dismiss(); void Cancel(); }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public interface IDialogInterfaceOnClickListener : Java.Lang.IJavaObject { void OnClick(IDialogInterface dialog, int which); }
    public interface IDialogInterfaceOnDismissListener : Java.Lang.IJavaObject { void OnDismiss(IDialogInterface dialog); }
    public interface IDialogInterfaceOnCancelListener : Java.Lang.IJavaObject { void OnCancel(IDialogInterface dialog); }

    public interface ISharedPreferences : Java.Lang.IJavaObject
    {
        string GetString(string key, string def);
        bool GetBoolean(string key, bool def);
        int GetInt(string key, int def);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : Java.Lang.IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    internal class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
    {
        static readonly Dictionary<string, SharedPreferences> all = new Dictionary<string, SharedPreferences>();
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal static SharedPreferences Get(string name) { lock (all) return all.TryGetValue(name, out var p) ? p : all[name] = new SharedPreferences(); }
        public string GetString(string key, string def) => values.TryGetValue(key, out var v) ? (string)v : def;
        public bool GetBoolean(string key, bool def) => values.TryGetValue(key, out var v) ? (bool)v : def;
        public int GetInt(string key, int def) => values.TryGetValue(key, out var v) ? (int)v : def;
        /// <summary>
        /// Edit returns the store itself, so each Put or Clear takes effect at once; unlike
        /// Android, nothing waits for Commit or Apply, which always succeeds or does nothing.
        /// </summary>
        public ISharedPreferencesEditor Edit() => this;
        public ISharedPreferencesEditor PutString(string key, string value) { values[key] = value; return this; }
        public ISharedPreferencesEditor PutBoolean(string key, bool value) { values[key] = value; return this; }
        public ISharedPreferencesEditor PutInt(string key, int value) { values[key] = value; return this; }
        public ISharedPreferencesEditor Clear() { values.Clear(); return this; }
        public bool Commit() => true;
        public void Apply() { }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4, Nosensor = 5 }
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
    [Flags] public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400, KeyboardHidden = 0x20, Keyboard = 0x10 }
    [Flags] public enum PackageInfoFlags { MetaData = 0x80, Activities = 1 }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        public string PackageName { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        /// <summary>Reads the package's version from the app's manifest.</summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var root = Phone.Manifest()?.Root;
            System.Xml.Linq.XNamespace android = "http://schemas.android.com/apk/res/android";
            return new PackageInfo
            {
                PackageName = (string)root?.Attribute("package") ?? packageName,
                VersionName = (string)root?.Attribute(android + "versionName"),
                VersionCode = int.TryParse((string)root?.Attribute(android + "versionCode"), out var c) ? c : 0
            };
        }

        public class NameNotFoundException : Java.Lang.Exception { }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();
        public string GetString(int id) => Phone.GetString(id);
        public string GetString(int id, params Java.Lang.Object[] args) => string.Format(Phone.GetString(id), args.Select(a => (object)a?.ToString()).ToArray());
        public string[] GetStringArray(int id) => Phone.GetStringArray(id);
        /// <summary>The value of Resource.&lt;defType&gt;.&lt;name&gt; in the app, or 0 when it has none.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            // defPackage is ignored, and the name is looked up only among the app's own Resource
            // classes.
            var f = Phone.ResourceClass(char.ToUpper(defType[0]) + defType.Substring(1))?.GetField(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            return f == null ? 0 : (int)f.GetValue(null);
        }
        public string GetText(int id) => Phone.GetString(id);
        public Java.Lang.ICharSequence GetTextFormatted(int id) => new Java.Lang.String(Phone.GetString(id));
        public Graphics.Color GetColor(int id) => Graphics.Color.ParseColor(Phone.GetColor(id));
        public Graphics.Color GetColor(int id, Theme theme) => GetColor(id);
        public Graphics.Drawables.Drawable GetDrawable(int id) => new Graphics.Drawables.Drawable { ResourceId = id };
        public Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);
        /// <summary>
        /// Unlike Android, which reads the resource's real value, dimensions here are always 1,
        /// integers 0 and raw resources an empty stream.
        /// </summary>
        public float GetDimension(int id) => 1;
        public int GetDimensionPixelSize(int id) => 1;
        public int GetInteger(int id) => 0;
        public System.IO.Stream OpenRawResource(int id) => new System.IO.MemoryStream();
        public Util.DisplayMetrics DisplayMetrics => new Util.DisplayMetrics();
        public Configuration Configuration => new Configuration();

        public class Theme : Java.Lang.Object { }
    }

    public class Configuration : Java.Lang.Object { public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default; }

    public class TypedArray : Java.Lang.Object
    {
        /// <summary>
        /// Unlike Android, which reads the values of the styled attributes, every getter here
        /// returns the supplied default (and GetString returns null), and Recycle does nothing.
        /// </summary>
        public int GetInt(int index, int def) => def;
        public Graphics.Color GetColor(int index, int def) => new Graphics.Color(def);
        public string GetString(int index) => null;
        public bool GetBoolean(int index, bool def) => def;
        public float GetDimension(int index, float def) => def;
        public void Recycle() { }
    }

    public class ColorStateList : Java.Lang.Object
    {
        /// <summary>
        /// The colour is ignored; the list returned holds no colour.
        /// </summary>
        public static ColorStateList ValueOf(Graphics.Color color) => new ColorStateList();
    }
}
