/*
 * Fills list rows with sales: the emission date, customer names, seller, total, a transmission
 * icon and an NFC-e panel. GetItemId gives VENDAS_ID. The NFC-e panel is shown only when the
 * sale's working mode is NFC-e. Its status text and color use the same order of checks: cancelled
 * first, then transmitted, then pending. Every field, color, icon and visibility is set on each
 * call so recycled rows carry nothing over.
 */
using Android.App;
using Android.Graphics;
using Android.Net;
using Android.Views;
using Android.Widget;
using System;
using static MelneVan.Resources.module.mdVendasPagamento;

namespace MelneVan.Resources.custom_adapter
{
    public class LocVendasCustomAdapter : BaseAdapter
    {
        Activity activity;
        System.Collections.Generic.List<module._DradaRexDBTables.VENDAS> tblVendas;
        public LocVendasCustomAdapter(Activity AActivity, System.Collections.Generic.List<module._DradaRexDBTables.VENDAS> AVendas)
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
            // Always returns null. The sale is read from the caller's list by position.
            return null;
        }

        public override long GetItemId(int position)
        {
            return this.tblVendas[position].VENDAS_ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_loc_vendas_item, parent, false);
            LinearLayout llVendaFantasia = view.FindViewById<LinearLayout>(Resource.Id.llVendaFantasia);
            TextView txtDataHora = view.FindViewById<TextView>(Resource.Id.txtDataHora);
            TextView txtClienteNomeRazao = view.FindViewById<TextView>(Resource.Id.txtClienteNomeRazao);
            TextView txtClienteFantasia = view.FindViewById<TextView>(Resource.Id.txtClienteFantasia);
            TextView txtVlTotal = view.FindViewById<TextView>(Resource.Id.txtVlTotal);
            TextView txtVendedorNome = view.FindViewById<TextView>(Resource.Id.txtVendedorNome);
            ImageView imgTransmitido = view.FindViewById<ImageView>(Resource.Id.imgTransmitido);
            LinearLayout llNFCe = view.FindViewById<LinearLayout>(Resource.Id.llNFCe);
            TextView txtNFCeNumero = view.FindViewById<TextView>(Resource.Id.txtNFCeNumero);
            TextView txtNFCeSerie = view.FindViewById<TextView>(Resource.Id.txtNFCeSerie);
            TextView txtNFCeChave = view.FindViewById<TextView>(Resource.Id.txtNFCeChave);
            TextView txtNFCeStatus = view.FindViewById<TextView>(Resource.Id.txtNFCeStatus);

            // The date is shown only when _Utils.ValidaData accepts its string form. Otherwise the
            // field is blanked so a recycled row does not keep an old date.
            if (_Utils.ValidaData(tblVendas[position].DATA_EMISSAO.ToString()))
            { txtDataHora.Text = string.Format("{0:dd/MM/yyyy HH:mm}", tblVendas[position].DATA_EMISSAO); }
            else
            { txtDataHora.Text = string.Empty; }

            txtVendedorNome.Text = this.tblVendas[position].VENDEDOR_NOME;
            txtClienteNomeRazao.Text = this.tblVendas[position].CLIENTE_NOME_RAZAO;
            txtVlTotal.Text = _Utils.FormatCasasValoresTotais(this.tblVendas[position].VALOR_TOTAL);
            txtClienteFantasia.Text = this.tblVendas[position].CLIENTE_FANTASIA;
            txtClienteFantasia.Visibility = (string.IsNullOrWhiteSpace(this.tblVendas[position].CLIENTE_FANTASIA) ? ViewStates.Gone : ViewStates.Visible);
            // The trade-name container follows the text view, so a blank trade name hides the
            // whole line. This line must come after the text view's visibility is set.
            llVendaFantasia.Visibility = txtClienteFantasia.Visibility;
            // This is an exact, case-sensitive string comparison. Any other mode value, or null,
            // hides the NFC-e panel.
            llNFCe.Visibility = tblVendas[position].MODO_TRABALHO == "NFC-e" ? ViewStates.Visible : ViewStates.Gone;
            // Cancellation wins over transmission. A sale that is both cancelled and transmitted
            // reads "Cancelada", and one that is neither reads "Pendênte".
            txtNFCeStatus.Text = tblVendas[position].NFCE_CANCELADA ? "Cancelada" : tblVendas[position].NFCE_TRANSMITIDA ? "Transmitido" : "Pendênte";            
            // A zero number or series shows as empty text instead of "0".
            txtNFCeNumero.Text = tblVendas[position].NFCE_NUMERO == 0 ? string.Empty : tblVendas[position].NFCE_NUMERO.ToString();
            txtNFCeSerie.Text = tblVendas[position].NFCE_SERIE == 0 ? string.Empty : tblVendas[position].NFCE_SERIE.ToString();
            txtNFCeChave.Text = tblVendas[position].NFCE_CHAVE;
            // Only null or empty hides the key. A whitespace-only key stays visible.
            txtNFCeChave.Visibility = (string.IsNullOrEmpty(tblVendas[position].NFCE_CHAVE) ? ViewStates.Gone : ViewStates.Visible);

            // The color uses the same precedence as the status text: red for cancelled, red for
            // not transmitted, and dark green only for transmitted and not cancelled.
            if(tblVendas[position].NFCE_CANCELADA){
                txtNFCeStatus.SetTextColor(Color.Red);
            }else
            if(!tblVendas[position].NFCE_TRANSMITIDA){
                txtNFCeStatus.SetTextColor(Color.Red);
            }else{
                txtNFCeStatus.SetTextColor(Color.DarkGreen);
            }

            // This is the sale's own transmission flag, separate from NFCE_TRANSMITIDA. Both
            // branches set an icon so recycled rows are always refreshed.
            if (this.tblVendas[position].TRANSMITIDO)
            {
                imgTransmitido.SetImageResource(Resource.Drawable.transmitido_26);
            }
            else
            {
                imgTransmitido.SetImageResource(Resource.Drawable.pendente_26);
            }

            return view;
        }
    }
}
