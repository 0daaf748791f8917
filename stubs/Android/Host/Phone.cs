// The Android host's stand-in: the phone itself. One UI thread with its queue, the activity stack,
// the dialogs and toasts on screen, and the app's resources read from its Resources folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;

namespace AndroidHost
{
    /// <summary>
    /// Plays the device for the app under test on one thread. Boot makes the calling thread the UI
    /// thread and clears all state. Launch starts the main activity. Post, PostDelayed, Back and
    /// activity starts and finishes only queue work, which runs when the test calls RunPending,
    /// Idle, WaitFor or Advance. Exceptions from queued work are collected in Crashes and the queue
    /// goes on, where Android would end the app. Launches apply launch modes and intent flags to
    /// Stack and call each activity's lifecycle steps in turn. Resource ids map to names through
    /// the app's Resource class by reflection, and the values files are read once after each Boot.
    /// </summary>
    public static class Phone
    {
        static readonly object gate = new object();
        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly List<Delayed> delayed = new List<Delayed>();
        static Thread uiThread;

        public static readonly List<Activity> Stack = new List<Activity>();
        public static readonly List<Dialog> Dialogs = new List<Dialog>();
        public static readonly List<string> Toasts = new List<string>();
        public static readonly List<Exception> Crashes = new List<Exception>();
        public static bool Exited { get; private set; }
        public static Assembly App { get; private set; }
        public static string ResourceDir { get; set; }
        public static Application Application { get; private set; }

        class Delayed { public DateTime Due; public Action Action; public object Token; }

        public static Activity Top { get { lock (gate) return Stack.Count == 0 ? null : Stack[Stack.Count - 1]; } }

        /// <summary>Makes the calling thread the UI thread and resets the phone for the app in the assembly.</summary>
        public static void Boot(Assembly app, string resourceDir = null)
        {
            lock (gate)
            {
                queue.Clear(); delayed.Clear(); Stack.Clear(); Dialogs.Clear(); Toasts.Clear(); Crashes.Clear();
            }
            Exited = false;
            App = app;
            ResourceDir = resourceDir ?? Path.Combine(AppContext.BaseDirectory, "Resources");
            uiThread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(new UiContext());
            strings = null;
            Application = new Application();
        }

        /// <summary>Starts the activity marked MainLauncher = true.</summary>
        public static void Launch()
        {
            var main = App.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            if (main == null) throw new InvalidOperationException("no activity has MainLauncher = true");
            StartActivity(null, new Intent(Application, main), -1);
        }

        public static bool OnUiThread => Thread.CurrentThread == uiThread;

        /// <summary>As on Android, work awaited on the UI thread comes back to the UI queue.</summary>
        class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Phone.Post(() => d(state));
        }

        public static void Post(Action action) { lock (gate) queue.Enqueue(action); }

        public static void PostDelayed(Action action, long ms, object token)
        {
            lock (gate) delayed.Add(new Delayed { Due = DateTime.UtcNow.AddMilliseconds(ms), Action = action, Token = token });
        }

        public static void RemoveDelayed(object token)
        {
            lock (gate) delayed.RemoveAll(d => Equals(d.Token, token));
        }

        public static void RunOnUi(Action action)
        {
            if (OnUiThread) Run(action); else Post(action);
        }

        static void Run(Action action)
        {
            try { action(); }
            catch (Exception e)
            {
                lock (gate) Crashes.Add(e);
                Console.Error.WriteLine("CRASH: " + e);
            }
        }

        /// <summary>Runs what is due on the UI queue; returns whether anything ran.</summary>
        public static bool RunPending()
        {
            bool ran = false;
            while (true)
            {
                Action next = null;
                lock (gate)
                {
                    if (queue.Count > 0) next = queue.Dequeue();
                    else
                    {
                        var due = delayed.Where(d => d.Due <= DateTime.UtcNow).OrderBy(d => d.Due).FirstOrDefault();
                        if (due != null) { delayed.Remove(due); next = due.Action; }
                    }
                }
                if (next == null) return ran;
                ran = true;
                Run(next);
            }
        }

