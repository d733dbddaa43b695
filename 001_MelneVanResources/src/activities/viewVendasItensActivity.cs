/*
 * Shows sale items for a client. Without a stock ID it shows the items of one sale; with a
 * positive stock ID it shows every item with that EstoqueID across the client's sales of the last
 * year, newest sale first. All inputs arrive as string extras and are parsed in OnCreate before
 * the layout is set. ListaVendasItensAsync queries VendasDataService, chooses the items, binds
 * them to viewVendasItensCustoAdapter and fills the footer count and total.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Support.V4.View;
using Android.Views.InputMethods;
using Android.Views;
using Android.Support.V7.App;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.service;
using MelneVan.Resources.models;
using static MelneVan.Resources._Utils;
using MelneVan.Resources.module;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using Android.Widget;
using static MelneVan.Resources.module._DradaRexDBTables;
using static MelneVan._PropriedadesGlobais;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Produtos", Theme = "@style/Theme.TemaPrincipal")]
    public class viewVendasItensActivity : AppCompatActivity
    {
        ListView lstItens;
        Android.Support.V7.Widget.SearchView mnu_consulta;
        TextView txtQuantRegistros, txtQuantTotalVendas, txtInformacaoConsulta; 
        /// <summary>
        /// An empty value makes all three sale-type flags in the query true.
        /// </summary>
        string strModOrigem;
        int intClienteID;
        int intEstoqueID;
        /// <summary>
        /// Declared long but filled through Convert.ToInt32, so a value beyond the Int32 range
        /// throws in OnCreate.
        /// </summary>
        long intCodigoID;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            // A blank extra becomes an empty string; otherwise the extra text is kept unchanged.
            strModOrigem = Convert.ToString(string.IsNullOrWhiteSpace(this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasItensActivity.FModOrigem)) ? string.Empty : this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasItensActivity.FModOrigem));
            intClienteID = Convert.ToInt32(string.IsNullOrWhiteSpace(this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasItensActivity.FClienteID)) ? "0" : this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasItensActivity.FClienteID));
            intEstoqueID = Convert.ToInt32(string.IsNullOrWhiteSpace(this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasItensActivity.FEstoqueID)) ? "0" : this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasItensActivity.FEstoqueID));
            intCodigoID = Convert.ToInt32(string.IsNullOrWhiteSpace(this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasItensActivity.FCodigoID)) ? "0" : this.Intent.GetStringExtra(_DradaRexPutExtras.viewVendasItensActivity.FCodigoID));                     
            
            SetContentView(Resource.Layout.activity_view_vendas_itens);

            DefineToolBar();

            DefineObjetos();

            ListaVendasItensAsync();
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
            // The title depends on intEstoqueID, so this must run after the extras are parsed in
            // OnCreate.
            this.Title = intEstoqueID > 0 ? "Histórico do produtos" : "Produtos da venda";

            txtQuantRegistros = FindViewById<TextView>(Resource.Id.txtQuantRegistros);
            txtQuantTotalVendas = FindViewById<TextView>(Resource.Id.txtQuantTotalVendas);
            txtInformacaoConsulta = FindViewById<TextView>(Resource.Id.txtInformacaoConsulta);

            lstItens = FindViewById<ListView>(Resource.Id.lstItens);                     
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
        /// Runs asynchronously without being awaited by OnCreate. Uses the same load pattern as the
        /// sales list: a progress dialog, a server check, then the query, with the dialog closed in
        /// every path and again at the end.
        /// </summary>
        private async Task ListaVendasItensAsync()
        {
            Android.App.ProgressDialog dialogLoading = _Utils.Loading.ProgressDialogWaitMsgShow(this);
            try
            {
                if (await _Utils.VerificaCominicacaoServidorWebApi(this))
                {
                    var db = new VendasDataService();
                                      
                    // Queries from one year before today up to now. An empty strModOrigem sets the
                    // first three flags true. "NFC-e" sets only the first, and "PRÉ-PEDIDO" sets
                    // only the second and third. Seller and situation are passed as 0; the code
                    // and client come from the extras.
                    var vendas = await db.ListVendasAsync(ConfigMobile.FEmpresaID.ToString(),
                                                  DateTime.Now.Date.AddYears(-1),
                                                  DateTime.Now,
                                                  string.IsNullOrEmpty(strModOrigem) || 
                                                  strModOrigem == "NFC-e",
                                                  string.IsNullOrEmpty(strModOrigem) || 
                                                  strModOrigem == "PRÉ-PEDIDO",
                                                  string.IsNullOrEmpty(strModOrigem) || 
                                                  strModOrigem == "PRÉ-PEDIDO",
                                                  false, ACodigoID: intCodigoID,
                                                  0, 0, //não filtra vendedor e situacao
                                                  AClienteID: intClienteID); //filtra cliente      

                    List<VendasItens> vendasItens = new List<VendasItens>();

                    // Product-history mode walks the sales from newest DataEmissao to oldest and
                    // keeps every item whose EstoqueID matches, so the items come out newest sale
                    // first.
                    if (intEstoqueID > 0)
                    {
                        vendasItens.Clear();

                        foreach (Vendas v in vendas.OrderByDescending(c=>c.DataEmissao))
                        {
                            foreach (VendasItens i in v.Itens)
                            {
                                if (i.EstoqueID == intEstoqueID)
                                {
                                    vendasItens.Add(i);                                 
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single-sale mode uses only the first returned sale's Itens; if two sales
                        // come back, only the first one's items are shown. An empty result leaves
                        // the list empty and shows the empty-state text.
                        if (vendas.Count > 0)
                        {
                            vendasItens = vendas[0].Itens;
                        }
                    }
                    
                    var adapter = new viewVendasItensCustoAdapter(this, vendasItens);
                    lstItens.Adapter = adapter;

                    txtInformacaoConsulta.Visibility = vendasItens.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
                    lstItens.Visibility = vendasItens.Count > 0 ? ViewStates.Visible : ViewStates.Gone;

                    txtQuantRegistros.Text = "Produtos: " + vendasItens.Count.ToString();
                    // The total is the sum of ValorTotalLiquido over the chosen items.
                    txtQuantTotalVendas.Text = "Total: " + _Utils.FormatCasasValoresTotais(vendasItens.Sum(c => c.ValorTotalLiquido));

                    _Utils.Loading.ProgressDialogWaitMsgClose(dialogLoading);
                }
                else
                {
                    Toast.MakeText(this, "Não foi possível obter comunicação com o servidor. Por favor, verifique com o setor técnico.", ToastLength.Long).Show();
                    try
                    {
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialogLoading);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    _Utils.Loading.ProgressDialogWaitMsgClose(dialogLoading);
                }
                catch { }
                Toast.MakeText(this, string.Format("Error - {0}", ex.Message), ToastLength.Long).Show();
            }
            // Closing is repeated after the try/catch, and any exception from this repeated close
            // is swallowed by the empty catch.
            try
            {
                _Utils.Loading.ProgressDialogWaitMsgClose(dialogLoading);
            }
            catch { }

        }
             

    }
}
