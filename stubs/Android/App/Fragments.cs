// The Android host's stand-in: fragments are created, attached to their container and given their views.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace AndroidHost
{
    /// <summary>What both fragment families (platform and support library) share.</summary>
    public abstract class FragmentCore : Java.Lang.Object
    {
        public Bundle Arguments { get; set; }
        public bool RetainInstance { get; set; }
        public bool HasOptionsMenu { get; private set; }
        public View View { get; internal set; }
        public bool IsAdded { get; internal set; }
        /// <summary>
        /// Unlike Android, hiding a fragment does not make IsVisible false here, because only
        /// IsAdded and a non-null View are checked.
        /// </summary>
        public bool IsVisible => IsAdded && View != null;
        public bool UserVisibleHint { get; set; } = true;
        public string Tag { get; internal set; }
        public int Id { get; internal set; }
        internal Android.App.Activity HostActivity;
        public Context Context => HostActivity;
        public Android.Content.Res.Resources Resources => HostActivity.Resources;
        public LayoutInflater LayoutInflater => LayoutInflater.From(HostActivity);
        public string GetString(int id) => HostActivity.GetString(id);
        public void SetHasOptionsMenu(bool has) { HasOptionsMenu = has; }
        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data) { }
        public virtual void SetUserVisibleHint(bool isVisibleToUser) { UserVisibleHint = isVisibleToUser; }
        public void StartActivity(Intent intent) => HostActivity.StartActivity(intent);
        public void StartActivity(Type type) => HostActivity.StartActivity(type);
        public void StartActivityForResult(Intent intent, int requestCode) => HostActivity.StartActivityForResult(intent, requestCode);

        /// <summary>Runs the fragment up to resumed and returns its view.</summary>
        internal View Attach(Android.App.Activity activity, ViewGroup container)
        {
            HostActivity = activity;
            IsAdded = true;
            OnAttach(activity);
            // The fragment's Arguments are passed here as the saved state, where Android passes
            // the saved instance state, which is null on first creation.
            OnCreate(Arguments);
            View = OnCreateView(LayoutInflater.From(activity), container, null);
            if (View != null) OnViewCreated(View, null);
            OnActivityCreated(null);
            OnStart();
            OnResume();
            return View;
        }

        internal void Detach()
        {
            if (!IsAdded) return;
            OnPause(); OnStop(); OnDestroyView(); OnDestroy(); OnDetach();
            IsAdded = false;
        }
    }

    public abstract class FragmentManagerCore<TFragment> : Java.Lang.Object where TFragment : FragmentCore
    {
        readonly Android.App.Activity activity;
        internal readonly List<TFragment> added = new List<TFragment>();
        protected FragmentManagerCore(Android.App.Activity activity) { this.activity = activity; }
        public IList<TFragment> Fragments => added.ToList();
        public TFragment FindFragmentById(int id) => added.LastOrDefault(f => f.Id == id);
        public TFragment FindFragmentByTag(string tag) => added.LastOrDefault(f => f.Tag == tag);
        public bool ExecutePendingTransactions() { Phone.RunPending(); return true; }
        /// <summary>
        /// PopBackStack does nothing and BackStackEntryCount is always 0, because this stub keeps
        /// no back stack at all.
        /// </summary>
        public void PopBackStack() { }
        public int BackStackEntryCount => 0;

        internal void Add(int containerId, TFragment fragment, string tag, bool replace)
        {
            var container = containerId == 0 ? null : activity.FindViewById<ViewGroup>(containerId);
            if (replace)
            {
                foreach (var old in added.Where(f => f.Id == containerId).ToList()) Remove(old);
                container?.RemoveAllViews();
            }
            fragment.Id = containerId;
            fragment.Tag = tag;
            added.Add(fragment);
            var view = fragment.Attach(activity, container);
            if (view != null && container != null && view.Parent == null) container.AddView(view);
        }

        internal void Remove(TFragment fragment)
        {
            added.Remove(fragment);
            if (fragment.View?.Parent is ViewGroup parent) parent.RemoveView(fragment.View);
            fragment.Detach();
        }

        /// <summary>Creates and attaches a fragment's view outside any container (pagers).</summary>
        internal View Show(TFragment fragment, ViewGroup container)
        {
            if (!added.Contains(fragment)) added.Add(fragment);
            return fragment.IsAdded && fragment.View != null ? fragment.View : fragment.Attach(activity, container);
        }
    }

    public abstract class FragmentTransactionCore<TFragment, TSelf> : Java.Lang.Object where TFragment : FragmentCore where TSelf : FragmentTransactionCore<TFragment, TSelf>
    {
        readonly FragmentManagerCore<TFragment> manager;
        readonly List<Action> steps = new List<Action>();
        protected FragmentTransactionCore(FragmentManagerCore<TFragment> manager) { this.manager = manager; }
        TSelf Step(Action a) { steps.Add(a); return (TSelf)this; }
        public TSelf Add(int containerId, TFragment fragment) => Step(() => manager.Add(containerId, fragment, null, false));
        public TSelf Add(int containerId, TFragment fragment, string tag) => Step(() => manager.Add(containerId, fragment, tag, false));
        public TSelf Add(TFragment fragment, string tag) => Step(() => manager.Add(0, fragment, tag, false));
        public TSelf Replace(int containerId, TFragment fragment) => Step(() => manager.Add(containerId, fragment, null, true));
        public TSelf Replace(int containerId, TFragment fragment, string tag) => Step(() => manager.Add(containerId, fragment, tag, true));
        public TSelf Remove(TFragment fragment) => Step(() => manager.Remove(fragment));
        public TSelf Hide(TFragment fragment) => Step(() => { if (fragment.View != null) fragment.View.Visibility = ViewStates.Gone; });
        public TSelf Show(TFragment fragment) => Step(() => { if (fragment.View != null) fragment.View.Visibility = ViewStates.Visible; });
        /// <summary>
        /// The name is ignored and nothing is recorded, unlike Android, which pushes the
        /// transaction onto the back stack.
        /// </summary>
        public TSelf AddToBackStack(string name) => (TSelf)this;
        /// <summary>
        /// Both animation setters here ignore their arguments, so no enter or exit animation or
        /// transition is ever applied.
        /// </summary>
        public TSelf SetCustomAnimations(int enter, int exit) => (TSelf)this;
        public TSelf SetTransition(int transit) => (TSelf)this;
        /// <summary>
        /// The steps run later on the UI queue, and the result is always 0, whereas Android returns
        /// the back stack entry id or a negative number.
        /// </summary>
        public int Commit() { Phone.RunOnUi(Run); return 0; }
        public int CommitAllowingStateLoss() => Commit();
        public void CommitNow() => Run();
        void Run() { foreach (var s in steps) s(); steps.Clear(); }
    }
}

