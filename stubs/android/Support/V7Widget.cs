// Stand-in for Android's support library widgets: Android.Support.V7.Widget (RecyclerView, Toolbar, SearchView) and ItemTouchHelper (host: no Android here).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Host;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    /// <summary>The support library's SearchView: the platform's, under the support namespace.</summary>
    public class SearchView : Android.Widget.SearchView
    {
        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public abstract class OrientationHelper : Java.Lang.Object
    {
        public const int Vertical = 1;
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;
        /// <summary>
        /// The context and reverseLayout arguments are ignored here, so items are never laid out in
        /// reverse, whereas Android's LinearLayoutManager honours reverseLayout.
        /// </summary>
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { Orientation = orientation; }
        public int Orientation { get; }
    }

    public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;
        /// <summary>
        /// Only the span count is kept and the orientation argument is dropped, while Android's
        /// StaggeredGridLayoutManager stores and uses its orientation.
        /// </summary>
        public StaggeredGridLayoutManager(int spanCount, int orientation) { SpanCount = spanCount; }
        public int SpanCount { get; }
    }

    public class RecyclerView : ViewGroup
    {
        Adapter adapter;
        LayoutManager layout;
        bool layoutPending;
        /// <summary>Host: the bound view holders, one per adapter position (all rows are laid out).</summary>
        internal readonly List<ViewHolder> Holders = new List<ViewHolder>();
        internal Helper.ItemTouchHelper TouchHelper;

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool HasFixedSize { get; set; }

        public void SetAdapter(Adapter adapter)
        {
            this.adapter?.Views.Remove(this);
            this.adapter = adapter;
            adapter?.Views.Add(this);
            Holders.Clear();
            RemoveAllViews();
            RequestLayout();
        }

        public void SetLayoutManager(LayoutManager layout)
        {
            this.layout = layout;
            RequestLayout();
        }

        /// <summary>Android lays out (creates and binds the rows) on the next frame.</summary>
        public void RequestLayout()
        {
            if (layoutPending) return;
            layoutPending = true;
            UiThread.Post(() => { layoutPending = false; Layout(); });
        }

        /// <summary>
        /// Android's RecyclerView binds only the rows on screen and recycles their holders as the
        /// list scrolls. Here each row up to ItemCount gets its own holder, which is never
        /// recycled, and a holder is bound again only when it is marked Dirty.
        /// </summary>
        internal void Layout()
        {
            if (adapter == null || layout == null) return;
            int count = adapter.ItemCount;
            while (Holders.Count > count) RemoveHolder(Holders.Count - 1);
            for (int i = 0; i < count; i++)
            {
                if (i < Holders.Count && !Holders[i].Dirty) continue;
                if (i >= Holders.Count) InsertHolder(i, Create(i));
                Bind(Holders[i], i);
            }
        }

        ViewHolder Create(int position)
        {
            var type = adapter.GetItemViewType(position);
            var h = adapter.OnCreateViewHolder(this, type);
            h.ItemViewType = type;
            return h;
        }

        void Bind(ViewHolder h, int position)
        {
            h.AdapterPosition = position;
            h.LayoutPosition = position;
            h.Dirty = false;
            adapter.OnBindViewHolder(h, position);
        }

        void InsertHolder(int i, ViewHolder h)
        {
            Holders.Insert(i, h);
            if (h.ItemView != null) { h.ItemView.ParentGroup?.RemoveView(h.ItemView); Children.Insert(Math.Min(i, Children.Count), h.ItemView); h.ItemView.ParentGroup = this; }
        }

        void RemoveHolder(int i)
        {
            var h = Holders[i];
            Holders.RemoveAt(i);
            h.AdapterPosition = -1;
            if (h.ItemView != null) RemoveView(h.ItemView);
        }

        void Renumber()
        {
            for (int i = 0; i < Holders.Count; i++) { Holders[i].AdapterPosition = i; Holders[i].LayoutPosition = i; }
        }

        internal void OnItemChanged(int p) { if (p >= 0 && p < Holders.Count) Holders[p].Dirty = true; RequestLayout(); }
        internal void OnItemRemoved(int p) { if (p >= 0 && p < Holders.Count) { RemoveHolder(p); Renumber(); } RequestLayout(); }
        internal void OnItemMoved(int from, int to)
        {
            if (from >= 0 && from < Holders.Count && to >= 0 && to < Holders.Count)
            {
                var h = Holders[from];
                Holders.RemoveAt(from);
                Holders.Insert(to, h);
                if (h.ItemView != null) { Children.Remove(h.ItemView); Children.Insert(Math.Min(to, Children.Count), h.ItemView); }
                Renumber();
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> Views = new List<RecyclerView>();
            protected Adapter() { }

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;

            public void NotifyItemRemoved(int position) => UiThread.Run(() => Views.ForEach(v => v.OnItemRemoved(position)));
            /// <summary>
            /// Android's RecyclerView also animates the move. Here the holders and child views are
            /// only reordered and renumbered, with no layout requested and no rebind.
            /// </summary>
            public void NotifyItemMoved(int fromPosition, int toPosition) => UiThread.Run(() => Views.ForEach(v => v.OnItemMoved(fromPosition, toPosition)));
            public void NotifyItemChanged(int position) => UiThread.Run(() => Views.ForEach(v => v.OnItemChanged(position)));
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new ArgumentException("itemView may not be null");
            }

            public View ItemView { get; }
            public int AdapterPosition { get; internal set; } = -1;
            public int LayoutPosition { get; internal set; } = -1;
            public int ItemViewType { get; internal set; }
            internal bool Dirty;
        }

        public abstract class LayoutManager : Java.Lang.Object { }
    }
}

