/*
 * Adapter that binds the sale cart's VENDAS_ITENS rows to card_itens_carrinho_venda cards and
 * supports swipe-to-cancel and drag-to-reorder through IItemTouchHelperAdapter. It keeps a
 * reference to the caller's list, not a copy, so removals and moves change that list too. A swipe
 * cancels the item through mdVendasItens.CancelaItem, using the fragment's booOrcamento flag, and
 * then asks the fragment to recompute its totals. Row clicks and long clicks from the view holder
 * are passed on as ItemClick and ItemLongClick with the row position.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using XamarinItemTouchHelper;

using static MelneVan.Resources.module._DradaRexDBTables;
using MelneVan.Resources.module;
using MelneVan.Resources.viewholder;
using MelneVan.Resources.fragment;

namespace MelneVan.Resources.custom_adapter
{
    public class VendasItensCarrinhoFragmentItensRecycleViewCustomAdapter : RecyclerView.Adapter, IItemTouchHelperAdapter
    {
        public event EventHandler<int> ItemClick;
        public event EventHandler<int> ItemLongClick;
        /// <summary>
        /// Shared with the owner of the list, so ItemCount and positions always follow its current
        /// contents.
        /// </summary>
        private List<VENDAS_ITENS> tblItens;
        private IOnStartDragListener mDragStartListener;
        private mdVendasItens _mdVendasItens = new mdVendasItens();
        /// <summary>
        /// Used for booOrcamento, for PegaTotaisItens after a removal, and as the Activity that
        /// shows error toasts.
        /// </summary>
        private VendasItensCarrinhoFragment _VendasItensCarrinhoFragment;

        public VendasItensCarrinhoFragmentItensRecycleViewCustomAdapter(List<VENDAS_ITENS> ATblItens, IOnStartDragListener dragStartListener, VendasItensCarrinhoFragment AVendasItensCarrinhoFragment) : base()
        {
            tblItens = ATblItens;
            mDragStartListener = dragStartListener;
            _VendasItensCarrinhoFragment = AVendasItensCarrinhoFragment;
        }

        public override int ItemCount
        {
            get { return tblItens.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_itens_carrinho_venda, parent, false);

            // The holder gets OnClick and OnLongClick as callbacks, which turn taps into the
            // adapter's public events.
            VendasItensCarrinhoFragmentItensRecycleViewHolder vh = new VendasItensCarrinhoFragmentItensRecycleViewHolder(itemView, OnClick, OnLongClick);
            return vh;
        }

        public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            VendasItensCarrinhoFragmentItensRecycleViewHolder vh = holder as VendasItensCarrinhoFragmentItensRecycleViewHolder;
            vh.txtCodigo.Text = tblItens[position].CODIGO;
            vh.txtDescricao.Text = tblItens[position].DESCRICAO;

            vh.txtTipoPreco.Text = tblItens[position].PRECO_TIPO;

            // The discount is prefixed with "- " and the quantity with "X ". Example: a quantity
            // of 2 shows as "X " followed by the quantity formatted by FormatCasasQuantidades.
            vh.txtVrDesconto.Text = "- " + _Utils.FormatCasasValoresUnitarios(tblItens[position].VALOR_DESCONTO);
            vh.txtVrQuantidade.Text = "X " + _Utils.FormatCasasQuantidades(tblItens[position].QUANTIDADE);
            vh.txtVrUnitario.Text = _Utils.FormatCasasValoresUnitarios(tblItens[position].VALOR_UNITARIO);
            // The card total is the net value, VALOR_TOTAL_LIQUIDO, not unit price times quantity.
            vh.txtVrTotal.Text = _Utils.FormatCasasValoresTotais(tblItens[position].VALOR_TOTAL_LIQUIDO);
        }

        /// <summary>
        /// Verifica se item foi excluído
        /// </summary>
        public void OnItemDismiss(int position)
        {
            var erro = string.Empty;
            // The item leaves the list only when CancelaItem succeeds; on failure the swiped row
            // comes back and erro is shown.
            if (_mdVendasItens.CancelaItem(ref erro, _VendasItensCarrinhoFragment.booOrcamento, tblItens[position].VENDAS_ITENS_ID, tblItens[position].ESTOQUE_ID, tblItens[position].QUANTIDADE))
            {
                // The row is dropped from the list before NotifyItemRemoved, so ItemCount already
                // matches when the RecyclerView asks for it.
                tblItens.Remove(tblItens[position]);
                base.NotifyItemRemoved(position);
                // The fragment recomputes its totals only after a successful cancel.
                _VendasItensCarrinhoFragment.PegaTotaisItens();
            }
            else
            {
                base.NotifyItemChanged(position);
                Toast.MakeText(_VendasItensCarrinhoFragment.Activity, erro, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Troca posição do item/arraste
        /// </summary>
        public bool OnItemMove(int fromPosition, int toPosition)
        {
            // The list is reordered with the view, so positions keep matching the shown items.
            var item = tblItens[fromPosition];
            // Example: in [A, B, C], moving from 0 to 2 removes A, giving [B, C], and inserts it
            // at 2, giving [B, C, A].
            tblItens.RemoveAt(fromPosition);
            tblItens.Insert(toPosition, item);
            base.NotifyItemMoved(fromPosition, toPosition);
            return true;
        }

        /// <summary>
        /// The position comes from the view holder. Without subscribers, nothing happens.
        /// </summary>
        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }

        /// <summary>
        /// Same as OnClick, for long presses.
        /// </summary>
        void OnLongClick(int position)
        {
            if (ItemLongClick != null)
                ItemLongClick(this, position);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
