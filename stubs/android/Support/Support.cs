// Stand-in for Android's support libraries: Android.Support.V4.*, Android.Support.V7.App and Android.Support.Design.Widget (host: no Android here).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Host;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Activity
    {
        public FragmentActivity() { }
        internal readonly List<Fragment> Fragments = new List<Fragment>();

        /// <summary>Android destroys the activity's fragments with it: each loses its view, then is destroyed.</summary>
        internal override void HostDestroy()
        {
            foreach (var f in Fragments)
            {
                if (f.View != null) HostSupportTransaction.DestroyView(f);
                f.OnDestroy();
            }
            base.HostDestroy();
        }
    }

    public class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        public FragmentActivity Activity { get; internal set; }
        public Bundle Arguments { get; set; }
        public Android.Views.View View { get; internal set; }
        public string Tag { get; internal set; }
        public bool IsDetached { get; internal set; }
        internal ViewGroup Container;

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnCreateContextMenu(IContextMenu menu, Android.Views.View v, IContextMenuContextMenuInfo menuInfo) { }
        public virtual bool OnContextItemSelected(IMenuItem item) => false;

        public void RegisterForContextMenu(Android.Views.View view) { if (view != null) view.ContextMenuOwner = this; }
        public void StartActivity(Intent intent) => Windows.StartActivity(intent, Activity, -1);
    }

    public abstract class FragmentTransaction : Java.Lang.Object
    {
        public abstract FragmentTransaction Add(int containerViewId, Fragment fragment, string tag);
        public abstract FragmentTransaction Attach(Fragment fragment);
        public abstract FragmentTransaction Detach(Fragment fragment);
        public abstract int Commit();
    }

    internal sealed class HostSupportTransaction : FragmentTransaction
    {
        readonly FragmentActivity activity;
        readonly List<Action> ops = new List<Action>();
        public HostSupportTransaction(FragmentActivity activity) { this.activity = activity; }
        internal bool IsEmpty => ops.Count == 0;

        void CreateView(Fragment f)
        {
            f.View = f.OnCreateView(LayoutInflater.From(activity), f.Container, null);
            if (f.View != null) f.Container?.AddView(f.View);
            f.OnActivityCreated(null);
            f.OnStart();
            f.OnResume();
        }

        internal static void DestroyView(Fragment f)
        {
            if (f.View != null) f.View.ParentGroup?.RemoveView(f.View);
            f.OnDestroyView();
            f.View = null;
        }

        public override FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(() =>
            {
                fragment.Activity = activity;
                fragment.Tag = tag;
                fragment.IsDetached = false;
                fragment.Container = activity.FindViewById<ViewGroup>(containerViewId);
                activity.Fragments.Add(fragment);
                // Saved state is never restored in this stub: OnCreate and the later callbacks
                // always get null. Android passes the saved Bundle when it recreates a fragment.
                fragment.OnCreate(null);
                CreateView(fragment);
            });
            return this;
        }

        public override FragmentTransaction Attach(Fragment fragment)
        {
            ops.Add(() => { if (fragment.IsDetached) { fragment.IsDetached = false; CreateView(fragment); } });
            return this;
        }

        public override FragmentTransaction Detach(Fragment fragment)
        {
            ops.Add(() => { if (!fragment.IsDetached) { fragment.IsDetached = true; DestroyView(fragment); } });
            return this;
        }

        /// <summary>Runs on the main looper's next turn, as Android does.</summary>
        public override int Commit()
        {
            var run = ops.ToArray();
            ops.Clear();
            UiThread.Post(() => { foreach (var op in run) op(); });
            // This stub always returns 0. On Android, Commit returns a negative number for a
            // transaction that was not added to the back stack.
            return 0;
        }
    }
}

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        /// <summary>
        /// The context argument is ignored, and the colour comes from the app's resources. The
        /// support library resolves it through the given context's resources and theme.
        /// </summary>
        public static int GetColor(Context context, int id) => AppResources.GetColor(id);
    }

    public class FileProvider : ContentProvider
    {
        /// <summary>A content:// Uri for a file inside the app's storage; throws for an authority other than PACKAGE.provider.</summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            if (authority != DeviceSettings.PackageName + ".provider")
                throw new Java.Lang.IllegalArgumentException("Couldn't find meta-data for provider with authority " + authority);
            // The Uri path here is the file's absolute path. The real FileProvider maps the file
            // through the provider's configured paths to a named, relative path.
            return Android.Net.Uri.Content(authority, file.AbsolutePath);
        }
    }
}

