/*
 * Loads one client's open debts from the server and lists them with a count and a total. OnCreate
 * reads the client id from the intent, binds the views and starts ListaDebitosClientesAsync
 * without awaiting it, so the screen appears while the data loads behind a progress dialog. The
 * load first checks that the server can be reached, then fetches the data and fills the adapter
 * and labels. Every path tries to close the dialog, and failures end as toasts instead of escaping
 * the method.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.models;
using MelneVan.Resources.service;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Títulos em aberto", Theme = "@style/Theme.TemaPrincipal")]
    public class LocClientesDebitosActivity : AppCompatActivity
    {
        private ListView lstTitulos;
        private Android.Support.V7.Widget.SearchView mnu_consulta;
        private TextView txtQuantRegistros;
        private TextView txtTotalGeral;
        private TextView txtInformacaoConsulta;

        /// <summary>
        /// Client whose debts are requested; 0 when the intent carries no id.
        /// </summary>
        private int intClienteID;
              

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A missing, empty or whitespace extra becomes "0". Any other text that is not an
            // integer makes Convert.ToInt32 throw here, inside OnCreate.
            intClienteID = Convert.ToInt32(string.IsNullOrWhiteSpace(Intent.GetStringExtra(_DradaRexPutExtras.LocClientesDebitosActivity.FClienteID)) ? "0" : Intent.GetStringExtra(_DradaRexPutExtras.LocClientesDebitosActivity.FClienteID));
            
            SetContentView(Resource.Layout.layout_loc_clientes_debitos);

            DefineToolBar();
            DefineObjetos();

            // The returned task is discarded, so OnCreate does not wait for the load. Errors are
            // caught inside the method itself.
            _ = ListaDebitosClientesAsync();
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
            txtTotalGeral = FindViewById<TextView>(Resource.Id.txtTotalGeral);
            txtInformacaoConsulta = FindViewById<TextView>(Resource.Id.txtInformacaoConsulta);
            lstTitulos = FindViewById<ListView>(Resource.Id.lstTitulos);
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

        /// <summary>
        /// Starts as an empty instance and is replaced by the service result once the request
        /// returns.
        /// </summary>
        ClientesBloqueioCompras lstDebitosClientes = new ClientesBloqueioCompras();
        
        private async Task ListaDebitosClientesAsync()
        {
            Android.App.ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this);

            try
            {
                // The server is checked first, with a timeout of 10 seconds, so an unreachable
                // server shows a message instead of failing on the request.
                if (await _Utils.VerificaCominicacaoServidorWebApi(this, ATimeOutSegundos: 10))
                {
                    // The request carries the client id and the company id taken from the global
                    // mobile configuration.
                    lstDebitosClientes = await new ClientesBloqueioComprasDataService().ListaDebitosClientesAsync(intClienteID, _PropriedadesGlobais.ConfigMobile.FEmpresaID);

                    LocClientesDebitosCustomAdapter LocClientesDebitosCustomAdapter = new LocClientesDebitosCustomAdapter(this, lstDebitosClientes.lstClientesBloqueioComprasDebitosAtivos);
                    lstTitulos.Adapter = LocClientesDebitosCustomAdapter;

                    // With no active debts, the info text shows and the list hides; otherwise the
                    // reverse.
                    txtInformacaoConsulta.Visibility = lstDebitosClientes.lstClientesBloqueioComprasDebitosAtivos.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
                    lstTitulos.Visibility = lstDebitosClientes.lstClientesBloqueioComprasDebitosAtivos.Count > 0 ? ViewStates.Visible : ViewStates.Gone;

                    txtQuantRegistros.Text = "Títulos: " + lstDebitosClientes.lstClientesBloqueioComprasDebitosAtivos.Count.ToString();
                    // The total is the sum of VrLiquido over the active debts. For example, titles
                    // of 100.00 and 50.50 give 150.50 before formatting, and an empty list sums to
                    // 0.
                    txtTotalGeral.Text = "Total: " + _Utils.FormatCasasValoresTotais(lstDebitosClientes.lstClientesBloqueioComprasDebitosAtivos.Sum(c => c.VrLiquido));

                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                }
                else
                {
                    Toast.MakeText(this, "Não foi possível obter comunicação com o servidor. Por favor, verifique com o setor técnico.", ToastLength.Long).Show();

                    try
                    {
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                }
                catch (Exception) { }

                // Any exception from the check, the request or the binding ends here and is shown
                // as a toast with its message.
                Toast.MakeText(this, "Error - " + ex.Message, ToastLength.Long).Show();
            }

            // The close is tried once more after every path. Each attempt has its own try/catch,
            // so an exception thrown while closing is swallowed.
            try
            {
                _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
            }
            catch (Exception) { }
        }


    }
}
