/*
 * Fills list rows with stock products: the key, code, description, price, current quantity and
 * price-table type. GetItemId gives ESTOQUE_ID. GetView formats the price and quantity through the
 * shared _Utils helpers, so the decimal places match the rest of the app.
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
    public class LocProdutosCustomAdapter : BaseAdapter
    {
        Activity activity;
        List<module._DradaRexDBTables.ESTOQUE> estoque;

        public LocProdutosCustomAdapter(Activity AActivity, List<module._DradaRexDBTables.ESTOQUE> AEstoque)
        {
            this.activity = AActivity;
            // Keeps the caller's list by reference, so what the rows show follows that list.
            this.estoque = AEstoque;
        }

        public override int Count
        {
            get { return this.estoque.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always returns null. The product must be read from the caller's list by position.
            return null;
        }

        public override long GetItemId(int position)
        {
            return this.estoque[position].ESTOQUE_ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled row is reused when one is given. All six fields are overwritten below, so
            // no stale values remain.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_loc_produtos_item, parent, false);
            TextView txtEstoqueID = view.FindViewById<TextView>(Resource.Id.txtEstoqueID);
            TextView txtCodigo = view.FindViewById<TextView>(Resource.Id.txtCodigo);
            TextView txtDescricao = view.FindViewById<TextView>(Resource.Id.txtDescricao);
            TextView txtPreco = view.FindViewById<TextView>(Resource.Id.txtPreco);
            TextView txtEstoqueAtual = view.FindViewById<TextView>(Resource.Id.txtEstoqueAtual);
            TextView txtTabelaTipo = view.FindViewById<TextView>(Resource.Id.txtTabelaTipo);

            txtEstoqueID.Text = estoque[position].ESTOQUE_ID.ToString();
            txtCodigo.Text = estoque[position].CODIGO;
            txtDescricao.Text = estoque[position].DESCRICAO;
            // The price goes through the unit-value formatter, and the stock quantity goes through
            // the quantity formatter. Each helper decides its own number of decimal places.
            txtPreco.Text = _Utils.FormatCasasValoresUnitarios(estoque[position].PRECO);
            txtEstoqueAtual.Text = _Utils.FormatCasasQuantidades(estoque[position].ESTOQUE_ATUAL);
            txtTabelaTipo.Text = estoque[position].PRECO_TIPO;

            return view;
        }
    }
}
