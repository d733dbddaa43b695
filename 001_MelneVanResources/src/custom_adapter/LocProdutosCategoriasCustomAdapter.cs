/*
 * Fills list rows with product category descriptions, one row for each category in the list given
 * to the constructor. GetItemId gives CATEGORIA_ID, and GetView fills a single description field
 * into a new or recycled row.
 */
using Android.App;
using Android.Net;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.models;
using System;
using System.Collections.Generic;
using static MelneVan.Resources.module.mdVendasPagamento;

namespace MelneVan.Resources.custom_adapter
{
    public class LocProdutosCategoriasCustomAdapter : BaseAdapter
    {
        Activity activity;
        List<module._DradaRexDBTables.ESTOQUE_CATEGORIAS> categorias;

        public LocProdutosCategoriasCustomAdapter(Activity AActivity, List<module._DradaRexDBTables.ESTOQUE_CATEGORIAS> ACategoria)
        {
            this.activity = AActivity;
            this.categorias = ACategoria;
        }

        public override int Count
        {
            get { return this.categorias.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always returns null. The category is read from the caller's list by position.
            return null;
        }

        public override long GetItemId(int position)
        {
            // Click handlers receive this category key as the row id.
            return this.categorias[position].CATEGORIA_ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_loc_produtos_categorias_item, parent, false);
            TextView txtDescricao = view.FindViewById<TextView>(Resource.Id.txtDescricao);

            txtDescricao.Text = categorias[position].DESCRICAO;

            return view;
        }
    }
}
