/*
 * Binds ESTOQUE_CATEGORIAS rows to card_categoria_venda cards. Each card shows a two-letter
 * abbreviation and the full description, and taps are passed on as ItemClick with the row
 * position. The adapter keeps the list it was given and reads its size directly.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Support.V7.Widget;

using static MelneVan.Resources.module._DradaRexDBTables;
using MelneVan.Resources.viewholder;

namespace MelneVan.Resources.custom_adapter
{
    public class VendasItensProdutosFragmentCategoriasRecycleViewCustomAdapter : RecyclerView.Adapter
    {
        public event EventHandler<int> ItemClick;
        private List<ESTOQUE_CATEGORIAS> tblCategorias;

        public VendasItensProdutosFragmentCategoriasRecycleViewCustomAdapter(List<ESTOQUE_CATEGORIAS> ATblCategorias) : base()
        {
            tblCategorias = ATblCategorias;
        }

        public override int ItemCount
        {
            get { return tblCategorias.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_categoria_venda, parent, false);

            // OnClick is handed to the holder, which calls it with the tapped row's position.
            VendasItensProdutosFragmentCategoriasRecycleViewHolder vh = new VendasItensProdutosFragmentCategoriasRecycleViewHolder(itemView, OnClick);
            return vh;
        }

        public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            VendasItensProdutosFragmentCategoriasRecycleViewHolder vh = holder as VendasItensProdutosFragmentCategoriasRecycleViewHolder;
            // Builds the abbreviation: descriptions shorter than two characters are left-padded
            // with '*', then the first two characters are uppercased. Examples: "bebidas" gives
            // "BE", "x" gives "*X", and "" gives "**".
            vh.txtCategoriaAbreviacao.Text = tblCategorias[position].DESCRICAO.PadLeft(2, '*').Substring(0, 2).ToUpper();
            vh.txtCategoriaDescricao.Text = tblCategorias[position].DESCRICAO;
        }

        /// <summary>
        /// Raises ItemClick only when someone has subscribed.
        /// </summary>
        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