namespace Android.Support.V7.Widget.Helper
{
    public class ItemTouchHelper : Java.Lang.Object
    {
        public const int Up = 1;
        public const int Down = 2;
        public const int Start = 16;
        public const int End = 32;

        internal readonly Callback TouchCallback;
        internal RecyclerView Recycler;

        public ItemTouchHelper(Callback callback) { TouchCallback = callback; }

        public void AttachToRecyclerView(RecyclerView recyclerView)
        {
            if (Recycler != null && Recycler.TouchHelper == this) Recycler.TouchHelper = null;
            Recycler = recyclerView;
            if (recyclerView != null) recyclerView.TouchHelper = this;
        }

        /// <summary>The drag starts; the user's move is played by the host (Windows.Drag).</summary>
        public void StartDrag(RecyclerView.ViewHolder viewHolder) { }

        /// <summary>Host: a swipe of the row in the given direction (Start/End), when the callback allows it.</summary>
        internal bool Swipe(RecyclerView.ViewHolder holder, int direction)
        {
            if (!TouchCallback.IsItemViewSwipeEnabled) return false;
            var swipeFlags = (TouchCallback.GetMovementFlags(Recycler, holder) >> 8) & 0xFF;
            if ((swipeFlags & direction) == 0) return false;
            TouchCallback.OnSwiped(holder, direction);
            return true;
        }

        /// <summary>Host: a drag of one row onto another, when the callback allows it.</summary>
        internal bool Drag(RecyclerView.ViewHolder holder, RecyclerView.ViewHolder target)
        {
            var dragFlags = (TouchCallback.GetMovementFlags(Recycler, holder) >> 16) & 0xFF;
            if (dragFlags == 0) return false;
            return TouchCallback.OnMove(Recycler, holder, target);
        }

        public abstract class Callback : Java.Lang.Object
        {
            public abstract int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);
            public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);
            public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);
            public virtual bool IsItemViewSwipeEnabled => true;

            /// <summary>Idle/swipe/drag flags packed as Android packs them (swipe at bits 8-15, drag at 16-23).</summary>
            public static int MakeMovementFlags(int dragFlags, int swipeFlags)
                => (swipeFlags | dragFlags) | (swipeFlags << 8) | (dragFlags << 16);
        }
    }
}