namespace Android.App
{
    public class Fragment : AndroidHost.FragmentCore
    {
        public Activity Activity => HostActivity;
        public FragmentManager FragmentManager => HostActivity.FragmentManager;
        public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager(HostActivity);
        FragmentManager childManager;
    }

    public class FragmentManager : AndroidHost.FragmentManagerCore<Fragment>
    {
        internal FragmentManager(Activity activity) : base(activity) { }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
    }

    public class FragmentTransaction : AndroidHost.FragmentTransactionCore<Fragment, FragmentTransaction>
    {
        internal FragmentTransaction(FragmentManager manager) : base(manager) { }
    }

    public class DialogFragment : Fragment
    {
        public Dialog Dialog { get; private set; }
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);
        /// <summary>
        /// The manager and tag are ignored here: unlike Android, the fragment is never added to the
        /// manager, and OnAttach, OnCreate and the later lifecycle callbacks never run.
        /// </summary>
        public void Show(FragmentManager manager, string tag)
        {
            HostActivity = AndroidHost.Phone.Top;
            Dialog = OnCreateDialog(null);
            var view = OnCreateView(LayoutInflater.From(HostActivity), null, null);
            if (view != null) Dialog.SetContentView(view);
            Dialog.Show();
        }
        public void Dismiss() => Dialog?.Dismiss();
        /// <summary>
        /// This stub's default is false, whereas an Android DialogFragment is cancelable by
        /// default.
        /// </summary>
        public bool Cancelable { get; set; }
    }
}
