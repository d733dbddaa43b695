/*
 * Holds the seven text views of one cart item row, looked up once by id when the holder is built,
 * so binding code only sets their text. Click and long click forward the position read when the
 * event fires, so a reused or moved holder reports its current row. While the item's removal is
 * still pending, RecyclerView gives -1 instead.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

namespace MelneVan.Resources.viewholder
{
    /// <summary>
    /// Holder of one cart item card (card_itens_carrinho_venda); click and long click report the
    /// item's adapter position.
    /// </summary>
    public class VendasItensCarrinhoFragmentItensRecycleViewHolder : RecyclerView.ViewHolder
    {
        public TextView txtCodigo;
        public TextView txtDescricao;
        public TextView txtTipoPreco;
        public TextView txtVrDesconto;
        public TextView txtVrQuantidade;
        public TextView txtVrUnitario;
        public TextView txtVrTotal;

        /// <summary>
        /// Neither listener is checked for null, so a null one throws on the first matching
        /// gesture.
        /// </summary>
        public VendasItensCarrinhoFragmentItensRecycleViewHolder(View itemView, Action<int> listener, Action<int> longListener) : base(itemView)
        {
            txtCodigo = itemView.FindViewById<TextView>(Resource.Id.txtCarrinhoItemCodigo);
            txtDescricao = itemView.FindViewById<TextView>(Resource.Id.txtCarrinhoItemDescricao);
            txtTipoPreco = itemView.FindViewById<TextView>(Resource.Id.txtCarrinhoItemTipoPreco);
            txtVrDesconto = itemView.FindViewById<TextView>(Resource.Id.txtCarrinhoItemVrDesconto);
            txtVrQuantidade = itemView.FindViewById<TextView>(Resource.Id.txtCarrinhoItemVrQuantidade);
            txtVrUnitario = itemView.FindViewById<TextView>(Resource.Id.txtCarrinhoItemVrUnitario);
            txtVrTotal = itemView.FindViewById<TextView>(Resource.Id.txtCarrinhoItemVrTotal);

            itemView.Click += (sender, e) => listener(base.AdapterPosition);
            itemView.LongClick += (sender, e) => longListener(base.AdapterPosition);
        }
    }
}
