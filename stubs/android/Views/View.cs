// Stand-in for Android's Android.Views (host: no Android here).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum FocusSearchDirection { Right = 66 }
    [Flags] public enum GravityFlags { Start = 8388611 }
    public enum MeasureSpecMode { Unspecified = 0 }
    public enum WindowFeatures { NoTitle = 1 }

    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float x, y;
        internal MotionEvent(MotionEventActions action, float x = 0, float y = 0) { Action = action; this.x = x; this.y = y; }
        public MotionEventActions Action { get; }
        public float GetX() => x;
        public float GetY() => y;
    }
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }
    }

    public class View : Java.Lang.Object
    {
        sealed class WindowTokenBinder : Java.Lang.Object, IBinder { }

        bool enabled = true;
        public View(Context context) { Context = context; }
        /// <summary>
        /// The attribute set is ignored, unlike Android's View, which reads its attributes from it.
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context) { }

        public Context Context { get; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public virtual bool Enabled { get => enabled; set => enabled = value; }
        public int NextFocusDownId { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; } = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        /// <summary>
        /// Width, Height and MeasuredHeight are always 0, since nothing is measured or laid out.
        /// Android reports the sizes from the last layout pass.
        /// </summary>
        public int Width => 0;
        public int Height => 0;
        public int MeasuredHeight => 0;
        public IBinder WindowToken { get; } = new WindowTokenBinder();
        public bool IsFocused => Android.Host.Windows.Focused == this;

        /// <summary>The group holding this view (host-side; Android's Parent is an IViewParent).</summary>
        internal ViewGroup ParentGroup { get; set; }
        /// <summary>Who RegisterForContextMenu'd this view (an Activity or a support Fragment).</summary>
        internal object ContextMenuOwner { get; set; }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;

        internal bool HasClick => Click != null;

        public bool PerformClick()
        {
            if (Click == null) return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        public bool PerformLongClick()
        {
            if (LongClick == null) return false;
            LongClick(this, new LongClickEventArgs(true));
            return true;
        }

        /// <summary>Host: a finger touches the view (down, a short stroke or the POINTS given, up): Touch listeners first, else OnTouchEvent.
        /// Returns whether the touch was consumed (no click then).</summary>
        internal bool PerformTouch(IList<(float X, float Y)> points = null)
        {
            var events = new List<MotionEvent> { new MotionEvent(MotionEventActions.Down, 10, 10), new MotionEvent(MotionEventActions.Move, 60, 30), new MotionEvent(MotionEventActions.Up, 110, 20) };
            if (points != null)
            {
                events.Clear();
                for (int i = 0; i < points.Count; i++)
                    events.Add(new MotionEvent(i == 0 ? MotionEventActions.Down : MotionEventActions.Move, points[i].X, points[i].Y));
                events.Add(new MotionEvent(MotionEventActions.Up, points[points.Count - 1].X, points[points.Count - 1].Y));
            }
            bool consumed = false;
            foreach (var e in events)
            {
                if (Touch != null)
                {
                    var args = new TouchEventArgs(true, e);
                    Touch(this, args);
                    consumed |= args.Handled;
                }
                else consumed |= OnTouchEvent(e);
            }
            return consumed;
        }

        public virtual bool OnTouchEvent(MotionEvent e) => false;
        protected virtual void OnDraw(Android.Graphics.Canvas canvas) { }
        /// <summary>
        /// Invalidate does nothing and OnDraw is never called. Android schedules a redraw that
        /// calls OnDraw.
        /// </summary>
        public void Invalidate() { }

        public T FindViewById<T>(int id) where T : View
        {
            var v = FindViewById(id);
            if (v == null) return null;
            if (v is T t) return t;
            throw new InvalidCastException($"FindViewById<{typeof(T).Name}>({Android.Host.AppResources.IdName(id)}): the view is a {v.GetType().FullName}");
        }

        public View FindViewById(int id) => FindViewTraversal(id);

        internal virtual View FindViewTraversal(int id) => Id == id && id != 0 ? this : null;

        public bool Post(Action action) { Android.Host.UiThread.Post(action); return true; }

        /// <summary>
        /// Android returns false when the view cannot take focus, for instance when it is not
        /// focusable or not visible. This stub always takes focus and returns true.
        /// </summary>
        public bool RequestFocus() { Android.Host.Windows.Focused = this; return true; }
        public bool RequestFocus(FocusSearchDirection direction) => RequestFocus();

        /// <summary>
        /// Android computes the measured size here. This stub does nothing, so MeasuredHeight stays
        /// 0.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { }

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }
    }

    public abstract class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public virtual void AddView(View child)
        {
            // Android throws for a null child, and also for a child that already has a parent.
            // Here a null is ignored and a parented child is silently moved from its old group.
            if (child == null) return;
            child.ParentGroup?.RemoveView(child);
            Children.Add(child);
            child.ParentGroup = this;
        }

        public virtual void RemoveView(View child)
        {
            if (child != null && Children.Remove(child)) child.ParentGroup = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var c in Children) c.ParentGroup = null;
            Children.Clear();
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id && id != 0) return this;
            foreach (var c in Children.ToArray())
            {
                var v = c.FindViewTraversal(id);
                if (v != null) return v;
            }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    /// <summary>A dialog's or activity's window (only RequestFeature is called).</summary>
    public abstract class Window : Java.Lang.Object
    {
        internal readonly HashSet<WindowFeatures> Features = new HashSet<WindowFeatures>();
        public bool RequestFeature(WindowFeatures featureId) { Features.Add(featureId); return true; }
    }

    internal sealed class HostWindow : Window { }
}
