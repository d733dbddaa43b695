using System;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

namespace MelneVan.Resources.viewholder
{
    /// <summary>
    /// Holder of one payment added to the sale (listview_pagamento_itens); a click reports the row's
    /// adapter position.
    /// </summary>
    public class VendasPagamentoFormasPagamentoAdicionadasRecycleViewHolder : RecyclerView.ViewHolder
    {
        public TextView txtPgto;
        public TextView txtVrTotal;

        public VendasPagamentoFormasPagamentoAdicionadasRecycleViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            txtPgto = itemView.FindViewById<TextView>(Resource.Id.txtPgtoAdicionadaDescricao);
            txtVrTotal = itemView.FindViewById<TextView>(Resource.Id.txtPgtoAdicionadaVrTotal);

            itemView.Click += (sender, e) => listener(base.AdapterPosition);
        }
    }
}
