/*
 * Shows the payment lines already added to a sale in a RecyclerView and supports swipe and drag
 * through the item-touch helper interface. OnCreateViewHolder gives each view holder the OnClick
 * callback, which raises ItemClick with the row position. A swipe calls _mdVendasPagamento to
 * cancel that payment and then asks VendasPagamentoActivity to reload the list. A drag reorders
 * only the in-memory list.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using XamarinItemTouchHelper;
using MelneVan.Resources.activities;
using System.Collections.Generic;
using Android.Widget;
using MelneVan.Resources.module;
using MelneVan.Resources.viewholder;

namespace MelneVan.Resources.custom_adapter
{
    public class VendasPagamentoFormasPagamentoAdicionadasRecycleViewCustomAdapter : RecyclerView.Adapter, IItemTouchHelperAdapter
    {
        /// <summary>
        /// Each adapter creates its own instance. It is used only to cancel a payment when a row is
        /// swiped.
        /// </summary>
        mdVendasPagamento _mdVendasPagamento = new mdVendasPagamento();
        private VendasPagamentoActivity _VendasPagamentoActivity;
        List<module._DradaRexDBTables.VENDAS_FECHAMENTO> tblVendasFechamento;
        IOnStartDragListener mDragStartListener;
        /// <summary>
        /// Raised with the tapped row's position. Subscribers index the same list to find the
        /// payment.
        /// </summary>
        public event EventHandler<int> ItemClick;
        public VendasPagamentoFormasPagamentoAdicionadasRecycleViewCustomAdapter(List<module._DradaRexDBTables.VENDAS_FECHAMENTO> AtblVendasFechamento, IOnStartDragListener dragStartListener, VendasPagamentoActivity AVendasPagamentoActivity)
        {
            this.tblVendasFechamento = AtblVendasFechamento;
            this.mDragStartListener = dragStartListener;
            this._VendasPagamentoActivity = AVendasPagamentoActivity;
        }

        public override int ItemCount
        {
            // Counts the caller's list, which OnItemMove also reorders in place.
            get { return this.tblVendasFechamento.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).
                    Inflate(Resource.Layout.listview_pagamento_itens, parent, false);

            // Passes OnClick so the view holder can report taps by position without knowing about
            // this adapter's event.
            VendasPagamentoFormasPagamentoAdicionadasRecycleViewHolder vh = new VendasPagamentoFormasPagamentoAdicionadasRecycleViewHolder(itemView, OnClick);
            return vh;
        }

        public async override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var vh = holder as VendasPagamentoFormasPagamentoAdicionadasRecycleViewHolder;
            vh.txtPgto.Text = this.tblVendasFechamento[position].FORMA_PAG_DESCRICAO;
            // The value uses the totals formatter, the same one used for sale totals elsewhere.
            vh.txtVrTotal.Text = _Utils.FormatCasasValoresTotais(this.tblVendasFechamento[position].VALOR);
        }

        void OnClick(int position)
        {
            // The null check lets taps be ignored when nothing has subscribed to ItemClick.
            if (ItemClick != null)
                ItemClick(this, position);
        }

        /// <summary>
        /// Swipe cancels the payment in the database first; only on success does the activity
        /// reload the list. On failure the row is restored and strRetono is shown.
        /// </summary>
        public void OnItemDismiss(int position)
        {
            string strRetono = string.Empty;
            // The record is taken by its VENDAS_FECHAMENTO_ID at the swiped position, and
            // strRetono receives any message from the cancel call.
            if (this._mdVendasPagamento.CancelaFormaDePagamento(ref strRetono, this.tblVendasFechamento[position].VENDAS_FECHAMENTO_ID)){
                this._VendasPagamentoActivity.FiltraFormasPagamentoAdicionadas();
            }
            else {
                NotifyItemChanged(position);
                if (!string.IsNullOrEmpty(strRetono))
                    Toast.MakeText(this._VendasPagamentoActivity, strRetono, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Moves the row on screen and in the list; the order is lost on the next reload.
        /// </summary>
        public bool OnItemMove(int fromPosition, int toPosition)
        {
            var item = this.tblVendasFechamento[fromPosition];
            // Removes the item first and then inserts it at the target. For example, moving from 0
            // to 2 in [A, B, C] gives [B, C] and then [B, C, A].
            this.tblVendasFechamento.RemoveAt(fromPosition);
            this.tblVendasFechamento.Insert(toPosition, item);
            NotifyItemMoved(fromPosition, toPosition);

            // Returning true tells the touch helper the move was accepted.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
