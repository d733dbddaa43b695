/*
 * Shows the protocols recorded for one service order and lets the user add another from the
 * toolbar or the context menu. OnCreate reads the order id from the intent, binds the views and
 * loads the list. AdicionaProtocolo gets the device location and opens OSProtocoloActivity for a
 * result, passing the order id and the coordinates. When that activity returns Ok,
 * ListaOrdensServicosProtocolos reloads so the new protocol appears.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.module;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "OS Protocolos", Theme = "@style/Theme.TemaPrincipal")]
    public class LocOSProtocolosActivity : AppCompatActivity
    {
        mdLocOSProtocolos _mdLocOS = new mdLocOSProtocolos();

        private ListView lstProtocolos;
        private TextView txtQuantRegistros;
        private TextView txtInformacaoConsulta;

        //Receber parâmetro de retorno da Activity
        const int intForResutAddProtocolo = 0;
        const int intMnuAddProtocolo = 0;

        /// <summary>
        /// Id of the service order whose protocols are listed; 0 when no id arrives.
        /// </summary>
        private long intOSID;


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layout_loc_os_protocolo);

            // The id is read under the OSProtocoloActivity.FOSID key. A missing or blank value
            // becomes 0, and non-numeric text makes Convert.ToInt64 throw.
            intOSID = Convert.ToInt64(string.IsNullOrWhiteSpace(Intent.GetStringExtra(_DradaRexPutExtras.OSProtocoloActivity.FOSID)) ? "0" : Intent.GetStringExtra(_DradaRexPutExtras.OSProtocoloActivity.FOSID));

            DefineToolBar();
            DefineObjetos();
            lstProtocolos.RequestFocus(FocusSearchDirection.Right);
            _Utils.FechaTeclado(this, lstProtocolos);

            ListaOrdensServicosProtocolos();
        }

        private void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void DefineObjetos()
        {
            txtQuantRegistros = FindViewById<TextView>(Resource.Id.txtQuantRegistros);
            txtInformacaoConsulta = FindViewById<TextView>(Resource.Id.txtInformacaoConsulta);

            lstProtocolos = FindViewById<ListView>(Resource.Id.lstProtocolos);
            RegisterForContextMenu(lstProtocolos);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.add_protocolo, menu);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case 16908332: //botão voltar do toolbar
                    Finish();
                    return true;

                // The toolbar add button from the add_protocolo menu goes through the same
                // location step as the context-menu item.
                case Resource.Id.mnu_add_protocolo: //botão add protocolo
                    AdicionaProtocolo();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only an Ok result from the add request reloads the list; a cancelled add leaves it
            // unchanged.
            if ((int)resultCode == (int)Result.Ok && requestCode == intForResutAddProtocolo)
            {
                ListaOrdensServicosProtocolos();
            }
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            AdapterView.AdapterContextMenuInfo menuInfo = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;

            // Id 0 is also the value of intMnuAddProtocolo.
            if (item.ItemId == 0)
            {
                AdicionaProtocolo();
            };

            return true;
        }

        private async void AdicionaProtocolo()
        {
            // The location is fetched before anything opens. When MsgError is set, the toast shows
            // it and no protocol screen starts.
            _Utils.Localizacao localizacao = await _Utils.Localizacao.PegaLocalizacaoAsync();

            if (!string.IsNullOrEmpty(localizacao.MsgError))
            {
                Toast.MakeText(this, localizacao.MsgError, ToastLength.Long).Show();
            }
            else
            {
                Intent intent = new Intent(this, typeof(OSProtocoloActivity));

                // Uses this activity's order id, so the new protocol belongs to the order being
                // shown.
                intent.PutExtra(_DradaRexPutExtras.OSProtocoloActivity.FOSID, intOSID.ToString());
                intent.PutExtra(_DradaRexPutExtras.OSProtocoloActivity.FLatitude, localizacao.Latitude.ToString());
                intent.PutExtra(_DradaRexPutExtras.OSProtocoloActivity.FLongitude, localizacao.Longitude.ToString());

                StartActivityForResult(intent, requestCode: intForResutAddProtocolo);
            }
        }

        /// <summary>
        /// Replaced on each reload, and a new adapter is built on the new list every time.
        /// </summary>
        List<_DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS> lstTableOSProtocolos = new List<_DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS>();

        private void ListaOrdensServicosProtocolos()
        {
            lstTableOSProtocolos = _mdLocOS.FiltraOrdensDeServicoProtocolos(intOSID);

            LocOSProtocolosCustomAdapter LocOSProtocolosCustomAdapter = new LocOSProtocolosCustomAdapter(this, lstTableOSProtocolos);           
            lstProtocolos.Adapter = LocOSProtocolosCustomAdapter;

            // Example: 2 protocols give "Protocolos: 2" with the list shown. With 0 protocols, the
            // info text reads "Nenhum protocolo adicionado" and the list hides.
            txtQuantRegistros.Text = "Protocolos: " + lstTableOSProtocolos.Count.ToString();
            txtInformacaoConsulta.Text = lstTableOSProtocolos.Count > 0 ? "" : "Nenhum protocolo adicionado";
            txtInformacaoConsulta.Visibility = lstTableOSProtocolos.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
            lstProtocolos.Visibility = lstTableOSProtocolos.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
