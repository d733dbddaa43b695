/*
 * ListView adapter for the stock products of a sale (mdVendasItens.ESTOQUE). Each row is a
 * card_produto_venda showing the id, code, description, formatted price and price type. Views are
 * inflated from the given activity, and recycled rows are reused. The stock id doubles as the
 * ListView item id.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

using MelneVan.Resources.module;

namespace MelneVan.Resources.custom_adapter
{
    public class VendasItensProdutosFragmentProdutosListViewCustomAdapter : BaseAdapter
    {

        private Activity activity;
        /// <summary>
        /// The list is not copied, so Count and positions follow the caller's current list.
        /// </summary>
        private List<mdVendasItens.ESTOQUE> tblEstoque;

        public VendasItensProdutosFragmentProdutosListViewCustomAdapter(Activity AActivity, List<mdVendasItens.ESTOQUE> ATblEstoque) : base()
        {
            activity = AActivity;
            tblEstoque = ATblEstoque;
        }

        public override int Count
        {
            get { return tblEstoque.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            // ListView passes this value as the id argument of its item-click callbacks, so
            // handlers receive ESTOQUE_ID directly.
            return tblEstoque[position].ESTOQUE_ID;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            // A recycled convertView is reused and every field is overwritten below, so no text
            // from an earlier row is left behind.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.card_produto_venda, parent, false);

            TextView txtId = view.FindViewById<TextView>(Resource.Id.textViewListaIdItem);
            TextView txtCodigo = view.FindViewById<TextView>(Resource.Id.txtCodigoProduto);
            TextView txtDescricao = view.FindViewById<TextView>(Resource.Id.txtDescricao);
            TextView txtValor = view.FindViewById<TextView>(Resource.Id.txtValor);
            TextView txtPrecoTipo = view.FindViewById<TextView>(Resource.Id.PrecoTipo);

            // The stock id is also written into a text view on the row.
            txtId.Text = tblEstoque[position].ESTOQUE_ID.ToString();
            txtCodigo.Text = tblEstoque[position].CODIGO;
            txtDescricao.Text = tblEstoque[position].DESCRICAO;
            // The price is formatted with the unit-value helper, not the totals helper.
            txtValor.Text = _Utils.FormatCasasValoresUnitarios(tblEstoque[position].PRECO);
            txtPrecoTipo.Text = tblEstoque[position].PRECO_TIPO;

            return view;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
