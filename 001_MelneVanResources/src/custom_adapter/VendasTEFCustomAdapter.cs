/*
 * Fills list rows with card (TEF) payment lines of a sale: date/time, card type, NSU values,
 * control code and amount. The status shows as authorized or cancelled. GetItemId gives
 * VENDAS_FECHAMENTO_ID. The status depends only on whether a cancellation NSU is filled in.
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
    public class VendasTEFCustomAdapter : BaseAdapter
    {
        Activity activity;
        List<module._DradaRexDBTables.VENDAS_FECHAMENTO> tblVendasFechamento;

        public VendasTEFCustomAdapter(Activity AActivity, List<module._DradaRexDBTables.VENDAS_FECHAMENTO> AVendasFechamento)
        {
            this.activity = AActivity;
            this.tblVendasFechamento = AVendasFechamento;
        }

        public override int Count
        {
            get { return this.tblVendasFechamento.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always returns null. The payment line is read from the caller's list by position.
            return null;
        }

        public override long GetItemId(int position)
        {
            return this.tblVendasFechamento[position].VENDAS_FECHAMENTO_ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // When a row is reused, the date, texts and status color are all reassigned below.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_pagamento_vendas_tef_item, parent, false);
            TextView txtDataHora = view.FindViewById<TextView>(Resource.Id.txtDataHora);
            TextView txtTipoCartao = view.FindViewById<TextView>(Resource.Id.txtTipoCartao);
            TextView txtNSU = view.FindViewById<TextView>(Resource.Id.txtNSU);
            TextView txtNSUAutorizacao = view.FindViewById<TextView>(Resource.Id.txtNSUAutorizacao);
            TextView txtCodControle = view.FindViewById<TextView>(Resource.Id.txtCodControle);
            TextView txtVlTotal = view.FindViewById<TextView>(Resource.Id.txtVlTotal);
            TextView txtTefAutorizado = view.FindViewById<TextView>(Resource.Id.txtTefAutorizado);

            // The date shows only when _Utils.ValidaData accepts its string form. Otherwise it is
            // cleared so a reused row keeps no old date.
            if (_Utils.ValidaData(tblVendasFechamento[position].DATA_HORA.ToString()))
            { txtDataHora.Text = string.Format("{0:dd/MM/yyyy HH:mm}", tblVendasFechamento[position].DATA_HORA); }
            else
            { txtDataHora.Text = string.Empty; }
            txtTipoCartao.Text = this.tblVendasFechamento[position].TEF_TIPO_CARTAO;
            txtNSU.Text = this.tblVendasFechamento[position].TEF_NSU;
            txtNSUAutorizacao.Text = this.tblVendasFechamento[position].TEF_NSU_AUTORIZACAO;
            txtCodControle.Text = this.tblVendasFechamento[position].TEF_CODIGO_CONTROLE;
            txtVlTotal.Text = _Utils.FormatCasasValoresTotais(this.tblVendasFechamento[position].VALOR);
            // A null, empty or whitespace-only cancellation NSU means the payment counts as
            // authorized and shows in dark green. Any other value shows "CANCELADO" in red. The
            // color is set in both branches so recycled rows are always recolored.
            if (string.IsNullOrWhiteSpace(this.tblVendasFechamento[position].TEF_NSU_CANCELAMENTO))
            {
                txtTefAutorizado.Text = "AUTORIZADO";
                txtTefAutorizado.SetTextColor(Color.DarkGreen);
            }
            else
            {
                txtTefAutorizado.Text = "CANCELADO";
                txtTefAutorizado.SetTextColor(Color.Red);
            }

            return view;
        }
    }
}
