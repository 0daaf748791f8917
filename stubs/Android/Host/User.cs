// The Android host's stand-in: what a user does with the phone (tap, type, pick, answer dialogs), and the
// screen as the user sees it. The device and the tests both act through this class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public static class User
    {
        /// <summary>The views on screen: the top dialog's view when it has one, else the top screen's.</summary>
        static IEnumerable<View> Roots()
        {
            var d = Phone.Dialogs.LastOrDefault();
            if (d?.ContentView != null) yield return d.ContentView;
            if (Phone.Top != null) yield return Phone.Top.Decor;
        }

        static int? IdOf(string name)
        {
            var f = Phone.ResourceClass("Id")?.GetField(name, BindingFlags.Public | BindingFlags.Static);
            return f == null ? (int?)null : (int)f.GetValue(null);
        }

        /// <summary>The visible view with this id name (Resource.Id.NAME), or null; a name that is no
        /// id finds the visible view reading that text (a button the app made without an id).</summary>
        public static View Find(string idName)
        {
            var id = IdOf(idName);
            if (id == null) return Roots().SelectMany(r => r.All()).FirstOrDefault(v => v.IsShown && v is TextView t && t.Text == idName)
                ?? throw new ArgumentException("no Resource.Id." + idName + " nor a view reading " + idName);
            foreach (var root in Roots())
            {
                var found = root.All().Where(v => v.Id == id.Value).ToList();
                var shown = found.FirstOrDefault(v => v.IsShown) ?? found.FirstOrDefault();
                if (shown != null) return shown;
            }
            return null;
        }

        public static T Find<T>(string idName) where T : View => (T)Find(idName);

        static View Need(string idName) => Find(idName) ?? throw new InvalidOperationException("no view " + idName + " on screen " + Phone.Top?.GetType().Name);

        static void Do(Action action) { Phone.Post(action); Phone.RunPending(); }

        /// <summary>Taps a view; "list/n/id" taps the view with that id inside row n of a list.</summary>
        public static void Tap(string idName)
        {
            var path = idName.Split('/');
            var v = path.Length == 3 ? InRow(path[0], int.Parse(path[1]), path[2]) : Need(idName);
            Do(() => v.PerformClick());
        }

        /// <summary>The view with this id name inside row n of a list, as the list's adapter renders that row.</summary>
        static View InRow(string listId, int n, string idName)
        {
            var list = (AbsListView)Need(listId);
            var row = list.Adapter.GetView(n, null, list);
            return row.FindViewById(IdOf(idName) ?? throw new ArgumentException("no Resource.Id." + idName))
                ?? throw new InvalidOperationException("no view " + idName + " in row " + n + " of " + listId);
        }

        public static void Type(string idName, string text) { var v = (TextView)Need(idName); Do(() => v.Text = text); }

        /// <summary>Picks position n: a spinner's item, a list's row, a tab, or a pager's page.</summary>
        public static void Pick(string idName, int n)
        {
            var v = Need(idName);
            Do(() =>
            {
                switch (v)
                {
                    case Spinner s: s.SetSelection(n); break;
                    case AbsListView l: l.PerformItemClick(n); break;
                    default:
                        var m = v.GetType().GetMethod("PickRow") ?? throw new InvalidOperationException(idName + " has no rows to pick");
                        m.Invoke(v, new object[] { n });
                        break;
                }
            });
        }

        /// <summary>Scrolls a list to its end (lists that load more on scrolling do so).</summary>
        public static void Scroll(string idName)
        {
            var v = Need(idName);
            Do(() =>
            {
                if (v is AbsListView l) l.ScrollToEnd();
                else (v.GetType().GetMethod("ScrollToEnd") ?? throw new InvalidOperationException(idName + " does not scroll")).Invoke(v, null);
            });
        }

        /// <summary>Selects the drawer or options menu item with this title.</summary>
        public static void Menu(string title)
        {
            foreach (var v in Roots().SelectMany(r => r.All()))
            {
                var select = v.GetType().GetMethod("SelectItem");
                var menu = v.GetType().GetProperty("Menu")?.GetValue(v) as Android.Views.Menu;
                var item = menu?.Items.FirstOrDefault(i => i.IsVisible && string.Equals(i.Title, title, StringComparison.OrdinalIgnoreCase));
                if (select != null && item != null) { Do(() => select.Invoke(v, new object[] { item })); return; }
            }
            throw new InvalidOperationException("no menu item " + title);
        }

        /// <summary>Presses a button of the top dialog.</summary>
        public static void Dialog(string button)
        {
            var d = Phone.Dialogs.LastOrDefault() as AlertDialog ?? throw new InvalidOperationException("no dialog");
            Do(() => { if (!d.Press(button)) throw new InvalidOperationException("dialog has no button " + button); });
        }

        /// <summary>Answers the top dialog of another kind (a date picker…) through its Answer(string) method.</summary>
        public static void Answer(string value)
        {
            var d = Phone.Dialogs.LastOrDefault() ?? throw new InvalidOperationException("no dialog");
            var m = d.GetType().GetMethod("Answer") ?? throw new InvalidOperationException("the dialog takes no answer");
            Do(() => m.Invoke(d, new object[] { value }));
        }

        public static void Back() { Phone.Back(); Phone.RunPending(); }

        /// <summary>Opens a screen by its class name, as Android's activity manager can, with string extras.</summary>
        public static void Start(string activity, IDictionary<string, string> extras = null)
        {
            var type = Phone.App.GetTypes().FirstOrDefault(t => t.Name == activity && typeof(Activity).IsAssignableFrom(t))
                ?? throw new ArgumentException("no activity " + activity);
            var intent = new Intent(Phone.Application, type);
            if (extras != null) foreach (var kv in extras) intent.PutExtra(kv.Key, kv.Value);
            Phone.StartActivity(Phone.Top, intent, -1);
            Phone.RunPending();
        }

        // ---- the screen as text ----

        public static string Screen()
        {
            var sb = new StringBuilder();
            var top = Phone.Top;
            sb.AppendLine(top == null ? "== (no screen: the app has ended) ==" : "== " + top.GetType().Name + " ==");
            if (top != null) Render(top.Decor, sb, 1);
            foreach (var d in Phone.Dialogs.ToList())
            {
                sb.AppendLine("  [dialog] " + d.TitleText + (d is AlertDialog a && a.MessageText != null ? " | " + a.MessageText : ""));
                if (d is AlertDialog ad)
                {
                    if (ad.Items != null) for (int i = 0; i < ad.Items.Length; i++) sb.AppendLine("    item " + i + ": " + ad.Items[i]);
                    if (ad.Buttons.Count > 0) sb.AppendLine("    buttons: " + string.Join(" ", ad.Buttons.Select(b => "[" + b.Key + "]")));
                }
                if (d.ContentView != null) Render(d.ContentView, sb, 2);
            }
            foreach (var t in Phone.Toasts) sb.AppendLine("  [toast] " + t);
            Phone.Toasts.Clear();
            return sb.ToString();
        }

        static string Name(View v) => v.Id == -1 ? null : Phone.ResourceName("Id", v.Id) ?? (v.Id == Android.Resource.Id.Text1 ? "text1" : null);

        /// <summary>The texts of a view and its children, joined (a list row as the user reads it).</summary>
        public static string Texts(View v)
        {
            var parts = v.All().Where(x => x.IsShownWithin(v)).Select(Describe).Where(s => !string.IsNullOrEmpty(s));
            return string.Join(" | ", parts);
        }

        static bool IsShownWithin(this View v, View root)
        {
            for (var x = v; x != null; x = x.Parent as View) { if (x.Visibility != ViewStates.Visible) return false; if (x == root) break; }
            return true;
        }

        static string Describe(View v)
        {
            switch (v)
            {
                case CompoundButton c: return (c.Checked ? "[x] " : "[ ] ") + c.Text;
                case EditText e: return string.IsNullOrEmpty(e.Text) ? (e.Hint == null ? "" : "(" + e.Hint + ")") : e.Text;
                case TextView t: return t.Text;
                default: return null;
            }
        }

        static void Render(View v, StringBuilder sb, int depth)
        {
            if (v.Visibility != ViewStates.Visible) return;
            var name = Name(v);
            string pad = new string(' ', depth * 2);
            string line = null;
            switch (v)
            {
                case Spinner s:
                    line = "Spinner: " + (s.SelectedItemPosition >= 0 && s.Adapter != null && s.SelectedItemPosition < s.Count ? Texts(s.Adapter.GetView(s.SelectedItemPosition, null, s)) : "-") + " (" + s.Count + " items)";
                    break;
                case AbsListView l:
                    int adapterRows = l.Adapter?.Count ?? 0;
                    sb.AppendLine(pad + (name ?? "-") + " " + v.GetType().Name + ": " + adapterRows + " rows");
                    for (int i = 0; i < adapterRows; i++) sb.AppendLine(pad + "  [" + i + "] " + Texts(l.Adapter.GetView(i, null, l)));
                    return;
                case EditText e: line = "EditText: " + (string.IsNullOrEmpty(e.Text) ? "(" + e.Hint + ")" : e.Text) + (e.Error != null ? " !" + e.Error : ""); break;
                case CompoundButton c: line = v.GetType().Name + ": " + (c.Checked ? "[x] " : "[ ] ") + c.Text; break;
                case TextView t: if (name != null || !string.IsNullOrEmpty(t.Text)) line = v.GetType().Name + ": " + t.Text + (v.Enabled ? "" : " (disabled)"); break;
                case ImageView i: if (name != null && v.HasClickHandler) line = "ImageView (tappable)"; break;
            }
            var rows = v.GetType().GetMethod("RenderRows");
            if (rows != null)
            {
                var list = ((System.Collections.IEnumerable)rows.Invoke(v, null)).Cast<View>().ToList();
                sb.AppendLine(pad + (name ?? "-") + " " + v.GetType().Name + ": " + list.Count + " rows");
                for (int i = 0; i < list.Count; i++) sb.AppendLine(pad + "  [" + i + "] " + Texts(list[i]));
                return;
            }
            var extra = v.GetType().GetMethod("Describe", System.Type.EmptyTypes);
            if (extra != null && extra.DeclaringType.Assembly == typeof(View).Assembly) line = v.GetType().Name + ": " + extra.Invoke(v, null);
            if (line != null) sb.AppendLine(pad + (name ?? "-") + " " + line);
            if (v is ViewGroup g) foreach (var c in g.Children.ToList()) Render(c, sb, line != null ? depth + 1 : depth);
        }
    }
}
