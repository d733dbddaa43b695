// Stand-in for Android's Android.App activities and application (host: no Android here).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1 }
    public enum ActionBarNavigationMode { Tabs = 2 }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public ActivityAttribute() { }
        public string Label { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
    }

    /// <summary>android.app.ActionBar: the app names it only in a using static line.</summary>
    public abstract class ActionBar : Java.Lang.Object { }

    public class Application : ContextWrapper
    {
        static readonly Application instance = new Application();
        public Application() { }
        /// <summary>The application context.</summary>
        public static Context Context => instance;
    }

    public class Activity : ContextThemeWrapper
    {
        internal readonly FrameLayout Decor;
        internal Activity Caller;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal bool Finishing;
        internal bool Destroyed;
        internal HostMenu OptionsMenu;
        FragmentManager fragmentManager;
        readonly Dictionary<int, Dialog> managedDialogs = new Dictionary<int, Dialog>();

        public Activity()
        {
            Decor = new FrameLayout(this) { Id = Android.Resource.Id.Content };
        }

        public Application Application => (Application)Android.App.Application.Context;
        public Intent Intent { get; set; }
        public string Title { get; set; }
        public ScreenOrientation RequestedOrientation { get; set; }
        public View CurrentFocus => Windows.Focused != null && Windows.IsIn(Windows.Focused, Decor) ? Windows.Focused : null;
        public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public MenuInflater MenuInflater => new MenuInflater(this);

        public T FindViewById<T>(int id) where T : View => Decor.FindViewById<T>(id);

        public void SetContentView(int layoutResID)
        {
            Decor.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Decor, true);
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual Dialog OnCreateDialog(int id) => null;

        public virtual void OnBackPressed() => Finish();
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) { }
        public virtual bool OnContextItemSelected(IMenuItem item) => false;
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        // host entry points for the protected lifecycle methods
        internal void HostCreate(Bundle b) => OnCreate(b);
        internal void HostStart() => OnStart();
        internal void HostResume() => OnResume();
        internal void HostPause() => OnPause();
        internal void HostStop() => OnStop();
        internal virtual void HostDestroy() => OnDestroy();
        internal void HostActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        public void ShowDialog(int id)
        {
            if (!managedDialogs.TryGetValue(id, out var d))
            {
                d = OnCreateDialog(id);
                if (d == null) throw new ArgumentException("Activity#onCreateDialog did not create a dialog for id " + id);
                managedDialogs[id] = d;
            }
            d.Show();
        }

        /// <summary>
        /// A null view is ignored here; Android's registerForContextMenu sets a listener on the
        /// view and so throws on null.
        /// </summary>
        public void RegisterForContextMenu(View view) { if (view != null) view.ContextMenuOwner = this; }

        public void StartActivityForResult(Intent intent, int requestCode) => Windows.StartActivity(intent, this, requestCode);
        public void RunOnUiThread(Action action) => UiThread.Run(action);

        public void SetResult(Result resultCode) { ResultCode = resultCode; ResultData = null; }
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

        public virtual void Finish() => Windows.Finish(this);
    }
}
