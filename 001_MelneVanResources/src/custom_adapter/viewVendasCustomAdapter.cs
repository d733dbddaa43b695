/*
 * Fills list rows with sale summaries from the Vendas model: date, customer names, seller,
 * subtotal, discount and total. GetItemId gives CodigoID. GetView formats all three amounts with
 * the totals formatter and hides the trade-name line when it is blank. Each field is reassigned on
 * every call, so recycled rows are safe to reuse.
 */
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.models;
using System;
using System.Collections.Generic;
using static MelneVan.Resources.module.mdVendasPagamento;

namespace MelneVan.Resources.custom_adapter
{
    public class viewVendasCustomAdapter : BaseAdapter
    {
        Activity activity;
        List<Vendas> tblVendas;
        /// <summary>
        /// Stores the caller's list by reference, so rows reflect that list when the view rebinds.
        /// </summary>
        public viewVendasCustomAdapter(Activity AActivity, List<Vendas> AVendas)
        {
            this.activity = AActivity;
            this.tblVendas = AVendas;
        }

        public override int Count
        {
            get { return this.tblVendas.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always returns null. The sale must be read from the caller's list by position.
            return null;
        }

        public override long GetItemId(int position)
        {
            // Click handlers receive CodigoID as the row id.
            return this.tblVendas[position].CodigoID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_vendas_views_item, parent, false);
            TextView txtDataHora = view.FindViewById<TextView>(Resource.Id.txtDataHora);
            TextView txtClienteNomeRazao = view.FindViewById<TextView>(Resource.Id.txtClienteNomeRazao);
            TextView txtClienteFantasia = view.FindViewById<TextView>(Resource.Id.txtClienteFantasia);
            TextView txtVendedor = view.FindViewById<TextView>(Resource.Id.txtVendedor);
            TextView txtVlTotal = view.FindViewById<TextView>(Resource.Id.txtVlTotal);
            TextView txtVlSubTotal = view.FindViewById<TextView>(Resource.Id.txtVlSubTotal);
            TextView txtVlDesconto = view.FindViewById<TextView>(Resource.Id.txtVlDesconto);
            LinearLayout llVendaFantasia = view.FindViewById<LinearLayout>(Resource.Id.llVendaFantasia);

            // The date is shown only when _Utils.ValidaData accepts the string form of
            // DataEmissao. Otherwise the field is emptied.
            if (_Utils.ValidaData(tblVendas[position].DataEmissao.ToString()))
            { txtDataHora.Text = string.Format("{0:dd/MM/yyyy HH:mm}", tblVendas[position].DataEmissao); }
            else
            { txtDataHora.Text = string.Empty; }

            txtVendedor.Text = this.tblVendas[position].VendedorNome;
            txtClienteNomeRazao.Text = this.tblVendas[position].ClienteNomeRazao;
            // Total, subtotal and discount all use the same totals formatter, so they line up with
            // the same number of decimal places.
            txtVlTotal.Text = _Utils.FormatCasasValoresTotais(this.tblVendas[position].ValorTotal);
            txtVlSubTotal.Text = _Utils.FormatCasasValoresTotais(this.tblVendas[position].ValorSubTotal);
            txtVlDesconto.Text = _Utils.FormatCasasValoresTotais(this.tblVendas[position].ValorDesconto);
            txtClienteFantasia.Text = this.tblVendas[position].ClienteFantasia;
            txtClienteFantasia.Visibility = (string.IsNullOrWhiteSpace(this.tblVendas[position].ClienteFantasia) ? ViewStates.Gone : ViewStates.Visible);
            // The container copies the text view's visibility, so a blank trade name hides the
            // whole line. This line must follow the one above.
            llVendaFantasia.Visibility = txtClienteFantasia.Visibility;

            return view;
        }
    }
}
