/*
 * Lists service orders and lets the user view an order's protocols, or add a new one, through a
 * long-press menu. OnCreate binds the views and loads the list with an empty search text.
 * lstTableOrdemServico then backs both the adapter and the context-menu handlers, which read it by
 * the pressed position. Adding a protocol first gets the device location, then opens
 * OSProtocoloActivity for a result. An Ok result for that request starts sending protocols to the
 * server through mdSincronizacao.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Util;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.module;
using MelneVan.Resources.service;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Ordens de Serviços", Theme = "@style/Theme.TemaPrincipal")]
    public class LocOSActivity : AppCompatActivity
    {
        mdLocOS _mdLocOS = new mdLocOS();

        private ListView lstOrdemServicos;
        private Android.Support.V7.Widget.SearchView mnu_consulta;
        private TextView txtQuantRegistros;
        private TextView txtInformacaoConsulta;
       
        //Menus contextos
        private const int intMnuAddProtocolo = 0;
        private const int intMnuVisualizarProtocolo = 1;

        //Receber parâmetro de retorno da Activity
        const int intForResutAddProtocolo = 0;
        /// <summary>
        /// Request codes share values with the menu item ids above but are compared only in
        /// OnActivityResult. Only intForResutAddProtocolo is checked there, so a result from the
        /// view request goes to the base class and nothing more.
        /// </summary>
        const int intForResutVisualizarProtocolo = 1;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layout_loc_os);

            DefineToolBar();
            DefineObjetos();
            // Focus is moved to the list before _Utils.FechaTeclado is called with it.
            lstOrdemServicos.RequestFocus(FocusSearchDirection.Right);
            _Utils.FechaTeclado(this, lstOrdemServicos);

            // The first load passes an empty string as the search text.
            ListaOrdensServicos(string.Empty);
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

            lstOrdemServicos = FindViewById<ListView>(Resource.Id.lstOrdemServicos);
            RegisterForContextMenu(lstOrdemServicos);
        }

        private void Mnu_consulta_QueryTextSubmit(object sender, Android.Support.V7.Widget.SearchView.QueryTextSubmitEventArgs e)
        {
            ListaOrdensServicos(mnu_consulta.Query);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // 16908332 is Android's home (up) item id, raised by the toolbar back arrow.
                case 16908332: //botão voltar do toolbar
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        //Menus de contexto
        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            AdapterView.AdapterContextMenuInfo contextMenuInfo = (AdapterView.AdapterContextMenuInfo)menuInfo;

            menu.SetHeaderTitle("Selecione uma opção:");
            menu.SetHeaderIcon(Resource.Drawable.logo_64x64);
            
            // Items are added with ids 1, then 0. Both have order 0, so insertion order decides
            // and "Visualizar protocolos" is listed above "Adicionar protocolo".
            menu.Add(0, intMnuVisualizarProtocolo, 0, "Visualizar protocolos");
            menu.Add(0, intMnuAddProtocolo, 0, "Adicionar protocolo");
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            //Envia os dados para o servidor
            if ((int)resultCode == (int)Result.Ok && requestCode == intForResutAddProtocolo)
            {
                EnviaProcoloServidor();
            }
        }

        /// <summary>
        /// Declared async void and called from OnActivityResult, so nothing awaits it or sees its
        /// exceptions.
        /// </summary>
        private async void EnviaProcoloServidor()
        {
            Android.App.ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this);

            // The flag holds the result of the server reachability check. When it is false, no
            // synchronization runs and no message is shown; only the dialog is closed below.
            bool blnEnviouOs = await _Utils.VerificaCominicacaoServidorWebApi(this);
            
            if (blnEnviouOs)
            {
                // The wait dialog is closed before the synchronization starts. The later close in
                // try/catch covers the path where the server could not be reached.
                _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                mdSincronizacao msd = new mdSincronizacao();

                bool blnEnviouOsProtocolo = await msd.SincronizaOrdemServicoProcolo(this);

                if (blnEnviouOsProtocolo)
                {
                    // Only success is reported; a false synchronization result shows nothing.
                    Toast.MakeText(this, "Protocolo enviado com sucesso!", ToastLength.Long).Show();
                }
            }

            try
            {
                _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
            }
            catch (Exception) { }
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            // menuInfo.Position indexes lstTableOrdemServico, which matches the rows because that
            // same list was given to the adapter in ListaOrdensServicos.
            AdapterView.AdapterContextMenuInfo menuInfo = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;

            if (item.ItemId == intMnuAddProtocolo) //Vai incluir 
            {
                AdicionaProtocolo(lstTableOrdemServico[menuInfo.Position].OS_ID);
            }
            else if (item.ItemId == intMnuVisualizarProtocolo)
            {
                Intent intent = new Intent(this, typeof(LocOSProtocolosActivity));

                intent.PutExtra(_DradaRexPutExtras.LocOSProtocolosActivity.FOSID, lstTableOrdemServico[menuInfo.Position].OS_ID.ToString());
                StartActivityForResult(intent, intForResutVisualizarProtocolo);
            }

            return true;
        }

        /// <summary>
        /// When the location lookup reports an error, that message is shown as a toast and nothing
        /// opens. Otherwise the order id and both coordinates are passed to OSProtocoloActivity as
        /// strings.
        /// </summary>
        private async void AdicionaProtocolo(long AOsID)
        {   
            _Utils.Localizacao localizacao = await _Utils.Localizacao.PegaLocalizacaoAsync();

            if (!string.IsNullOrEmpty(localizacao.MsgError))
            {
                Toast.MakeText(this, localizacao.MsgError, ToastLength.Long).Show();
            }
            else
            {
                Intent intent = new Intent(this, typeof(OSProtocoloActivity));

                intent.PutExtra(_DradaRexPutExtras.OSProtocoloActivity.FOSID, AOsID.ToString());
                intent.PutExtra(_DradaRexPutExtras.OSProtocoloActivity.FLatitude, localizacao.Latitude.ToString());
                intent.PutExtra(_DradaRexPutExtras.OSProtocoloActivity.FLongitude, localizacao.Longitude.ToString());

                StartActivityForResult(intent, requestCode: intForResutAddProtocolo);
            }
        }


        /// <summary>
        /// Replaced as a whole on each ListaOrdensServicos call; this class never edits it in
        /// place.
        /// </summary>
        List<_DradaRexDBTables.ORDEM_SERVICO> lstTableOrdemServico = new List<_DradaRexDBTables.ORDEM_SERVICO>();

        private void ListaOrdensServicos(string ATextoPesquisa)
        {
            lstTableOrdemServico = _mdLocOS.FiltraOrdensDeServico(ATextoPesquisa);

            LocOSCustomAdapter LocOSCustomAdapter = new LocOSCustomAdapter(this, lstTableOrdemServico);           
            lstOrdemServicos.Adapter = LocOSCustomAdapter;

            txtQuantRegistros.Text = "Ordens de serviços: " + lstTableOrdemServico.Count.ToString();
            // With zero orders, the info text reads "Sem ordens de serviços" and shows while the
            // list hides. With, say, 5 orders, the counter reads "Ordens de serviços: 5" and the
            // info text is emptied and hidden.
            txtInformacaoConsulta.Text = lstTableOrdemServico.Count > 0 ? "" : "Sem ordens de serviços";
            txtInformacaoConsulta.Visibility = lstTableOrdemServico.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
            lstOrdemServicos.Visibility = lstTableOrdemServico.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