        /// <summary>Runs the UI queue until it has been quiet for quietMs (work on other threads may post more).</summary>
        public static void Idle(int quietMs = 300, int maxMs = 15000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(maxMs);
            var quietSince = DateTime.UtcNow;
            while (DateTime.UtcNow < end)
            {
                if (RunPending()) quietSince = DateTime.UtcNow;
                else if ((DateTime.UtcNow - quietSince).TotalMilliseconds >= quietMs) return;
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the UI queue until the condition holds; false on time-out.</summary>
        public static bool WaitFor(Func<bool> condition, int maxMs = 15000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(maxMs);
            while (DateTime.UtcNow < end)
            {
                RunPending();
                if (condition()) return true;
                Thread.Sleep(10);
            }
            RunPending();
            return condition();
        }

        /// <summary>Lets time pass on the phone: delayed work due in that time runs.</summary>
        public static void Advance(int ms)
        {
            lock (gate) foreach (var d in delayed) d.Due = d.Due.AddMilliseconds(-ms);
            RunPending();
        }

        // ---- activities ----

        internal static void StartActivity(Context from, Intent intent, int requestCode)
        {
            Post(() => Launch(from, intent, requestCode));
        }

        static void Launch(Context from, Intent intent, int requestCode)
        {
            Type type = intent.ComponentType;
            if (type == null)
            {
                // Home or another app: the app's screens go to the background.
                if (intent.Action == Intent.ActionMain) { foreach (var a in Stack.ToList()) a.Pause(); }
                return;
            }
            var flags = intent.Flags;
            var launchMode = type.GetCustomAttribute<ActivityAttribute>(true)?.LaunchMode ?? Android.Content.PM.LaunchMode.Multiple;
            bool singleTop = launchMode == Android.Content.PM.LaunchMode.SingleTop || (flags & ActivityFlags.SingleTop) != 0;
            if ((flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0)
            {
                foreach (var a in Stack.ToList()) Remove(a, false);
            }
            else if ((flags & ActivityFlags.ClearTop) != 0)
            {
                int i = Stack.FindLastIndex(a => a.GetType() == type);
                if (i >= 0)
                {
                    foreach (var a in Stack.Skip(i + 1).Reverse().ToList()) Remove(a, false);
                    var existing = Stack[i];
                    if (singleTop)
                    {
                        existing.DeliverNewIntent(intent);
                        existing.Resume();
                        return;
                    }
                    Remove(existing, false);
                }
            }
            var top = Top;
            if (singleTop && top != null && top.GetType() == type)
            {
                top.DeliverNewIntent(intent);
                return;
            }
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Attach(intent, from as Activity, requestCode);
            if (top != null && !top.IsFinishing) top.Pause();
            lock (gate) Stack.Add(activity);
            Exited = false; // a ClearTask launch empties the stack first: the app goes on with this screen
            activity.Create();
            if (top != null && Stack.Contains(top))
            {
                top.Stop();
                if (top.GetType().GetCustomAttribute<ActivityAttribute>(true)?.NoHistory == true) Remove(top, false);
            }
        }

        internal static void Finish(Activity activity)
        {
            Post(() => Remove(activity, true));
        }

        static void Remove(Activity activity, bool deliverResult)
        {
            if (!Stack.Contains(activity)) return;
            bool wasTop = activity == Top;
            lock (gate) Stack.Remove(activity);
            lock (gate) Dialogs.RemoveAll(d => d.Owner == activity);
            if (wasTop) activity.Pause();
            if (deliverResult && activity.Caller != null && activity.RequestCode >= 0 && Stack.Contains(activity.Caller))
                activity.Caller.DeliverResult(activity.RequestCode, activity.ResultCodeValue, activity.ResultData);
            if (wasTop && Top != null) Top.Restart();
            activity.Stop();
            activity.Destroy();
            if (Stack.Count == 0) Exited = true;
        }

        public static void Exit()
        {
            foreach (var a in Stack.ToList()) Remove(a, false);
            Exited = true;
        }

        /// <summary>The Back key: closes a cancelable dialog, else the top screen handles it.</summary>
        public static void Back()
        {
            Post(() =>
            {
                var dialog = Dialogs.LastOrDefault();
                if (dialog != null) { if (dialog.Cancelable) dialog.Cancel(); return; }
                Top?.OnBackPressed();
            });
        }

        internal static void Show(Dialog dialog) { lock (gate) { Dialogs.Remove(dialog); Dialogs.Add(dialog); } }
        internal static void Hide(Dialog dialog) { lock (gate) Dialogs.Remove(dialog); }
        internal static void Toast(string text) { lock (gate) Toasts.Add(text); }

        // ---- resources ----

        static Dictionary<string, string> strings;
        static Dictionary<string, string[]> arrays;
        static Dictionary<string, string> colors;

        public static Type ResourceClass(string kind)
        {
            var res = App?.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.DeclaringType == null);
            return res?.GetNestedType(kind);
        }

        /// <summary>The name of a resource value in the app's Resource class (Layout, Id, String…).</summary>
        public static string ResourceName(string kind, int value)
        {
            var t = ResourceClass(kind);
            if (t == null) return null;
            foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                if (f.FieldType == typeof(int) && (int)f.GetValue(null) == value) return f.Name;
            return null;
        }

        public static int ResourceId(string kind, string name)
        {
            var f = ResourceClass(kind)?.GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (f == null) throw new KeyNotFoundException("Resource." + kind + "." + name + " is not declared");
            return (int)f.GetValue(null);
        }

        static void LoadValues()
        {
            if (strings != null) return;
            var s = new Dictionary<string, string>();
            var a = new Dictionary<string, string[]>();
            var c = new Dictionary<string, string>();
            var dir = Path.Combine(ResourceDir, "values");
            if (Directory.Exists(dir))
            {
                foreach (var file in Directory.GetFiles(dir, "*.xml"))
                {
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        string name = (string)e.Attribute("name");
                        switch (e.Name.LocalName)
                        {
                            case "string": s[name] = Unescape(e.Value); break;
                            case "string-array": a[name] = e.Elements("item").Select(i => Unescape(i.Value)).ToArray(); break;
                            case "color": c[name] = e.Value.Trim(); break;
                        }
                    }
                }
            }
            arrays = a; colors = c; strings = s;
        }

        static string Unescape(string v) => v.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"");

