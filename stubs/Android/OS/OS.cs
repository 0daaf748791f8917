// The Android host's stand-in: bundles, handlers and the build info.
using System;
using System.Collections.Generic;
using AndroidHost;

namespace Android.OS
{
    public interface IParcelable : Java.Lang.IJavaObject { }
    public interface IBinder : Java.Lang.IJavaObject { }

    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public Bundle() { }
        public Bundle(Bundle other) { if (other != null) foreach (var kv in other.values) values[kv.Key] = kv.Value; }
        public ICollection<string> KeySet() => values.Keys;
        public bool ContainsKey(string key) => values.ContainsKey(key);
        public void Remove(string key) => values.Remove(key);
        public bool IsEmpty => values.Count == 0;
        public int Size() => values.Count;
        internal void Put(string key, object value) => values[key] = value;
        internal object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
        public void PutAll(Bundle b) { if (b != null) foreach (var kv in b.values) values[kv.Key] = kv.Value; }
        public void PutString(string key, string value) => values[key] = value;
        public void PutBoolean(string key, bool value) => values[key] = value;
        public void PutInt(string key, int value) => values[key] = value;
        public void PutLong(string key, long value) => values[key] = value;
        public void PutDouble(string key, double value) => values[key] = value;
        public void PutBundle(string key, Bundle value) => values[key] = value;
        public void PutStringArray(string key, string[] value) => values[key] = value;
        public void PutStringArrayList(string key, IList<string> value) => values[key] = value;
        public void PutParcelable(string key, IParcelable value) => values[key] = value;
        public void PutSerializable(string key, Java.IO.ISerializable value) => values[key] = value;
        public string GetString(string key) => Get(key) as string;
        public string GetString(string key, string def) => Get(key) as string ?? def;
        public bool GetBoolean(string key) => GetBoolean(key, false);
        public bool GetBoolean(string key, bool def) => Get(key) is bool b ? b : def;
        public int GetInt(string key) => GetInt(key, 0);
        public int GetInt(string key, int def) => Get(key) is int i ? i : def;
        public long GetLong(string key) => GetLong(key, 0);
        /// <summary>
        /// An int stored under the key is read as a long here, where Android returns the default
        /// for a value of another type.
        /// </summary>
        public long GetLong(string key, long def) => Get(key) is long l ? l : Get(key) is int i ? i : def;
        public double GetDouble(string key) => GetDouble(key, 0);
        public double GetDouble(string key, double def) => Get(key) is double d ? d : def;
        public Bundle GetBundle(string key) => Get(key) as Bundle;
        public string[] GetStringArray(string key) => Get(key) as string[];
        public IList<string> GetStringArrayList(string key) => Get(key) as IList<string>;
        public Java.Lang.Object GetParcelable(string key) => Get(key) as Java.Lang.Object;
        public Java.IO.ISerializable GetSerializable(string key) => Get(key) as Java.IO.ISerializable;
    }

    public class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
        public static Looper MyLooper() => MainLooper;
    }

    public class Message : Java.Lang.Object { public int What { get; set; } public Java.Lang.Object Obj { get; set; } }

    /// <summary>Posts work to the phone's UI queue.</summary>
    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        /// <summary>
        /// The looper is ignored: every handler posts to the phone's one queue.
        /// </summary>
        public Handler(Looper looper) { }
        public bool Post(Action action) { Phone.Post(action); return true; }
        public bool Post(Java.Lang.IRunnable r) { Phone.Post(r.Run); return true; }
        public bool PostDelayed(Action action, long ms) { Phone.PostDelayed(action, ms, action); return true; }
        public bool PostDelayed(Java.Lang.IRunnable r, long ms) { Phone.PostDelayed(r.Run, ms, r); return true; }
        public void RemoveCallbacks(Java.Lang.IRunnable r) => Phone.RemoveDelayed(r);
        public void RemoveCallbacks(Action a) => Phone.RemoveDelayed(a);
        /// <summary>
        /// Removes nothing, even for a null token, which on Android drops every pending callback
        /// and message.
        /// </summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) { }
        public virtual void HandleMessage(Message msg) { }
        public bool SendEmptyMessage(int what) { Phone.Post(() => HandleMessage(new Message { What = what })); return true; }
    }

    public enum BuildVersionCodes { Base = 1, Honeycomb = 11, Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29 }

    public static class Build
    {
        public static string Manufacturer => "stand-in";
        public static string Model => "phone";
        public static string Brand => "stand-in";
        public static string Device => "phone";
        public static string Product => "phone";
        public static string Tags => "release-keys";
        public static string Serial => "0";
        public static class VERSION
        {
            /// <summary>
            /// Fixed at Android 9, whatever the app checks for.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
            public static string Release => "9";
        }
    }

    public enum ThreadPriority { UrgentDisplay = -8 }

    public static class Process
    {
        public static void SetThreadPriority(ThreadPriority priority) { }
    }

    public class CountDownTimer : Java.Lang.Object
    {
        /// <summary>
        /// Both times are ignored and the timer never ticks or finishes.
        /// </summary>
        public CountDownTimer(long millisInFuture, long countDownInterval) { }
    }
}
