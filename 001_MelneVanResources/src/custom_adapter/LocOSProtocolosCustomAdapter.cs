/*
 * Fills list rows with service-order protocol records: the start and end date/time, notes, and
 * whether a signature and a photo exist. A status icon shows whether the record was transmitted.
 * GetItemId gives the order key, so protocols for the same order share an id.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.models;
using System.Collections.Generic;
using static MelneVan.Resources.module.mdVendasPagamento;

namespace MelneVan.Resources.custom_adapter
{
    public class LocOSProtocolosCustomAdapter : BaseAdapter
    {
        Activity activity;

        List<module._DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS> OSProtocolo;
        public LocOSProtocolosCustomAdapter(Activity AActivity, List<module._DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS> AProtocolo)
        {
            this.activity = AActivity;
            this.OSProtocolo = AProtocolo;
        }

        public override int Count
        {
            get { return this.OSProtocolo.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always returns null. The record is read from the caller's list by position.
            return null;
        }

        public override long GetItemId(int position)
        {
            // This id is the order key and not a per-protocol key. Two protocols of one order
            // report the same id to click handlers.
            return this.OSProtocolo[position].OS_ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_loc_os_protocolo_item, parent, false);
            ImageView imgTransmitido = view.FindViewById<ImageView>(Resource.Id.imgTransmitido);
            TextView txtOSId = view.FindViewById<TextView>(Resource.Id.txtOSId);
            TextView txtInicioDH = view.FindViewById<TextView>(Resource.Id.txtInicioDH);
            TextView txtFimDH = view.FindViewById<TextView>(Resource.Id.txtFimDH);
            TextView txtObs = view.FindViewById<TextView>(Resource.Id.txtObs);
            TextView txtAssDigital = view.FindViewById<TextView>(Resource.Id.txtAssDigital);
            TextView txtFoto = view.FindViewById<TextView>(Resource.Id.txtFoto);

            txtOSId.Text = string.Format("{0:000000}", this.OSProtocolo[position].OS_ID);
            // Formats the date with the time in 24-hour form, for example 05/03/2024 14:07. A null
            // value formats as empty text.
            txtInicioDH.Text = string.Format("{0:dd/MM/yyyy HH:mm}", OSProtocolo[position].INI_DATA_HORA);
            txtFimDH.Text = string.Format("{0:dd/MM/yyyy HH:mm}", OSProtocolo[position].FIM_DATA_HORA);
            txtObs.Text = this.OSProtocolo[position].OBS;
            // Only null counts as no signature. Any non-null value, even an empty one, shows
            // "Assinatura OK".
            txtAssDigital.Text = this.OSProtocolo[position].ASSINA_DIGITAL == null ? "Sem Assinatura" : "Assinatura OK";
            // Uses the same null test as the signature. Any non-null photo value shows "Foto OK".
            txtFoto.Text = this.OSProtocolo[position].FOTO == null ? "Sem Foto" : "Foto OK";

            // Both branches set an image, so a recycled row never keeps the previous record's
            // icon.
            if (this.OSProtocolo[position].TRANSMITIDO)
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
