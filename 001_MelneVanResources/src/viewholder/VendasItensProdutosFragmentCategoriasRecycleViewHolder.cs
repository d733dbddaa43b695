/*
 * Keeps the abbreviation and description views of one category tile, found once by id. A click
 * forwards the tile's position as read at click time, so a recycled holder reports its current
 * row.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

namespace MelneVan.Resources.viewholder
{
    /// <summary>
    /// Holder of one category tile (card_categoria_venda); a click reports the tile's adapter
    /// position.
    /// </summary>
    public class VendasItensProdutosFragmentCategoriasRecycleViewHolder : RecyclerView.ViewHolder
    {
        public TextView txtCategoriaAbreviacao;
        public TextView txtCategoriaDescricao;

        public VendasItensProdutosFragmentCategoriasRecycleViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            txtCategoriaAbreviacao = itemView.FindViewById<TextView>(Resource.Id.txtCardCategoriaAbreviacao);
            txtCategoriaDescricao = itemView.FindViewById<TextView>(Resource.Id.txtCardCategoriaDescricao);

            itemView.Click += (sender, e) => listener(base.AdapterPosition);
        }
    }
}
