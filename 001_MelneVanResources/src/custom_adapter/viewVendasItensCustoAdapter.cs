/*
 * Fills list rows with the items of a sale from the VendasItens model: date, code, barcode,
 * description, quantity, unit price, and the gross, discount and net amounts. GetItemId gives the
 * item's EstoqueID, so two lines for the same product share an id. A positive discount is shown
 * with a leading minus sign.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.models;
using System;
using System.Collections.Generic;
using static MelneVan.Resources.module.mdVendasPagamento;

namespace MelneVan.Resources.custom_adapter
{
    public class viewVendasItensCustoAdapter : BaseAdapter
    {
        Activity activity;
        List<VendasItens> tblVendasItens;
        public viewVendasItensCustoAdapter(Activity AActivity, List<VendasItens> AVendasItens)
        {
            this.activity = AActivity;
            this.tblVendasItens = AVendasItens;
        }

        public override int Count
        {
            get { return this.tblVendasItens.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always returns null. The item is read from the caller's list by position.
            return null;
        }

        public override long GetItemId(int position)
        {
            // This is the product key and not a line key, so repeated products report equal ids.
            return this.tblVendasItens[position].EstoqueID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_vendas_itens_views_item, parent, false);
            TextView txtDataHora = view.FindViewById<TextView>(Resource.Id.txtDataHora);
            TextView txtCodigo = view.FindViewById<TextView>(Resource.Id.txtCodigo);
            TextView txtDescricao = view.FindViewById<TextView>(Resource.Id.txtDescricao);
            TextView txtCodigoBarras = view.FindViewById<TextView>(Resource.Id.txtCodigoBarras);
            TextView txtQuantidade = view.FindViewById<TextView>(Resource.Id.txtQuantidade);
            TextView txtUnit = view.FindViewById<TextView>(Resource.Id.txtUnit);
            // The variable names and the layout ids differ. The gross amount goes to
            // txtVlSubTotal, the discount to txtVlDesconto, and the net amount to txtVlTotal.
            TextView txtVlTotalBruto = view.FindViewById<TextView>(Resource.Id.txtVlSubTotal);
            TextView txtPctDesconto = view.FindViewById<TextView>(Resource.Id.txtVlDesconto);
            TextView txtVlTotalLiquido = view.FindViewById<TextView>(Resource.Id.txtVlTotal);

            // The date shows only when _Utils.ValidaData accepts the string form of DataHora.
            // Otherwise it is cleared.
            if (_Utils.ValidaData(tblVendasItens[position].DataHora.ToString()))
            { txtDataHora.Text = string.Format("{0:dd/MM/yyyy HH:mm}", tblVendasItens[position].DataHora); }
            else
            { txtDataHora.Text = string.Empty; }
            txtCodigo.Text = this.tblVendasItens[position].Codigo;
            txtCodigoBarras.Text = this.tblVendasItens[position].CodigoBarras;
            txtDescricao.Text = this.tblVendasItens[position].Descricao;
            // Quantity and unit price use their own formatters. The three amounts below use the
            // totals formatter.
            txtQuantidade.Text = _Utils.FormatCasasQuantidades(this.tblVendasItens[position].Quantidade);
            txtUnit.Text = _Utils.FormatCasasValoresUnitarios(this.tblVendasItens[position].ValorUnitario);
            txtVlTotalBruto.Text = _Utils.FormatCasasValoresTotais(this.tblVendasItens[position].ValorTotalBruto);
            // Only a discount above zero gets a "-" prefix. For example, 2.5 shows as "-" followed
            // by the formatted 2.5, while zero or a negative value is shown as formatted, with no
            // added sign.
            if (tblVendasItens[position].ValorDesconto > 0)
                txtPctDesconto.Text = "-" + _Utils.FormatCasasValoresTotais(this.tblVendasItens[position].ValorDesconto);
            else
                txtPctDesconto.Text = _Utils.FormatCasasValoresTotais(this.tblVendasItens[position].ValorDesconto);
            // The net amount is shown as stored. It is not computed here from the gross amount and
            // the discount.
            txtVlTotalLiquido.Text = _Utils.FormatCasasValoresTotais(this.tblVendasItens[position].ValorTotalLiquido);

            return view;
        }
    }
}
