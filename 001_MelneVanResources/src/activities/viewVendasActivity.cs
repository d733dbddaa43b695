/*
 * Lists sales fetched through VendasDataService for a date range chosen with two date pickers,
 * optionally narrowed by client and seller IDs taken from intent extras, with a count and total in
 * the footer. Tapping a sale with a positive CodigoID opens viewVendasItensActivity for it. The
 * two date fields hold dd/MM/yyyy text that Convert.ToDateTime parses with the current culture,
 * both when opening a picker and when querying, so that text is the only date state.
 * dataSelecionada records which field was touched, so the shared OnDateSet callback writes to the
 * right one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Support.V7.Widget;
using System.Threading.Tasks;
using static MelneVan.Resources._Utils;
using MelneVan.Resources.module;
using MelneVan.Resources.service;
using MelneVan.Resources.models;
using MelneVan.Resources.custom_adapter;

using Android.Views.InputMethods;

using Android.Support.V7.App;
using static MelneVan.Resources.module._DradaRexDBTables;
using static MelneVan._PropriedadesGlobais;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Vendas", Theme = "@style/Theme.TemaPrincipal")]
    public class viewVendasActivity : AppCompatActivity, DatePickerDialog.IOnDateSetListener
    {
        ListView lstVendas;
        /// <summary>
        /// Rows from the last load; LstVendas_ItemClick indexes this list by the tapped position.
        /// </summary>
        List<Vendas> vendas = new List<Vendas>();
        TextView txtQuantRegistros, txtQuantTotalVendas, txtInformacaoConsulta;
        EditText txtDataInicial, txtDataFinal;
        ImageButton btnFiltrar;
        int intClienteID;
        int intVendedorID;

        /// <summary>
        /// Dialog IDs passed to ShowDialog and matched in OnCreateDialog.
        /// </summary>
        const int DataInicialDialog = 1;
        const int DataFinalDialog = 2;

        enum DataSelecionada
        {
            Inicial,
            Final
        }

        /// <summary>
        /// Set by each touch handler before its picker opens and read in OnDateSet, because both
        /// pickers report to this same activity as listener.
        /// </summary>
        DataSelecionada dataSelecionada;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // A missing or blank extra becomes "0". A non-numeric value makes Convert.ToInt32
            // throw inside OnCreate.
            intClienteID = Convert.ToInt32(string.IsNullOrWhiteSpace(this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasActivity.FClienteID)) ? "0" : this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasActivity.FClienteID));
            intVendedorID = Convert.ToInt32(string.IsNullOrWhiteSpace(this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasActivity.FVendedorID)) ? "0" : this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasActivity.FVendedorID));

            SetContentView(Resource.Layout.activity_view_vendas);

            DefineToolBar();

            DefineObjetos();

            // Not awaited, so OnCreate returns while the load runs; the views and date texts it
            // reads must already be set by DefineObjetos.
            ListaVendasAsync();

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
            txtQuantTotalVendas = FindViewById<TextView>(Resource.Id.txtQuantTotalVendas);
            txtInformacaoConsulta = FindViewById<TextView>(Resource.Id.txtInformacaoConsulta);
            
            
            lstVendas = FindViewById<ListView>(Resource.Id.lstVendas);
            lstVendas.ItemClick += LstVendas_ItemClick;

            txtDataInicial = FindViewById<EditText>(Resource.Id.txtDataInicial);
            txtDataInicial.Touch += TxtDataInicial_Touch;

            txtDataFinal = FindViewById<EditText>(Resource.Id.txtDataFinal);
            txtDataFinal.Touch += TxtDataFinal_Touch;

            btnFiltrar = FindViewById<ImageButton>(Resource.Id.btnFiltrar);
            btnFiltrar.Click += BtnFiltrar_Click;


            //Vendedor filtra a partir do primeiro dia do mês atual.
            if (intVendedorID > 0)
            {
                // Builds the first day of the current month as text. The dd/MM/yyyy format has no
                // effect on a string argument, so the result is just the concatenation; month 3
                // gives "01/03/" followed by the year.
                txtDataInicial.Text = string.Format("{0:dd/MM/yyyy}",
                            "01" + "/" +
                                string.Format("{0:00}", DateTime.Now.Month) + "/" +                        
                            DateTime.Now.Year.ToString());
                txtDataFinal.Text = string.Format("{0:dd/MM/yyyy}", DateTime.Now);
            }
            else
            {
                // Without a seller, the range starts six months before today. AddMonths clamps the
                // day, so day 31 landing in a 30-day month becomes day 30.
                txtDataInicial.Text = string.Format("{0:dd/MM/yyyy}", DateTime.Now.AddMonths(-6));
                txtDataFinal.Text = string.Format("{0:dd/MM/yyyy}", DateTime.Now);
            }
        }

        /// <summary>
        /// Reloads using whatever dates the two fields currently show.
        /// </summary>
        private void BtnFiltrar_Click(object sender, EventArgs e)
        {
            ListaVendasAsync();
        }

        /// <summary>
        /// Touch fires for each touch event, not only for a completed tap, so one tap can reach
        /// ShowDialog more than once.
        /// </summary>
        private void TxtDataFinal_Touch(object sender, View.TouchEventArgs e)
        {
            dataSelecionada = DataSelecionada.Final;
            ShowDialog(DataFinalDialog);
        }

        private void TxtDataInicial_Touch(object sender, View.TouchEventArgs e)
        {
            dataSelecionada = DataSelecionada.Inicial;
            ShowDialog(DataInicialDialog);
        }

        private void LstVendas_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Rows whose CodigoID is 0 or less do not open the item screen.
            if (vendas[e.Position].CodigoID > 0)
            {
                Android.Content.Intent intent = new Android.Content.Intent(this, typeof(viewVendasItensActivity));

                intent.PutExtra(_DradaRexPutExtras.viewVendasItensActivity.FModOrigem, vendas[e.Position].ModOrigem);
                intent.PutExtra(_DradaRexPutExtras.viewVendasItensActivity.FClienteID, vendas[e.Position].ClienteID.ToString());
                intent.PutExtra(_DradaRexPutExtras.viewVendasItensActivity.FCodigoID, vendas[e.Position].CodigoID.ToString());
                // An EstoqueID of 0 makes viewVendasItensActivity show this one sale's items
                // rather than the per-product history.
                intent.PutExtra(_DradaRexPutExtras.viewVendasItensActivity.FEstoqueID, 0.ToString());

                StartActivity(intent);
            }
        }

        /// <summary>
        /// ShowDialog(int) calls this only the first time for each ID and reuses that dialog
        /// afterwards, so a picker opens at the date parsed on its first creation.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            switch (id)
            {
                case DataInicialDialog:
                    var dataInicial = Convert.ToDateTime(txtDataInicial.Text);
                    // DatePickerDialog months are zero-based, so 1 is subtracted; a text with
                    // month 03 opens the picker at month index 2.
                    return new DatePickerDialog(this, this, dataInicial.Year, dataInicial.Month - 1, dataInicial.Day);
                case DataFinalDialog:
                    var dataFinal = Convert.ToDateTime(txtDataFinal.Text);
                    return new DatePickerDialog(this, this, dataFinal.Year, dataFinal.Month - 1, dataFinal.Day);
                default:
                    return null;
            }
        }

        public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
        {
            if (dataSelecionada == DataSelecionada.Inicial)
            {
                // Adds 1 back to the zero-based month before building the DateTime, which is then
                // written as dd/MM/yyyy.
                txtDataInicial.Text = string.Format("{0:dd/MM/yyyy}", new DateTime(year, month + 1, dayOfMonth));
            }
            else if (dataSelecionada == DataSelecionada.Final)
            {
                txtDataFinal.Text = string.Format("{0:dd/MM/yyyy}", new DateTime(year, month + 1, dayOfMonth));
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                this.Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Shows a progress dialog and checks server access with VerificaCominicacaoServidorWebApi
        /// before querying ListVendasAsync with the company ID, the two parsed dates and the seller
        /// and client IDs. The result replaces vendas and gets a new adapter. The empty-state text
        /// is shown and the list hidden when no sale comes back. The progress dialog is closed in
        /// every branch and once more at the end, inside an empty try/catch.
        /// </summary>
        private async Task ListaVendasAsync()
        {
            Android.App.ProgressDialog dialogLoading = _Utils.Loading.ProgressDialogWaitMsgShow(this);
            try
            {
                if (await _Utils.VerificaCominicacaoServidorWebApi(this))
                {
                    var db = new VendasDataService();
                    // The field text is parsed here, so an unparseable date throws and is reported
                    // by the catch below as an "Error" toast.
                    vendas = await db.ListVendasAsync(_PropriedadesGlobais.ConfigMobile.FEmpresaID.ToString(),
                                                  Convert.ToDateTime(txtDataInicial.Text),
                                                  Convert.ToDateTime(txtDataFinal.Text),
                                                  true, true, true, false, 0,
                                                  intVendedorID, 0,
                                                  intClienteID);

                    var adapter = new viewVendasCustomAdapter(this, vendas);

                    lstVendas.Adapter = adapter;

                    txtInformacaoConsulta.Visibility = vendas.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
                    lstVendas.Visibility = vendas.Count > 0 ? ViewStates.Visible : ViewStates.Gone;

                    txtQuantRegistros.Text = "Vendas: " + vendas.Count.ToString();
                    // The footer total is the sum of ValorTotal over all loaded sales.
                    txtQuantTotalVendas.Text = "Total: " + _Utils.FormatCasasValoresTotais(vendas.Sum(c => c.ValorTotal));
                  
                    _Utils.Loading.ProgressDialogWaitMsgClose(dialogLoading);
                }
                else
                {
                    Toast.MakeText(this, "Não foi possível obter comunicação com o servidor. Por favor, verifique com o setor técnico.", ToastLength.Long).Show();
                    try { _Utils.Loading.ProgressDialogWaitMsgClose(dialogLoading); }
                    catch { }
                }

            }
            catch (Exception ex)
            {
                try { _Utils.Loading.ProgressDialogWaitMsgClose(dialogLoading); }
                catch { }                
                Toast.MakeText(this, string.Format("Error - {0}", ex.Message), ToastLength.Long).Show();
            }
            try { _Utils.Loading.ProgressDialogWaitMsgClose(dialogLoading); }
            catch { }
        }
             
    }
}
