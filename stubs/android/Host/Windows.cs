// Stand-in host API (not Android): the window stack (activities, dialogs, dialog fragments, context menus) and the touches the device plays on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;

namespace Android.Host
{
    public static class Windows
    {
        /// <summary>A context menu shown over an activity (after a long press on a registered view).</summary>
        public sealed class ContextMenuWindow
        {
            internal HostMenu Menu;
            internal object Owner;   // Activity or support Fragment
            internal Activity Activity;
            public string Header => Menu.HeaderTitle;
        }

        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<object> windows = new List<object>(); // Dialog or ContextMenuWindow, oldest first

        public static View Focused { get; internal set; }

        public static Activity Current { get { lock (stack) return stack.LastOrDefault(a => !a.Finishing); } }

        /// <summary>The top window: a context menu, a dialog fragment or dialog of the current activity, else the activity.</summary>
        public static object Top
        {
            get
            {
                var act = Current;
                lock (windows)
                    for (int i = windows.Count - 1; i >= 0; i--)
                    {
                        if (windows[i] is ContextMenuWindow cm && cm.Activity == act) return cm;
                        if (windows[i] is Dialog d && d.Showing && !d.Hidden && (d.Owner == act || d.Owner == null)) return (object)d.Fragment ?? d;
                    }
                return act;
            }
        }

        /// <summary>Dialogs still showing whose activity is gone (Android's leaked windows), e.g. the splash's DB progress.</summary>
        public static bool HasOrphanDialogs { get { lock (windows) return windows.OfType<Dialog>().Any(d => d.Showing && d.Owner != null && d.Owner.Finishing); } }

        internal static bool IsIn(View v, View root)
        {
            for (var p = v; p != null; p = p.ParentGroup) if (p == root) return true;
            return false;
        }

        public static IEnumerable<View> Descendants(View v)
        {
            if (v == null) yield break;
            yield return v;
            if (v is ViewGroup g)
                foreach (var c in g.Children.ToArray())
                    foreach (var d in Descendants(c)) yield return d;
        }

        // ---------------------------------------------------------------- lifecycle

        /// <summary>Starts the activity marked MainLauncher = true in the app assembly.</summary>
        public static void Boot()
        {
            var asm = DeviceSettings.AppAssembly ?? throw new InvalidOperationException("DeviceSettings.AppAssembly is not set");
            Type[] types;
            try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            var launcher = types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new InvalidOperationException("no activity has MainLauncher = true");
            UiThread.Start();
            StartActivity(new Intent(Application.Context, launcher) { Action = Intent.ActionMain }, null, -1);
        }

        internal static void StartActivity(Intent intent, Activity caller, int requestCode)
        {
            if (intent == null) throw new ArgumentNullException(nameof(intent));
            if (intent.ComponentType == null)
            {
                // as Android: no app answers the action, the start throws
                var handler = Apps.Get(intent.Action)
                    ?? throw new ActivityNotFoundException("No Activity found to handle Intent { act=" + intent.Action + " }");
                var hold = UiThread.Hold();
                Task.Run(() =>
                {
                    (Result code, Intent data) r = (Result.Canceled, null);
                    try
                    {
                        r = handler(intent);
                    }
                    catch (Exception ex) { Output.Print("error: app for " + intent.Action + ": " + ex.Message); }
                    UiThread.Post(() =>
                    {
                        if (caller != null && requestCode >= 0 && !caller.Destroyed)
                            caller.HostActivityResult(requestCode, r.code, r.data);
                    });
                    hold.Dispose();
                });
                return;
            }
            UiThread.Run(() => Launch(intent, caller, requestCode));
        }

