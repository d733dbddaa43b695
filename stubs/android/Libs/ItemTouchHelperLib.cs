// Stand-in for the XamarinItemTouchHelper library and the GifImageView binding (host: no Android here).
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Util;
using Android.Widget;

namespace XamarinItemTouchHelper
{
    public interface IItemTouchHelperAdapter
    {
        bool OnItemMove(int fromPosition, int toPosition);
        void OnItemDismiss(int position);
    }

    /// <summary>
    /// Left empty here; the library's listener declares an OnStartDrag method taking the view
    /// holder.
    /// </summary>
    public interface IOnStartDragListener
    {
    }

    /// <summary>Long press drags a row up or down, a swipe to either side dismisses it; both are passed to the adapter.</summary>
    public class SimpleItemTouchHelperCallback : ItemTouchHelper.Callback
    {
        readonly IItemTouchHelperAdapter mAdapter;

        public SimpleItemTouchHelperCallback(IItemTouchHelperAdapter adapter)
        {
            mAdapter = adapter;
        }

        public override bool IsItemViewSwipeEnabled => true;

        public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            int dragFlags = ItemTouchHelper.Up | ItemTouchHelper.Down;
            int swipeFlags = ItemTouchHelper.Start | ItemTouchHelper.End;
            return MakeMovementFlags(dragFlags, swipeFlags);
        }

        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder source, RecyclerView.ViewHolder target)
        {
            if (source.ItemViewType != target.ItemViewType)
                return false;
            return mAdapter.OnItemMove(source.AdapterPosition, target.AdapterPosition);
        }

        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
        {
            mAdapter.OnItemDismiss(viewHolder.AdapterPosition);
        }
    }
}

namespace Felipecsl.GifImageViewLibrary
{
    /// <summary>An ImageView playing GIF bytes.</summary>
    public class GifImageView : ImageView
    {
        byte[] bytes;

        public GifImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool IsAnimating { get; private set; }

        public void SetBytes(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public void StartAnimation()
        {
            // Only records whether bytes were given; no GIF frames are decoded or shown, unlike
            // the library, which plays the animation.
            IsAnimating = bytes != null;
        }
    }
}
