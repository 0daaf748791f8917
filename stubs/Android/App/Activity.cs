// The Android host's stand-in: activities and the application, run by the phone's activity stack.
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidHost;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public bool ClearTaskOnLaunch { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public bool Exported { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public string ParentActivity { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute { public string Label { get; set; } public string Icon { get; set; } public string Theme { get; set; } }

    public class Application : ContextWrapper
    {
        public const string ConnectivityService = Context.ConnectivityService;
        public static Context Context => Phone.Application;
    }

    public class Activity : ContextThemeWrapper
    {
        readonly Widget.FrameLayout decor;
        LayoutInflater inflater;
        Window window;
        internal Activity Caller { get; private set; }
        internal int RequestCode { get; private set; } = -1;
        internal Result ResultCodeValue { get; private set; } = Result.Canceled;
        internal Intent ResultData { get; private set; }
        public bool Resumed { get; private set; }

        public Activity() { decor = new Widget.FrameLayout(this); }

        public virtual Intent Intent { get; set; }
        public bool IsFinishing { get; private set; }
        public bool IsDestroyed { get; private set; }
        public virtual LayoutInflater LayoutInflater => inflater ??= LayoutInflater.From(this);
        public virtual MenuInflater MenuInflater => new MenuInflater(this);
        public Window Window => window ??= new Window(this);
        public virtual Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }
        /// <summary>
        /// Always null in this stub, whereas Android returns the view that has focus in the window,
        /// if there is one.
        /// </summary>
        public View CurrentFocus => null;
        public Application Application => Phone.Application;
        public virtual FragmentManager FragmentManager => fragments ??= new FragmentManager(this);
        FragmentManager fragments;
        public string Title { get; set; }
        /// <summary>The Java class name less the package name, as Android gives it.</summary>
        public string LocalClassName
        {
            get
            {
                var t = GetType();
                var cls = System.Reflection.CustomAttributeExtensions.GetCustomAttribute<ActivityAttribute>(t)?.Name ?? (t.Namespace == null ? "" : t.Namespace.ToLowerInvariant() + ".") + t.Name;
                var pkg = PackageName;
                return cls.StartsWith(pkg + ".") ? cls.Substring(pkg.Length + 1) : cls;
            }
        }
        public Java.Lang.ICharSequence TitleFormatted { get; set; }
        /// <summary>The root of the screen's views.</summary>
        public Widget.FrameLayout Decor => decor;

        internal void Attach(Intent intent, Activity caller, int requestCode) { Intent = intent; Caller = caller; RequestCode = requestCode; }
        internal void Create() { OnCreate(null); OnPostCreate(null); if (!IsFinishing) { OnStart(); Resume(); } }
        internal void Resume() { if (!Resumed) { Resumed = true; OnResume(); OnPostResume(); } }
        internal void Pause() { if (Resumed) { Resumed = false; OnPause(); } }
        internal void Stop() { if (!IsDestroyed) OnStop(); }
        internal void Restart() { OnRestart(); OnStart(); Resume(); }
        internal void Destroy() { if (!IsDestroyed) { IsDestroyed = true; OnDestroy(); } }
        internal void DeliverNewIntent(Intent intent) => OnNewIntent(intent);
        internal void DeliverResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnBackPressed() => Finish();
        public virtual bool OnCreateOptionsMenu(IMenu menu) => false;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) { if (keyCode == Keycode.Back) { OnBackPressed(); return true; } return false; }
        public virtual void OnUserInteraction() { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }

        public virtual void SetContentView(int layoutResId)
        {
            decor.RemoveAllViews();
            LayoutInflater.Inflate(layoutResId, decor, true);
        }

        public virtual void SetContentView(View view)
        {
            decor.RemoveAllViews();
            decor.AddView(view);
        }

        public View FindViewById(int id) => decor.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => decor.FindViewById<T>(id);

        public void RunOnUiThread(Action action) => Phone.RunOnUi(action);
        public void RunOnUiThread(Java.Lang.IRunnable action) => Phone.RunOnUi(action.Run);

        public virtual void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            Phone.Finish(this);
        }

        public void FinishAffinity()
        {
            // Finishes every activity on the phone's stack in this stub; Android finishes this
            // activity and the ones below it in its task that share its affinity.
            foreach (var a in Phone.Stack.ToArray()) a.Finish();
        }

        public void SetResult(Result resultCode) { ResultCodeValue = resultCode; }
        public void SetResult(Result resultCode, Intent data) { ResultCodeValue = resultCode; ResultData = data; }
        public virtual void StartActivityForResult(Intent intent, int requestCode) => Phone.StartActivity(this, intent, requestCode);
        public virtual void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }
        /// <summary>
        /// Always true in this stub, even after SetContentView; Android throws
        /// AndroidRuntimeException when a feature is requested after content has been added.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures feature) => true;
        /// <summary>
        /// Does nothing in this stub; Android moves the task behind others and returns whether it
        /// did.
        /// </summary>
        public void MoveTaskToBack(bool nonRoot) { }
        /// <summary>
        /// Does nothing in this stub; Android rebuilds the menu by calling OnCreateOptionsMenu
        /// again.
        /// </summary>
        public void InvalidateOptionsMenu() { }

        readonly System.Collections.Generic.Dictionary<int, Dialog> managedDialogs = new System.Collections.Generic.Dictionary<int, Dialog>();
        protected virtual Dialog OnCreateDialog(int id) => null;
        /// <summary>Shows the dialog kept for this id, made once by OnCreateDialog.</summary>
        public void ShowDialog(int id)
        {
            if (!managedDialogs.TryGetValue(id, out var d))
            {
                d = OnCreateDialog(id) ?? throw new Java.Lang.IllegalArgumentException("Activity#onCreateDialog did not create a dialog for id " + id);
                managedDialogs[id] = d;
            }
            // Android calls OnPrepareDialog before each show; this stub shows the kept dialog
            // without that step.
            d.Show();
        }
    }

    public class ContextThemeWrapper : ContextWrapper { }
}
