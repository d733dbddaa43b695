// Stand-in for Android's Android.Widget adapters, lists and spinners (host: no Android here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Host;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }
    public interface IListAdapter : IAdapter { }
    public interface ISpinnerAdapter : IAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        protected BaseAdapter() { }
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public class ArrayAdapter : BaseAdapter
    {
        readonly Context context;
        readonly int resource;
        internal readonly IList Items;
        int dropDownResource;

        public ArrayAdapter(Context context, int textViewResourceId, IList objects)
        {
            this.context = context;
            resource = textViewResourceId;
            // A null list becomes an empty one here, so Count is 0. Android's ArrayAdapter keeps
            // the null and fails once the count is read.
            Items = objects ?? new ArrayList();
            dropDownResource = textViewResourceId;
        }

        public override int Count => Items.Count;
        /// <summary>
        /// Items that are not Java.Lang.Object, such as plain .NET strings, come back as null in
        /// this stub. The Android binding hands back a wrapped Java object for them instead.
        /// </summary>
        public override Java.Lang.Object GetItem(int position) => Items[position] as Java.Lang.Object;
        public override long GetItemId(int position) => position;
        /// <summary>
        /// The drop-down resource is only stored. This stub builds no drop-down view from it,
        /// unlike Android, whose drop-down views are inflated from it.
        /// </summary>
        public void SetDropDownViewResource(int resource) => dropDownResource = resource;

        /// <summary>Index of the item equal to the one given, or -1.</summary>
        public int GetPosition(object item)
        {
            for (int i = 0; i < Items.Count; i++)
                if (Equals(Items[i], item)) return i;
            return -1;
        }

        internal string ItemText(int position) => Items[position]?.ToString() ?? "";

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            // When no field id is given, Android requires the inflated view itself to be a
            // TextView and throws otherwise. This stub instead takes the first TextView among the
            // descendants and leaves the view untouched when there is none.
            var tv = view as TextView ?? Windows.Descendants(view).OfType<TextView>().FirstOrDefault();
            if (tv != null) tv.Text = ItemText(position);
            return view;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
            : base(context, textViewResourceId, objects as IList ?? new List<T>(objects ?? new List<T>())) { }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;

        internal abstract IAdapter RawAdapter { get; }

        int selected = -1;
        int notified = -2;

        public int SelectedItemPosition => selected;

        public virtual void SetSelection(int position)
        {
            selected = position;
            ScheduleSelectionNotice();
        }

        /// <summary>Android reports a selection change on the next layout pass (posted).</summary>
        internal void ScheduleSelectionNotice()
        {
            if (!(this is AbsSpinner)) return;
            UiThread.Post(() =>
            {
                if (notified == selected) return;
                notified = selected;
                var a = RawAdapter;
                if (selected >= 0 && a != null && selected < a.Count)
                    ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, selected, a.GetItemId(selected)));
                else
                    NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));
            });
        }

        internal void ResetSelection(int count)
        {
            selected = count > 0 ? 0 : -1;
            notified = -2;
            ScheduleSelectionNotice();
        }

        internal bool PerformItemClick(View view, int position)
        {
            var a = RawAdapter;
            if (ItemClick == null) return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, a?.GetItemId(position) ?? position));
            return true;
        }

        internal bool PerformItemLongClick(View view, int position)
        {
            var a = RawAdapter;
            if (ItemLongClick == null) return false;
            var args = new ItemLongClickEventArgs(true, this, view, position, a?.GetItemId(position) ?? position);
            ItemLongClick(this, args);
            return args.Handled;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class NothingSelectedEventArgs : EventArgs
        {
            public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; }
            public AdapterView Parent { get; }
        }

        public class AdapterContextMenuInfo : Java.Lang.Object, IContextMenuContextMenuInfo
        {
            public AdapterContextMenuInfo(View targetView, int position, long id) { TargetView = targetView; Position = position; Id = id; }
            public View TargetView { get; set; }
            public int Position { get; set; }
            public long Id { get; set; }
        }
    }

    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        T adapter;
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public virtual T Adapter
        {
            get => adapter;
            set { adapter = value; ResetSelection(value?.Count ?? 0); }
        }

        internal override IAdapter RawAdapter => adapter;
    }

    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
    {
        protected AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Spinner : AbsSpinner
    {
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
