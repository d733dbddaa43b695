using System;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

namespace MelneVan.Resources.viewholder
{
    /// <summary>
    /// Holder of one payment method tile (card_formas_pagamento_venda), with its name and icon; a
    /// click reports the tile's adapter position.
    /// </summary>
    public class VendasPagamentoFormasPagamentoRecycleViewHolder : RecyclerView.ViewHolder
    {
        public TextView txtPgto;
        public ImageView imgPgto;

        public VendasPagamentoFormasPagamentoRecycleViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            txtPgto = itemView.FindViewById<TextView>(Resource.Id.txtCardFormaPgto);
            imgPgto = itemView.FindViewById<ImageView>(Resource.Id.imgCardFormaPgto);

            itemView.Click += (sender, e) => listener(base.AdapterPosition);
        }
    }
}