        public static string GetString(int id)
        {
            LoadValues();
            var name = ResourceName("String", id) ?? throw new KeyNotFoundException("string resource " + id);
            return strings.TryGetValue(name, out var v) ? v : throw new KeyNotFoundException("strings.xml has no " + name);
        }

        public static string[] GetStringArray(int id)
        {
            LoadValues();
            var name = ResourceName("Array", id) ?? throw new KeyNotFoundException("array resource " + id);
            return arrays.TryGetValue(name, out var v) ? v : throw new KeyNotFoundException("arrays.xml has no " + name);
        }

        public static string GetColor(int id)
        {
            LoadValues();
            var name = ResourceName("Color", id);
            // An id with no declared color, or a color missing from the values files, gives black
            // here, where Android's Resources throws NotFoundException; GetString and
            // GetStringArray throw KeyNotFoundException instead of that exception.
            return name != null && colors.TryGetValue(name, out var v) ? v : "#000000";
        }

        /// <summary>Resolves a value from a layout or menu file: @string/x, @+id/x, or the text itself.</summary>
        public static string ResolveText(string value)
        {
            if (value == null) return null;
            if (value.StartsWith("@string/")) { LoadValues(); var n = value.Substring(8); return strings.TryGetValue(n, out var v) ? v : n; }
            return value;
        }

        public static string LayoutPath(string kind, int id)
        {
            var name = ResourceName(kind, id) ?? throw new KeyNotFoundException(kind + " resource " + id + " is not declared");
            return Path.Combine(ResourceDir, kind.ToLowerInvariant(), name + ".xml");
        }

        public static XDocument Manifest()
        {
            var path = Path.Combine(Path.GetDirectoryName(ResourceDir), "Properties", "AndroidManifest.xml");
            return File.Exists(path) ? XDocument.Load(path) : null;
        }
    }
}
