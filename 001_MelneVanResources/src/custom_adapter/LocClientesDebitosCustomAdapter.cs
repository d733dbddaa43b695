/*
 * Shows a customer's open receivables in a list, one row per installment with document,
 * installment, due date, amounts and history. Rows whose due date is already past are drawn in red
 * with a warning icon. Money values go through _Utils.FormatCasasValoresTotais, and the row id is
 * the receivable's ReceberID.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;

using MelneVan.Resources.models;

namespace MelneVan.Resources.custom_adapter
{
    public class LocClientesDebitosCustomAdapter : BaseAdapter
    {
        Activity activity;
        List<ClientesBloqueioComprasDebitosAtivos> DebitosAtivos;
        public LocClientesDebitosCustomAdapter(Activity AActivity, List<ClientesBloqueioComprasDebitosAtivos> ADebitosAtivos) : base()
        {
            activity = AActivity;
            DebitosAtivos = ADebitosAtivos;
        }

        public override int Count
        {
            get
            {
                return DebitosAtivos.Count;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
             return null;
        }

        public override long GetItemId(int position)
        {
            return DebitosAtivos[position].ReceberID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Rows are recycled, so the branch below sets colours and icon visibility in both
            // cases; otherwise a reused row could keep the red styling and icon of an overdue
            // entry it showed before.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.loc_cliente_item_debitos_ativos_lista, parent, false);

            TextView vendasConsulta_lblDocumento = view.FindViewById<TextView>(Resource.Id.vendasConsulta_lblDocumento);
            TextView vendasConsulta_lblParcela = view.FindViewById<TextView>(Resource.Id.vendasConsulta_lblParcela);
            TextView vendasConsulta_lblVencto = view.FindViewById<TextView>(Resource.Id.vendasConsulta_lblVencto);
            TextView vendasConsulta_lblValor = view.FindViewById<TextView>(Resource.Id.vendasConsulta_lblValor);
            TextView vendasConsulta_lblAcrescimo = view.FindViewById<TextView>(Resource.Id.vendasConsulta_lblAcrescimo);
            TextView vendasConsulta_lblJuros = view.FindViewById<TextView>(Resource.Id.vendasConsulta_lblJuros);
            TextView vendasConsulta_lblAtualizado = view.FindViewById<TextView>(Resource.Id.vendasConsulta_lblAtualizado);
            TextView vendasConsulta_lblHistorico = view.FindViewById<TextView>(Resource.Id.vendasConsulta_lblHistorico);
            ImageView vendasConsulta_imgVencto = view.FindViewById<ImageView>(Resource.Id.vendasConsulta_imgVencto);

            vendasConsulta_lblDocumento.Text = DebitosAtivos[position].Documento;
            vendasConsulta_lblParcela.Text = DebitosAtivos[position].Parcela;
            // Compares against the current date and time, so a due date stored with a midnight
            // time counts as overdue from the start of that same day; for example, an installment
            // due today at 00:00 is red when viewed at 09:00 today.
            if (DebitosAtivos[position].DataVencimento < DateTime.Now)
            {
                vendasConsulta_lblDocumento.SetTextColor(Android.Graphics.Color.Red);
                vendasConsulta_lblVencto.SetTextColor(Android.Graphics.Color.Red);
                vendasConsulta_lblParcela.SetTextColor(Android.Graphics.Color.Red);                
                vendasConsulta_imgVencto.SetImageResource(Resource.Drawable.icons8_125);
                vendasConsulta_imgVencto.Visibility = ViewStates.Visible;
            }
            else
            {
                vendasConsulta_lblDocumento.SetTextColor(Android.Graphics.Color.Black);
                vendasConsulta_lblVencto.SetTextColor(Android.Graphics.Color.Black);
                vendasConsulta_lblParcela.SetTextColor(Android.Graphics.Color.Black);                
                vendasConsulta_imgVencto.Visibility = ViewStates.Gone;
            }
            // The custom pattern fixes day, month, four-digit year order; the '/' follows the
            // current culture's date separator.
            vendasConsulta_lblVencto.Text = String.Format("{0:dd/MM/yyyy}", DebitosAtivos[position].DataVencimento);
            vendasConsulta_lblValor.Text = _Utils.FormatCasasValoresTotais(DebitosAtivos[position].VrBruto);
            vendasConsulta_lblAcrescimo.Text = _Utils.FormatCasasValoresTotais(DebitosAtivos[position].VrMulta);
            // The interest column shows daily and monthly interest added together, e.g. 1.20 +
            // 3.50 is shown as 4.70 before formatting.
            vendasConsulta_lblJuros.Text = _Utils.FormatCasasValoresTotais(DebitosAtivos[position].VrJurosDia + DebitosAtivos[position].VrJurosMes);
            // VrLiquido is shown as stored; it is not recomputed here from the columns above.
            vendasConsulta_lblAtualizado.Text = _Utils.FormatCasasValoresTotais(DebitosAtivos[position].VrLiquido);
            vendasConsulta_lblHistorico.Text = DebitosAtivos[position].Historico;
            return view;
        }
    }
}