        static void Launch(Intent intent, Activity caller, int requestCode)
        {
            var type = intent.ComponentType;
            var attr = type.GetCustomAttribute<ActivityAttribute>();
            var previous = Current;
            // Each start builds a new instance. This code reads neither the activity's launch mode
            // nor any intent flags, so singleTop, singleTask or clear-top starts act as standard
            // starts here, unlike Android, which can reuse or clear existing instances.
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            // With no Label the title falls back to the class name, whereas Android falls back to
            // the application's label.
            activity.Title = attr?.Label ?? type.Name;
            activity.Caller = caller;
            activity.RequestCode = requestCode;
            lock (stack) stack.Add(activity);
            // The previous activity is paused and then stopped (or finished, if NoHistory) before
            // the new one is created. Android pauses the previous activity first, then creates,
            // starts and resumes the new one, and stops the previous one only after that.
            if (previous != null)
            {
                previous.HostPause();
                // a NoHistory activity is finished as soon as the user leaves it
                if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true) Finish(previous);
                else previous.HostStop();
            }
            activity.HostCreate(null);
            if (activity.Finishing) return;
            activity.HostStart();
            activity.HostResume();
            UiThread.Post(() => { if (!activity.Finishing && activity.OptionsMenu == null) CreateOptionsMenu(activity); });
        }

        internal static void CreateOptionsMenu(Activity activity)
        {
            var menu = new HostMenu(activity);
            // Only OnCreateOptionsMenu is called here, never OnPrepareOptionsMenu, which Android
            // calls before it shows the options menu.
            if (activity.OnCreateOptionsMenu(menu)) activity.OptionsMenu = menu;
            else activity.OptionsMenu = new HostMenu(activity);
        }

        internal static void Finish(Activity a)
        {
            if (a.Finishing) return;
            a.Finishing = true;
            UiThread.Post(() =>
            {
                bool wasTop;
                lock (stack) { wasTop = stack.LastOrDefault() == a || stack.Where(x => !x.Finishing).LastOrDefault() == null; stack.Remove(a); }
                lock (windows)
                    foreach (var w in windows.ToArray())
                        if (w is ContextMenuWindow cm && cm.Activity == a) windows.Remove(w);
                var caller = a.Caller;
                if (caller != null && a.RequestCode >= 0 && !caller.Destroyed && !caller.Finishing)
                    caller.HostActivityResult(a.RequestCode, a.ResultCode, a.ResultData);
                var top = Current;
                if (top != null && top == caller || top != null && wasTop) { top.HostStart(); top.HostResume(); }
                // The finishing activity goes straight to stop and destroy with no pause, whereas
                // Android pauses a resumed activity before it stops it.
                a.HostStop();
                a.Destroyed = true;
                a.HostDestroy();
            });
        }

        internal static void ShowDialog(Dialog d)
        {
            d.Owner ??= d.Context as Activity ?? Current;
            d.Showing = true;
            lock (windows) { windows.Remove(d); windows.Add(d); }
        }

        internal static void RemoveDialog(Dialog d)
        {
            lock (windows) windows.Remove(d);
        }

        // ---------------------------------------------------------------- finding things on the top window

        static View RootOf(object top)
        {
            switch (top)
            {
                case Activity a: return a.Decor;
                case DialogFragment f: return f.Dialog?.ContentView ?? f.View;
                case Dialog d: return d.ContentView;
                default: return null;
            }
        }

        static bool Shown(View v, View root)
        {
            for (var p = v; p != null; p = p.ParentGroup)
            {
                if (p.Visibility != ViewStates.Visible) return false;
                if (p == root) return true;
            }
            return true;
        }

        /// <summary>A visible view of the top window by its id name.</summary>
        public static View Find(string idName)
        {
            var top = Top;
            var root = RootOf(top);
            if (root == null) return null;
            var views = Descendants(root).Where(v => v.Id != 0 && Shown(v, root)).ToList();
            if (AppResources.TryValue("id", idName, out var idValue))
            {
                var byValue = views.FirstOrDefault(v => v.Id == idValue);
                if (byValue != null) return byValue;
            }
            return views.FirstOrDefault(v => AppResources.IdName(v.Id) == idName)
                ?? views.FirstOrDefault(v => string.Equals(AppResources.IdName(v.Id), idName, StringComparison.OrdinalIgnoreCase));
        }

        static bool Matches(HostMenuItem i, string key)
            => i.ItemId != 0 && (AppResources.TryValue("id", key, out var v) && v == i.ItemId || string.Equals(AppResources.IdName(i.ItemId), key, StringComparison.OrdinalIgnoreCase))
               || string.Equals(i.Title, key, StringComparison.OrdinalIgnoreCase) || i.ItemId.ToString() == key;