namespace Android.Support.V4.View
{
    public class MenuItemCompat : Java.Lang.Object
    {
        public static Android.Views.View GetActionView(IMenuItem item) => (item as HostMenuItem)?.ActionView;
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        internal bool Open;
        /// <summary>
        /// The gravity argument is ignored by all three methods, so one flag stands for every
        /// drawer. DrawerLayout tracks each drawer by its gravity.
        /// </summary>
        public bool IsDrawerOpen(int drawerGravity) => Open;
        public void OpenDrawer(int gravity) => Open = true;
        public void CloseDrawer(int gravity) => Open = false;
    }
}

namespace Android.Support.Design.Widget
{
    public class NavigationView : Android.Widget.FrameLayout
    {
        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs) { Menu = new HostMenu(context); }

        public IMenu Menu { get; }
        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        internal bool Select(IMenuItem item)
        {
            if (NavigationItemSelected == null) return false;
            var e = new NavigationItemSelectedEventArgs(true, item);
            NavigationItemSelected(this, e);
            return true;
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem menuItem) { Handled = handled; MenuItem = menuItem; }
            public bool Handled { get; set; }
            public IMenuItem MenuItem { get; }
        }
    }
}

namespace Android.Support.V7.App
{
    public abstract class ActionBar : Java.Lang.Object
    {
        public abstract int NavigationMode { get; set; }
        public abstract Tab NewTab();
        public abstract void AddTab(Tab tab, int position);
        public abstract void SelectTab(Tab tab);
        public abstract void SetDisplayHomeAsUpEnabled(bool showHomeAsUp);
        public abstract void SetDisplayShowTitleEnabled(bool showTitle);
        public abstract void SetHomeButtonEnabled(bool enabled);
        public abstract void SetHomeAsUpIndicator(int resId);

        public interface ITabListener : Android.Runtime.IJavaObject
        {
            void OnTabReselected(Tab tab, Android.Support.V4.App.FragmentTransaction ft);
            void OnTabSelected(Tab tab, Android.Support.V4.App.FragmentTransaction ft);
            void OnTabUnselected(Tab tab, Android.Support.V4.App.FragmentTransaction ft);
        }

        public abstract class Tab : Java.Lang.Object
        {
            public abstract int Position { get; }
            public abstract Tab SetIcon(int resId);
            public abstract Tab SetTabListener(ITabListener listener);
        }
    }

    internal sealed class HostActionBar : ActionBar
    {
        readonly AppCompatActivity activity;
        internal readonly List<HostTab> Tabs = new List<HostTab>();
        internal HostTab Selected;
        internal bool HomeAsUp, ShowTitle = true;
        public HostActionBar(AppCompatActivity activity) { this.activity = activity; }

        public override int NavigationMode { get; set; }
        public override Tab NewTab() => new HostTab(this);
        public override void AddTab(Tab tab, int position)
        {
            var t = (HostTab)tab;
            Tabs.Insert(Math.Min(position, Tabs.Count), t);
            if (Selected == null) SelectTab(t);
        }

        /// <summary>Runs the listeners with one transaction and commits it, as the support ActionBar does.</summary>
        public override void SelectTab(Tab tab)
        {
            var t = (HostTab)tab;
            var ft = new Android.Support.V4.App.HostSupportTransaction(activity);
            if (Selected == t) t.Listener?.OnTabReselected(t, ft);
            else
            {
                var old = Selected;
                Selected = t;
                if (old != null) old.Listener?.OnTabUnselected(old, ft);
                t.Listener?.OnTabSelected(t, ft);
            }
            if (!ft.IsEmpty) ft.Commit();
        }

        public override void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => HomeAsUp = showHomeAsUp;
        public override void SetDisplayShowTitleEnabled(bool showTitle) => ShowTitle = showTitle;
        /// <summary>
        /// This method and SetHomeAsUpIndicator have empty bodies, so their settings are dropped.
        /// The support ActionBar applies both settings to the bar.
        /// </summary>
        public override void SetHomeButtonEnabled(bool enabled) { }
        public override void SetHomeAsUpIndicator(int resId) { }
    }

    internal sealed class HostTab : ActionBar.Tab
    {
        readonly HostActionBar bar;
        public HostTab(HostActionBar bar) { this.bar = bar; }
        internal ActionBar.ITabListener Listener;
        internal string Text;
        internal int Icon;
        public override int Position => bar.Tabs.IndexOf(this);
        public override ActionBar.Tab SetIcon(int resId) { Icon = resId; return this; }
        public override ActionBar.Tab SetTabListener(ActionBar.ITabListener listener) { Listener = listener; return this; }
    }

    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        HostActionBar actionBar;
        internal Android.Support.V7.Widget.Toolbar Toolbar;

        public AppCompatActivity() { }

        /// <summary>The action bar: the window's (Theme.Customab) or the toolbar given to SetSupportActionBar.</summary>
        public ActionBar SupportActionBar => actionBar ??= new HostActionBar(this);

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            Toolbar = toolbar;
            actionBar ??= new HostActionBar(this);
        }

        internal HostActionBar HostBar => actionBar;
    }
}
