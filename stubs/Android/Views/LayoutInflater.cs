// The Android host's stand-in: builds views from the app's Resources/layout files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using AndroidHost;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        readonly Context context;

        LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public Context Context => context;

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var system = Android.Resource.Layout.Inflate(context, resource);
            if (system != null) { if (root != null && attachToRoot) { root.AddView(system); return root; } return system; }
            var path = Phone.LayoutPath("Layout", resource);
            if (!File.Exists(path)) throw new FileNotFoundException("layout file missing: " + path);
            var element = XDocument.Load(path).Root;
            // A merge root puts its children into root even when attachToRoot is false and returns
            // root; Android throws InflateException unless root is given and attachToRoot is true.
            if (element.Name.LocalName == "merge")
            {
                foreach (var child in element.Elements()) Build(child, root);
                return root;
            }
            var view = Create(element);
            Fill(view, element);
            // The top view gets no layout params from root here; Android builds them with root's
            // generateLayoutParams whether or not it attaches the view.
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        void Build(XElement element, ViewGroup parent)
        {
            string name = element.Name.LocalName;
            if (name == "include")
            {
                var layout = (string)element.Attribute("layout");
                var included = Inflate(Phone.ResourceId("Layout", layout.Substring(layout.IndexOf('/') + 1)), parent, false);
                // Only id and visibility carry over from the include tag; Android also applies its
                // layout_ size attributes to the included view.
                var id = (string)element.Attribute(AndroidNs + "id");
                if (id != null) included.Id = IdOf(id);
                var vis = (string)element.Attribute(AndroidNs + "visibility");
                if (vis != null) included.ApplyXmlAttribute("visibility", vis);
                parent.AddView(included);
                return;
            }
            // Skipped here, whereas Android makes the enclosing view request focus.
            if (name == "requestFocus") return;
            var view = Create(element);
            parent.AddView(view);
            view.LayoutParameters = ParamsFor(parent, element);
            Fill(view, element);
        }

        /// <summary>The layout params a parent gives a child from its XML (its layout_width and
        /// layout_height), of the parent's kind, as Android's generateLayoutParams does.</summary>
        static ViewGroup.LayoutParams ParamsFor(ViewGroup parent, XElement element)
        {
            // Anything but wrap_content, a fixed size included, becomes MatchParent, and margins
            // or weights are not read; Android parses each dimension.
            int Size(string name) => (string)element.Attribute(AndroidNs + name) == "wrap_content" ? ViewGroup.LayoutParams.WrapContent : ViewGroup.LayoutParams.MatchParent;
            int w = Size("layout_width"), h = Size("layout_height");
            switch (parent)
            {
                case Android.Widget.LinearLayout _: return new Android.Widget.LinearLayout.LayoutParams(w, h);
                case Android.Widget.FrameLayout _: return new Android.Widget.FrameLayout.LayoutParams(w, h);
                case Android.Widget.RelativeLayout _: return new Android.Widget.RelativeLayout.LayoutParams(w, h);
                default: return new ViewGroup.LayoutParams(w, h);
            }
        }

        void Fill(View view, XElement element)
        {
            foreach (var a in element.Attributes())
            {
                if (a.IsNamespaceDeclaration) continue;
                if (a.Name.LocalName == "id" && a.Name.Namespace == AndroidNs) { view.Id = IdOf(a.Value); continue; }
                view.ApplyXmlAttribute(a.Name.LocalName, a.Value);
            }
            if (view is ViewGroup group)
                foreach (var child in element.Elements()) Build(child, group);
        }

        static int IdOf(string value)
        {
            var name = value.Substring(value.IndexOf('/') + 1);
            if (value.StartsWith("@android:id/")) return Android.Resource.Id.ByName(name);
            return Phone.ResourceId("Id", name);
        }

        View Create(XElement element)
        {
            string name = element.Name.LocalName;
            if (name == "view") name = (string)element.Attribute("class");
            if (name == "fragment") name = "FrameLayout";
            var type = Resolve(name) ?? throw new InvalidOperationException("no view class " + name);
            var attrs = new XmlAttributeSet(element);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            if (ctor != null) return (View)ctor.Invoke(new object[] { context, attrs });
            return (View)Activator.CreateInstance(type, context);
        }

        static Type Resolve(string name)
        {
            lock (types)
            {
                if (types.TryGetValue(name, out var known)) return known;
                var assemblies = new[] { typeof(View).Assembly, Phone.App }.Where(a => a != null);
                Type found;
                if (name.Contains('.'))
                    found = assemblies.SelectMany(a => a.GetTypes()).FirstOrDefault(t => typeof(View).IsAssignableFrom(t) && string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                        ?? assemblies.SelectMany(a => a.GetTypes()).FirstOrDefault(t => typeof(View).IsAssignableFrom(t) && t.Name == name.Substring(name.LastIndexOf('.') + 1));
                else
                    found = new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }
                        .Select(ns => typeof(View).Assembly.GetType(ns + name)).FirstOrDefault(t => t != null);
                return types[name] = found;
            }
        }

        class XmlAttributeSet : Java.Lang.Object, IAttributeSet
        {
            readonly XElement element;
            public XmlAttributeSet(XElement element) { this.element = element; }
            public int AttributeCount => element.Attributes().Count();
            public string GetAttributeValue(string ns, string name) => element.Attributes().FirstOrDefault(a => a.Name.LocalName == name)?.Value;
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;
        public MenuInflater(Context context) { this.context = context; }
        /// <summary>Adds the items of Resources/menu/NAME.xml to the menu.</summary>
        public void Inflate(int menuRes, IMenu menu) => Menu.Load((Menu)menu, Phone.LayoutPath("Menu", menuRes));
    }
}

namespace Android.Util
{
    public interface IAttributeSet : Java.Lang.IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeValue(string ns, string name);
    }
}