        // ---------------------------------------------------------------- touches (each runs on the UI thread; null = done, else a message)

        public static string Tap(string id)
        {
            return UiThread.Send(() =>
            {
                var top = Top;
                if (top is Activity a && a is AppCompatActivity ac && ac.HostBar != null && ac.HostBar.Tabs.Count > 0 && id.StartsWith("tab") && int.TryParse(id.Substring(3), out var tn))
                {
                    if (tn < 0 || tn >= ac.HostBar.Tabs.Count) return "no tab " + tn;
                    ac.HostBar.SelectTab(ac.HostBar.Tabs[tn]);
                    return null;
                }
                if (top is Activity && (id == "home" || id == "up")) return SelectOptions(Current, "home");
                var v = Find(id);
                if (v == null) return $"no view '{id}' on {Describe(top)}";
                if (!v.Enabled) return $"'{id}' is disabled";
                Focused = v;
                if (v is CompoundButton cb) cb.Toggle();
                if (!v.PerformTouch()) v.PerformClick();
                return null;
            });
        }

        /// <summary>A finger stroke on the view through POINTS ("X,Y X,Y ..."): down at the first, moves, up at the last.</summary>
        public static string Stroke(string id, string points)
        {
            var pts = new List<(float X, float Y)>();
            foreach (var p in points.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                var xy = p.Split(',');
                if (xy.Length != 2 || !float.TryParse(xy[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var x)
                    || !float.TryParse(xy[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var y))
                    return "bad point '" + p + "' (X,Y)";
                pts.Add((x, y));
            }
            if (pts.Count == 0) return "usage: stroke ID X,Y X,Y ...";
            return UiThread.Send(() =>
            {
                var top = Top;
                var v = Find(id);
                if (v == null) return $"no view '{id}' on {Describe(top)}";
                if (!v.Enabled) return $"'{id}' is disabled";
                Focused = v;
                return v.PerformTouch(pts) ? null : $"'{id}' takes no touch";
            });
        }

        public static string LongTap(string id, int? row)
        {
            return UiThread.Send(() =>
            {
                var top = Top;
                var v = Find(id);
                if (v == null) return $"no view '{id}' on {Describe(top)}";
                var act = Current;
                IContextMenuContextMenuInfo info = null;
                View target = v;
                if (v is RecyclerView rv)
                {
                    if (row == null || row < 0 || row >= rv.Holders.Count) return $"'{id}' has no row {row}";
                    if (rv.Holders[row.Value].ItemView.PerformLongClick()) return null;
                    target = rv.Holders[row.Value].ItemView;
                }
                else if (v is AdapterView av)
                {
                    var a = av.RawAdapter;
                    if (row == null || a == null || row < 0 || row >= a.Count) return $"'{id}' has no row {row}";
                    var rowView = a.GetView(row.Value, null, av);
                    if (av.PerformItemLongClick(rowView, row.Value)) return null;
                    info = new AdapterView.AdapterContextMenuInfo(rowView, row.Value, a.GetItemId(row.Value));
                }
                else if (v.PerformLongClick()) return null;
                var owner = v.ContextMenuOwner;
                if (owner == null) return $"'{id}' has no long-press action";
                var menu = new HostMenu(act) { Info = info };
                if (owner is Android.Support.V4.App.Fragment sf) sf.OnCreateContextMenu(menu, v, info);
                else ((Activity)owner).OnCreateContextMenu(menu, v, info);
                if (menu.Items.Count == 0) return null;
                lock (windows) windows.Add(new ContextMenuWindow { Menu = menu, Owner = owner, Activity = act });
                return null;
            });
        }

        public static string Type(string id, string text)
        {
            return UiThread.Send(() =>
            {
                var top = Top;
                if (top is DatePickerDialog dpd && (id == "date" || id == "datePicker"))
                {
                    if (!DateTime.TryParseExact(text, new[] { "dd/MM/yyyy", "yyyy-MM-dd" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var dt))
                        return "bad date '" + text + "' (dd/MM/yyyy)";
                    dpd.DatePicker.DateTime = dt;
                    return null;
                }
                var v = Find(id);
                if (v == null && top is Activity a && a.OptionsMenu != null)
                    v = a.OptionsMenu.Items.FirstOrDefault(i => i.ActionView != null && Matches(i, id))?.ActionView;
                if (v == null) return $"no view '{id}' on {Describe(top)}";
                if (!v.Enabled) return $"'{id}' is disabled";
                Focused = v;
                switch (v)
                {
                    case Android.Widget.SearchView sv: sv.SetQuery(text, true); return null;
                    case DatePicker dp:
                        if (!DateTime.TryParseExact(text, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var d)) return "bad date";
                        dp.DateTime = d; return null;
                    case TextView tv:
                        tv.Clear();
                        foreach (var c in text ?? "") tv.TypeChar(c);
                        return null;
                    default: return $"'{id}' ({v.GetType().Name}) takes no text";
                }
            });
        }

        public static string Row(string id, int n)
        {
            return UiThread.Send(() =>
            {
                var top = Top;
                var v = Find(id);
                if (v == null) return $"no view '{id}' on {Describe(top)}";
                if (v is RecyclerView rv)
                {
                    if (n < 0 || n >= rv.Holders.Count) return $"'{id}' has no row {n}";
                    var iv = rv.Holders[n].ItemView;
                    if (!iv.PerformClick())
                    {
                        var clickable = Descendants(iv).FirstOrDefault(x => x.HasClick);
                        if (clickable == null) return $"row {n} of '{id}' does nothing";
                        clickable.PerformClick();
                    }
                    return null;
                }
                if (v is AdapterView av)
                {
                    var a = av.RawAdapter;
                    if (a == null || n < 0 || n >= a.Count) return $"'{id}' has no row {n}";
                    if (av is AbsSpinner) { av.SetSelection(n); return null; }
                    var rowView = a.GetView(n, null, av);
                    if (!av.PerformItemClick(rowView, n)) return $"row {n} of '{id}' does nothing";
                    return null;
                }
                return $"'{id}' is not a list";
            });
        }

        /// <summary>Host extra: swipe row N of a RecyclerView with an ItemTouchHelper (direction "start" or "end").</summary>
        public static string Swipe(string id, int n, string direction = "end")
        {
            return UiThread.Send(() =>
            {
                if (!(Find(id) is RecyclerView rv)) return $"no list '{id}'";
                if (rv.TouchHelper == null) return $"'{id}' cannot be swiped";
                if (n < 0 || n >= rv.Holders.Count) return $"'{id}' has no row {n}";
                var dir = direction == "start" ? Android.Support.V7.Widget.Helper.ItemTouchHelper.Start : Android.Support.V7.Widget.Helper.ItemTouchHelper.End;
                return rv.TouchHelper.Swipe(rv.Holders[n], dir) ? null : $"'{id}' does not swipe";
            });
        }

        /// <summary>Host extra: drag row FROM of a RecyclerView onto row TO.</summary>
        public static string Drag(string id, int from, int to)
        {
            return UiThread.Send(() =>
            {
                if (!(Find(id) is RecyclerView rv)) return $"no list '{id}'";
                if (rv.TouchHelper == null) return $"'{id}' cannot be dragged";
                if (from < 0 || from >= rv.Holders.Count || to < 0 || to >= rv.Holders.Count) return "no such rows";
                return rv.TouchHelper.Drag(rv.Holders[from], rv.Holders[to]) ? null : $"'{id}' does not drag";
            });
        }

        public static string Menu(string id)
        {
            return UiThread.Send(() =>
            {
                var top = Top;
                if (top is ContextMenuWindow cm)
                {
                    var item = cm.Menu.Items.FirstOrDefault(i => i.Shown && Matches(i, id));
                    if (item == null) return $"no item '{id}' in the context menu";
                    lock (windows) windows.Remove(cm);
                    // An item with a submenu only closes the context menu here and opens nothing,
                    // whereas Android opens the submenu.
                    if (item.HasSubMenu) return null;
                    if (cm.Owner is Android.Support.V4.App.Fragment f)
                    {
                        if (!cm.Activity.OnContextItemSelected(item)) f.OnContextItemSelected(item);
                    }
                    else ((Activity)cm.Owner).OnContextItemSelected(item);
                    return null;
                }
                if (!(top is Activity a)) return $"no menu on {Describe(top)}";
                return SelectOptions(a, id);
            });
        }

        static string SelectOptions(Activity a, string id)
        {
            if (id == "home" || id == "up")
            {
                a.OnOptionsItemSelected(new HostMenu(a).Add(0, Android.Resource.Id.Home, 0, "home"));
                return null;
            }
            if (a.OptionsMenu == null) CreateOptionsMenu(a);
            var item = a.OptionsMenu.Items.FirstOrDefault(i => i.Shown && Matches(i, id));
            if (item != null)
            {
                if (!item.Enabled) return $"'{id}' is disabled";
                a.OnOptionsItemSelected(item);
                return null;
            }
            foreach (var nav in Descendants(a.Decor).OfType<NavigationView>())
            {
                var ni = ((HostMenu)nav.Menu).Items.FirstOrDefault(i => i.Shown && Matches(i, id));
                if (ni != null)
                {
                    if (!nav.Select(ni)) return $"'{id}' does nothing";
                    return null;
                }
            }
            return $"no menu item '{id}' on {Describe(a)}";
        }

        public static string PressDialog(string text)
        {
            return UiThread.Send(() =>
            {
                var top = Top;
                switch (top)
                {
                    case ContextMenuWindow _:
                        return null ?? MenuFromDialog(text);
                    case AlertDialog ad:
                        var b = ad.Buttons.FirstOrDefault(x => string.Equals(x.Text, text, StringComparison.OrdinalIgnoreCase));
                        if (b == null) return $"no button '{text}' on the dialog";
                        ad.Press(b);
                        return null;
                    case DialogFragment df:
                        var root = RootOf(df);
                        var btn = Descendants(root).OfType<TextView>().FirstOrDefault(x => x.HasClick && string.Equals(x.Text, text, StringComparison.OrdinalIgnoreCase) && Shown(x, root));
                        if (btn == null) return $"no button '{text}' on {Describe(df)}";
                        if (!btn.Enabled) return $"'{text}' is disabled";
                        btn.PerformClick();
                        return null;
                    default:
                        return "no dialog is open";
                }
            });
        }

        static string MenuFromDialog(string text)
        {
            var cm = (ContextMenuWindow)Top;
            var item = cm.Menu.Items.FirstOrDefault(i => i.Shown && string.Equals(i.Title, text, StringComparison.OrdinalIgnoreCase));
            return item == null ? $"no item '{text}' in the context menu" : Menu(AppResources.IdName(item.ItemId) ?? item.ItemId.ToString());
        }

        public static string Back()
        {
            return UiThread.Send(() =>
            {
                var top = Top;
                switch (top)
                {
                    case ContextMenuWindow cm:
                        // Dropping the context menu calls no close callback, whereas Android
                        // reports a closed context menu to the activity's OnContextMenuClosed.
                        lock (windows) windows.Remove(cm);
                        return null;
                    case DialogFragment df:
                        if (!df.Cancelable || df.Dialog == null || !df.Dialog.Cancelable) return "the dialog cannot be cancelled";
                        df.Dialog.Cancel();
                        return null;
                    case Dialog d:
                        if (!d.Cancelable) return "the dialog cannot be cancelled";
                        d.Cancel();
                        return null;
                    case Activity a:
                        var drawer = Descendants(a.Decor).OfType<DrawerLayout>().FirstOrDefault(x => x.Open);
                        if (drawer != null) { drawer.Open = false; return null; }
                        a.OnBackPressed();
                        return null;
                    default:
                        return "nothing to go back from";
                }
            });
        }

        // ---------------------------------------------------------------- the screen

        public static string Describe(object top)
        {
            switch (top)
            {
                case null: return "(no window)";
                case Activity a: return a.GetType().Name;
                case ContextMenuWindow _: return "context menu";
                case DialogFragment f: return f.GetType().Name;
                case ProgressDialog _: return "progress dialog";
                case DatePickerDialog _: return "date dialog";
                case Dialog _: return "dialog";
                default: return top.GetType().Name;
            }
        }

        /// <summary>The top window as text: title, visible views (id, type, text, state), list rows, menus, dialog buttons.</summary>
        public static string Screen() => UiThread.Send(() => Dump(Top));

        static string Dump(object top)
        {
            var sb = new StringBuilder();
            switch (top)
            {
                case null:
                    sb.AppendLine("[no window]");
                    break;
                case ContextMenuWindow cm:
                    sb.AppendLine("[context menu]" + (string.IsNullOrEmpty(cm.Header) ? "" : " " + cm.Header));
                    foreach (var i in cm.Menu.Items.Where(i => i.Shown)) sb.AppendLine($"  item {ItemName(i)} \"{i.Title}\"");
                    break;
                case DialogFragment df:
                    sb.AppendLine($"[{df.GetType().Name}]" + (df.Dialog?.TitleText != null ? " " + df.Dialog.TitleText : ""));
                    DumpViews(sb, RootOf(df));
                    break;
                case ProgressDialog pd:
                    sb.AppendLine("[progress dialog]" + (pd.TitleText != null ? " " + pd.TitleText : ""));
                    if (pd.MessageText != null) sb.AppendLine("  message \"" + pd.MessageText + "\"");
                    if (!pd.Indeterminate) sb.AppendLine($"  progress {pd.Progress}/{pd.Max}");
                    break;
                case AlertDialog ad:
                    sb.AppendLine((ad is DatePickerDialog ? "[date dialog]" : "[dialog]") + (ad.TitleText != null ? " " + ad.TitleText : ""));
                    if (ad.MessageText != null) sb.AppendLine("  message \"" + ad.MessageText + "\"");
                    if (ad is DatePickerDialog dp) sb.AppendLine("  date " + dp.DatePicker.DateTime.ToString("dd/MM/yyyy"));
                    DumpViews(sb, ad is DatePickerDialog ? null : ad.ContentView);
                    if (ad.Buttons.Count > 0) sb.AppendLine("  buttons " + string.Join(" ", ad.Buttons.Select(b => "[" + b.Text + "]")));
                    break;
                case Dialog d:
                    sb.AppendLine("[dialog]" + (d.TitleText != null ? " " + d.TitleText : ""));
                    DumpViews(sb, d.ContentView);
                    break;
                case Activity a:
                    sb.AppendLine($"[{a.GetType().Name}] {a.Title}");
                    if (a is AppCompatActivity ac && ac.HostBar != null && ac.HostBar.Tabs.Count > 0)
                        sb.AppendLine("  tabs " + string.Join(" ", ac.HostBar.Tabs.Select((t, i) => (t == ac.HostBar.Selected ? "*" : "") + "tab" + i + (t.Text != null ? "(" + t.Text + ")" : ""))));
                    DumpViews(sb, a.Decor);
                    if (a.OptionsMenu != null)
                        foreach (var i in a.OptionsMenu.Items.Where(i => i.Shown))
                            sb.AppendLine($"  menu {ItemName(i)} \"{i.Title}\"" + (i.ActionView != null ? " " + i.ActionView.GetType().Name : "") + (i.ActionView is Android.Support.V7.Widget.SearchView msv ? " \"" + msv.Query + "\"" : "") + (i.Enabled ? "" : " disabled"));
                    break;
            }
            return sb.ToString();
        }

        static string ItemName(HostMenuItem i) => i.ItemId == 0 ? "-" : AppResources.IdName(i.ItemId);

        static void DumpViews(StringBuilder sb, View root)
        {
            if (root == null) return;
            Walk(sb, root, root);
        }

        static void Walk(StringBuilder sb, View v, View root)
        {
            if (v.Visibility != ViewStates.Visible) return;
            var line = Line(v);
            if (line != null) sb.AppendLine("  " + line);
            switch (v)
            {
                case NavigationView nav:
                    var drawer = AncestorDrawer(nav);
                    foreach (var i in ((HostMenu)nav.Menu).Items.Where(i => i.Shown && !i.HasSubMenu))
                        sb.AppendLine($"  drawer {ItemName(i)} \"{i.Title}\"");
                    return;
                case RecyclerView rv:
                    for (int r = 0; r < rv.Holders.Count; r++) sb.AppendLine($"    {r}: {RowText(rv.Holders[r].ItemView)}");
                    return;
                case AdapterView av:
                    var a = av.RawAdapter;
                    if (a == null) return;
                    int n = a.Count;
                    for (int r = 0; r < n; r++)
                    {
                        string text;
                        try
                        {
                            text = a is ArrayAdapter aa ? aa.ItemText(r) : RowText(a.GetView(r, null, av as ViewGroup));
                        }
                        catch (Exception ex) { text = "(row error: " + ex.Message + ")"; }
                        sb.AppendLine($"    {(av is AbsSpinner && av.SelectedItemPosition == r ? "*" : "")}{r}: {text}");
                    }
                    return;
            }
            if (v is ViewGroup g)
                foreach (var c in g.Children.ToArray()) Walk(sb, c, root);
        }

        static DrawerLayout AncestorDrawer(View v)
        {
            for (var p = v.ParentGroup; p != null; p = p.ParentGroup) if (p is DrawerLayout d) return d;
            return null;
        }

        static string Line(View v)
        {
            var name = v.Id != 0 ? AppResources.IdName(v.Id) : null;
            if (v.Id == Android.Resource.Id.Content) return null;
            var type = v.GetType().Name;
            var sb = new StringBuilder();
            switch (v)
            {
                case CompoundButton cb:
                    sb.Append($"{name ?? "-"} {type} \"{cb.Text}\" {(cb.Checked ? "[x]" : "[ ]")}");
                    break;
                case TextView tv:
                    if (name == null && string.IsNullOrEmpty(tv.Text)) return null;
                    sb.Append($"{name ?? "-"} {type} \"{tv.Text}\"");
                    if (string.IsNullOrEmpty(tv.Text) && !string.IsNullOrEmpty(tv.Hint)) sb.Append($" hint=\"{tv.Hint}\"");
                    break;
                case Android.Support.V7.Widget.Toolbar tb:
                    sb.Append($"{name ?? "-"} {type}");
                    var owner = v.Context as Activity;
                    if (owner != null) sb.Append($" \"{owner.Title}\"");
                    break;
                case Android.Widget.SearchView sv:
                    sb.Append($"{name ?? "-"} {type} \"{sv.Query}\"");
                    break;
                case DatePicker dp:
                    sb.Append($"{name ?? "-"} {type} {dp.DateTime:dd/MM/yyyy}");
                    break;
                case AdapterView av:
                    if (name == null) return null;
                    sb.Append($"{name} {type} rows={av.RawAdapter?.Count ?? 0}");
                    if (av is AbsSpinner) sb.Append($" selected={av.SelectedItemPosition}");
                    break;
                case RecyclerView rv:
                    if (name == null) return null;
                    sb.Append($"{name} {type} rows={rv.Holders.Count}");
                    break;
                case DrawerLayout dl:
                    sb.Append($"{name ?? "-"} {type} {(dl.Open ? "open" : "closed")}");
                    break;
                case ViewGroup _:
                    return null;
                default:
                    if (name == null) return null;
                    sb.Append($"{name} {type}");
                    break;
            }
            if (!v.Enabled) sb.Append(" disabled");
            return sb.ToString();
        }

        static string RowText(View row)
        {
            if (row == null) return "";
            var parts = new List<string>();
            foreach (var x in Descendants(row))
            {
                if (!ShownIn(x, row)) continue;
                if (x is CompoundButton cb) parts.Add((cb.Checked ? "[x] " : "[ ] ") + cb.Text);
                else if (x is TextView tv && !string.IsNullOrEmpty(tv.Text)) parts.Add(tv.Text);
                else if (x is ImageView iv && iv.ImageResource != 0) parts.Add("[" + AppResources.Name("drawable", iv.ImageResource) + "]");
            }
            return string.Join(" | ", parts);
        }

        static bool ShownIn(View v, View root)
        {
            for (var p = v; p != null; p = p.ParentGroup)
            {
                if (p.Visibility != ViewStates.Visible) return false;
                if (p == root) return true;
            }
            return true;
        }

        /// <summary>Host: forget every window (tests booting again in the same process).</summary>
        public static void Reset()
        {
            lock (stack) stack.Clear();
            lock (windows) windows.Clear();
            Focused = null;
        }
    }
}
