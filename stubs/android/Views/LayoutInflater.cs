// Stand-in for Android's Android.Views.LayoutInflater: builds views from Resources/layout/NAME.xml (host: no Android here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Host;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public abstract class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(Context context) { Context = context; }
        public Context Context { get; }

        public static LayoutInflater From(Context context) => new HostLayoutInflater(context);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view;
            // The platform's layouts carry padding and text appearance, and the dropdown item's
            // root is a CheckedTextView. Here all three resources give a plain TextView with the
            // id Text1 and none of those other attributes.
            if (resource == Android.Resource.Layout.SimpleSpinnerItem || resource == Android.Resource.Layout.SimpleSpinnerDropDownItem
                || resource == Android.Resource.Layout.SimpleListItem1)
                view = new TextView(Context) { Id = Android.Resource.Id.Text1 };
            else
            {
                var name = AppResources.Name("layout", resource) ?? throw new Android.Content.Res.Resources.NotFoundException($"Layout resource ID #0x{resource:x}");
                var where = "layout/" + name;
                var xml = AppResources.LoadXml("layout", name);
                if (xml.Name.LocalName == "merge")
                {
                    // Android throws InflateException for <merge /> unless a root is given and
                    // attachToRoot is true. Here a non-null root is enough: the children are added
                    // to it even when attachToRoot is false.
                    if (root == null) throw new InvalidOperationException(where + ": <merge /> needs a root ViewGroup");
                    BuildChildren(xml, root, where);
                    return root;
                }
                view = Build(xml, where);
            }
            // When a root is given but attachToRoot is false, Android still uses that root to
            // build the view's layout params from the XML. Here the root is then ignored, so the
            // view keeps its default params.
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        View Build(XElement e, string where)
        {
            if (e.Name.LocalName == "include")
            {
                var layout = (string)e.Attribute("layout") ?? throw new InvalidOperationException(where + ": <include> without layout");
                var lname = layout.Substring(layout.IndexOf('/') + 1);
                var included = Build(AppResources.LoadXml("layout", lname), "layout/" + lname);
                var iid = (string)e.Attribute(AppResources.AndroidNs + "id");
                if (iid != null) included.Id = AppResources.ResolveId(iid, where);
                var ivis = (string)e.Attribute(AppResources.AndroidNs + "visibility");
                if (ivis != null) included.Visibility = ParseVisibility(ivis);
                return included;
            }
            var elementName = e.Name.LocalName == "view" ? ((string)e.Attribute("class") ?? "View") : e.Name.LocalName;
            var view = CreateView(elementName, Context, where, e.Elements().Any());
            Apply(view, e, where);
            if (view is ViewGroup g) BuildChildren(e, g, where);
            return view;
        }

        void BuildChildren(XElement e, ViewGroup parent, string where)
        {
            foreach (var c in e.Elements())
            {
                var n = c.Name.LocalName;
                // Android applies <requestFocus>, sets <tag> values and inflates <fragment>
                // elements. Here all three are skipped.
                if (n == "requestFocus" || n == "tag" || n == "fragment") continue;
                parent.AddView(Build(c, where));
            }
        }

        /// <summary>
        /// Only id, visibility, enabled, text, hint, maxLength, checked and the app:menu of a
        /// NavigationView are read. Android's views read every attribute they support.
        /// </summary>
        void Apply(View view, XElement e, string where)
        {
            var a = AppResources.AndroidNs;
            var id = (string)e.Attribute(a + "id");
            if (id != null) view.Id = AppResources.ResolveId(id, where);
            var vis = (string)e.Attribute(a + "visibility");
            if (vis != null) view.Visibility = ParseVisibility(vis);
            var enabled = (string)e.Attribute(a + "enabled");
            if (enabled != null) view.Enabled = enabled != "false";
            if (view is TextView tv)
            {
                var text = (string)e.Attribute(a + "text");
                if (text != null) tv.SetTextSilently(AppResources.Text(text, where));
                var hint = (string)e.Attribute(a + "hint");
                if (hint != null) tv.Hint = AppResources.Text(hint, where);
                var max = (string)e.Attribute(a + "maxLength");
                if (max != null && int.TryParse(max, out var m)) tv.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(m) });
            }
            if (view is CompoundButton cb)
            {
                var chk = (string)e.Attribute(a + "checked");
                if (chk != null) cb.SetCheckedSilently(chk == "true");
            }
            if (view is Android.Support.Design.Widget.NavigationView nav)
            {
                var menu = (string)e.Attribute(AppResources.AppNs + "menu");
                if (menu != null)
                {
                    var mname = menu.Substring(menu.IndexOf('/') + 1);
                    new MenuInflater(Context).Fill((HostMenu)nav.Menu, AppResources.LoadXml("menu", mname), null, 0, "menu/" + mname);
                }
            }
        }

        static ViewStates ParseVisibility(string v) => v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;

        static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Creates the view for a layout element name (simple Android name or a full class name).</summary>
        internal static View CreateView(string elementName, Context context, string where, bool hasChildren)
        {
            var type = FindViewType(elementName);
            if (type == null)
            {
                var last = elementName.Substring(elementName.LastIndexOf('.') + 1);
                type = FindViewType(last);
                if (type == null)
                {
                    foreach (var (suffix, t) in new[] { ("EditText", typeof(EditText)), ("TextView", typeof(TextView)), ("ImageButton", typeof(ImageButton)),
                        ("Button", typeof(Button)), ("ImageView", typeof(ImageView)), ("Spinner", typeof(Spinner)), ("CheckBox", typeof(CheckBox)),
                        ("Switch", typeof(Switch)), ("RadioButton", typeof(RadioButton)), ("ListView", typeof(ListView)) })
                        if (last.EndsWith(suffix, StringComparison.Ordinal)) { type = t; break; }
                }
                // Android throws InflateException for a class name it cannot load. Here an unknown
                // name becomes a LinearLayout if it has children or looks like a layout or scroll
                // view, and a plain View otherwise.
                if (type == null) type = hasChildren || last.EndsWith("Layout") || last.EndsWith("View") && last.Contains("Scroll") ? typeof(LinearLayout) : typeof(View);
            }
            if (type.IsAbstract) type = typeof(LinearLayout);
            // The attribute set handed to constructors is always empty, unlike Android's, which
            // carries the element's attributes.
            var attrs = new XmlAttributeSet();
            var ctor2 = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context), typeof(IAttributeSet) }, null);
            try
            {
                if (ctor2 != null) return (View)ctor2.Invoke(new object[] { context, attrs });
                var ctor1 = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context) }, null);
                if (ctor1 != null) return (View)ctor1.Invoke(new object[] { context });
            }
            catch (TargetInvocationException tie) { throw new InvalidOperationException($"{where}: creating {elementName} failed: {tie.InnerException?.Message}", tie.InnerException); }
            throw new InvalidOperationException($"{where}: {type.FullName} has no (Context[, IAttributeSet]) constructor");
        }

        static Type FindViewType(string name)
        {
            lock (typeCache)
            {
                if (typeCache.TryGetValue(name, out var cached)) return cached;
                Type found = null;
                var asms = AppDomain.CurrentDomain.GetAssemblies().ToList();
                if (DeviceSettings.AppAssembly != null && !asms.Contains(DeviceSettings.AppAssembly)) asms.Add(DeviceSettings.AppAssembly);
                if (!name.Contains('.'))
                {
                    foreach (var ns in new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." })
                    {
                        found = typeof(View).Assembly.GetType(ns + name);
                        if (found != null && typeof(View).IsAssignableFrom(found)) break;
                        found = null;
                    }
                }
                else
                {
                    foreach (var asm in asms)
                    {
                        if (asm.IsDynamic) continue;
                        Type[] types;
                        try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); } catch { continue; }
                        found = types.FirstOrDefault(t => typeof(View).IsAssignableFrom(t) && string.Equals(t.FullName?.Replace('+', '.'), name, StringComparison.OrdinalIgnoreCase));
                        if (found != null) break;
                    }
                }
                typeCache[name] = found;
                return found;
            }
        }
    }

    internal sealed class HostLayoutInflater : LayoutInflater
    {
        public HostLayoutInflater(Context context) : base(context) { }
    }

    /// <summary>The attribute set of a layout element, handed to (Context, IAttributeSet) constructors.</summary>
    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
    }
}
