/*
 * Lists TEF sale closings from _mdVendasTEF, filtered by the toolbar search text, with a row count
 * and a value total in the footer. A long press on a row offers reprinting its receipts or
 * cancelling it through _TEF.CancelamentoCartao. tblVendasFechamento is replaced on every refresh
 * and is indexed by list position from the context menu, so it must stay the same list the adapter
 * shows. OnActivityResult sends _TEF.REQUEST_CODE_CANCELAMENTO results to TrataCancelamentoCartao,
 * which records the cancellation, prints receipts and reloads the list; request code 0 only
 * refreshes the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Runtime;
using Android.Support.V7.Widget;
using System.Threading.Tasks;
using static MelneVan.Resources._Utils;
using MelneVan.Resources.module;
using MelneVan.Resources.custom_adapter;
using Android.Views.InputMethods;
using MelneVan.Resources.models;
using Android.Support.V7.App;
using Android.Support.V4.View;
using static MelneVan.Resources.module._DradaRexDBTables;
using static MelneVan._PropriedadesGlobais;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "TEF", Theme = "@style/Theme.TemaPrincipal")]
    public class VendasTEFActivity : AppCompatActivity
    {
        ListView lstVendasTEF;
        Android.Support.V7.Widget.SearchView mnu_consulta;
        /// <summary>
        /// Single data source for both the filtered list and the cancellation write.
        /// </summary>
        mdVendasTEF _mdVendasTEF = new mdVendasTEF();

        /// <summary>
        /// Context-menu item IDs; OnContextItemSelected compares item.ItemId against these two
        /// values.
        /// </summary>
        const int intMnuReimprimir = 1;
        const int intMnuCancelar = 2;
        TextView txtQuantRegistros, txtQuantTotalVendas;
        /// <summary>
        /// The rows currently bound to the list. OnContextItemSelected reads it by position, so it
        /// must be the exact list passed to the adapter.
        /// </summary>
        List<VENDAS_FECHAMENTO> tblVendasFechamento = new List<VENDAS_FECHAMENTO>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_vendas_tef);

            DefineToolBar();

            DefineObjetos();

            // The first load uses an empty search text because the options menu and its search
            // view do not exist yet.
            ListaVendasTEF("");

            this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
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
            this.lstVendasTEF = FindViewById<ListView>(Resource.Id.lstVendasTEF);
            // Registering the list makes a long press on a row raise OnCreateContextMenu with v
            // set to this list.
            this.RegisterForContextMenu(lstVendasTEF);
            
            txtQuantRegistros = FindViewById<TextView>(Resource.Id.txtQuantRegistros);
            txtQuantTotalVendas = FindViewById<TextView>(Resource.Id.txtQuantTotalVendas);

        }

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {

            if (v.Id == Resource.Id.lstVendasTEF)
            {
                var info = (AdapterView.AdapterContextMenuInfo)menuInfo;

                menu.SetHeaderTitle("Selecione uma opção:");
                menu.SetHeaderIcon(Resource.Mipmap.menu_ponto);

                // The order argument puts Reimprimir first (0) and Cancelar second (1).
                menu.Add(0, intMnuReimprimir, 0, "Reimprimir");
                menu.Add(0, intMnuCancelar, 1, "Cancelar");
            }
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            // info.Position is the adapter row and is used directly as the index; a long press on
            // the third row reads tblVendasFechamento[2].
            var info = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;
            var vendaId = tblVendasFechamento[info.Position].VENDAS_ID;
            var fechamentoId = tblVendasFechamento[info.Position].VENDAS_FECHAMENTO_ID;
            var valor = tblVendasFechamento[info.Position].VALOR;
          
            if (item.ItemId == intMnuReimprimir)
            {                
                // Reprinting happens only when the global print mode is ImpressaoDireta; any other
                // mode shows a warning instead.
                if (_PropriedadesGlobais.ConfigImpressao.FTipoImpressao == _PropriedadesGlobais.ConfigImpressao.TipoImpressao.ImpressaoDireta)
                {
                    _ImpVenda _ImpVenda = new _ImpVenda();
                    _ImpVenda.ImpVendaImpressoraDispositivoComprovantesTEF32Colunas(this, vendaId, fechamentoId);
                }
                else
                {
                
                    _Utils.ExibeMsgUsuario(this, "Atenção", "Impressora não configurada!");
                }
                
            }

            if (item.ItemId == intMnuCancelar)
            {
                // No result is checked here. Results arriving with _TEF.REQUEST_CODE_CANCELAMENTO
                // are handled in OnActivityResult.
                _TEF.CancelamentoCartao(this, valor, tblVendasFechamento[info.Position].TEF_CODIGO_CONTROLE);
            }

            // Returns true for any item, so the event counts as consumed even for IDs other than
            // the two above.
            return true;
        }
      
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.menu_actionbar, menu);

            // The search box is the action view of the mnu_consulta item from menu_actionbar.
            // JavaCast converts the Java object into the support SearchView so that
            // QueryTextChange can be attached.
            View mnu_consulta_container = MenuItemCompat.GetActionView(menu.FindItem(Resource.Id.mnu_consulta));

            mnu_consulta = Android.Runtime.Extensions.JavaCast<Android.Support.V7.Widget.SearchView>(mnu_consulta_container);
            mnu_consulta.QueryTextChange += Mnu_consulta_QueryTextChange;

            return base.OnCreateOptionsMenu(menu);
        }
             
        private void Mnu_consulta_QueryTextChange(object sender, Android.Support.V7.Widget.SearchView.QueryTextChangeEventArgs e)
        {
            // Every text change reloads the list from _mdVendasTEF with the new text.
            ListaVendasTEF(e.NewText);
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

        private void ListaVendasTEF(string ATextoPesquisa)
        {           
            // Replaces the backing list and builds a new adapter on every call, then recomputes
            // the footer. For example, rows with VALOR 10.50 and 4.50 show "Transações: 2" and a
            // total of 15 formatted by FormatCasasValoresTotais.
            tblVendasFechamento = _mdVendasTEF.FiltraVendaTEF(ATextoPesquisa);
            var adapter = new VendasTEFCustomAdapter(this, tblVendasFechamento);
            lstVendasTEF.Adapter = adapter;

            txtQuantRegistros.Text = "Transações: " + tblVendasFechamento.Count.ToString();
            txtQuantTotalVendas.Text = "Total: " + _Utils.FormatCasasValoresTotais(tblVendasFechamento.Sum(c => c.VALOR));
          
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Request code 0 refreshes the list with the current search text. The catch falls back
            // to an unfiltered list if reading the query throws, for instance while mnu_consulta
            // is still null.
            if (requestCode == 0)
            {
                try
                {
                    ListaVendasTEF(mnu_consulta.Query);
                }
                catch
                {
                    ListaVendasTEF(string.Empty);
                }

            }
            else if (requestCode == _TEF.REQUEST_CODE_CANCELAMENTO)
            {
                // TrataOnActivityResult turns the returned intent into a RetornoTransacaoCartao;
                // TrataCancelamentoCartao ignores a null result.
                _TEF.RetornoTransacaoCartao retornoCartao = _TEF.TrataOnActivityResult(requestCode, resultCode, data);               
                TrataCancelamentoCartao(retornoCartao);
            }
        }

        /// <summary>
        /// A non-blank NSU_Cancelamento is treated as a completed cancellation. The method then
        /// records both NSUs and the three receipt texts through CancelaVendaTEF. If that call
        /// returns false, the message it wrote into strMsg is shown.
        /// </summary>
        private async void TrataCancelamentoCartao(_TEF.RetornoTransacaoCartao retornoCartao)
        {
            string strMsg = string.Empty;
            if (retornoCartao != null)
            {
                if (!string.IsNullOrWhiteSpace(retornoCartao.NSU_Cancelamento))
                {
                    if (_mdVendasTEF.CancelaVendaTEF(
                                        retornoCartao.NSU_Autorizacao,
                                        retornoCartao.NSU_Cancelamento,
                                        retornoCartao.ImpressaoViaCliente,
                                        retornoCartao.ImpressaoViaLoja,
                                        retornoCartao.ImpressaoViaReduzida, ref strMsg))
                    {
                        // On success, the store copy sent to ImprimeComprovantesCartaoAsync is
                        // ImpressaoViaReduzida when it is non-empty, otherwise ImpressaoViaLoja.
                        // The list is then reloaded with no search text.
                        _Utils.ExibeMsgUsuario(this, "Transação cancelada", "Cancelamento realizado com sucesso!");

                        //Imprimir comprovantes
                        await ImprimeComprovantesCartaoAsync(!string.IsNullOrEmpty(retornoCartao.ImpressaoViaReduzida) ? retornoCartao.ImpressaoViaReduzida : retornoCartao.ImpressaoViaLoja, retornoCartao.ImpressaoViaCliente);

                        ListaVendasTEF("");
                    }
                    else
                    {
                        _Utils.ExibeMsgUsuario(this, "Error", strMsg);
                    }
                }
                else
                {
                    _Utils.ExibeMsgUsuario(this, "Error", strMsg);
                }
            }
        }

        /// <summary>
        /// Only in ImpressaoDireta mode: prints the store copy, then asks whether to also print the
        /// client copy; in other modes it does nothing. SetCancelable(false) forces a button
        /// choice. The positive button is labelled "Não" and does nothing, while the neutral button
        /// labelled "Sim" prints the client copy.
        /// </summary>
        private async Task ImprimeComprovantesCartaoAsync(string AViaLoja, string AViaCliente)
        {
            if (_PropriedadesGlobais.ConfigImpressao.FTipoImpressao == _PropriedadesGlobais.ConfigImpressao.TipoImpressao.ImpressaoDireta)
            {
                await _Impressao.ImprimirAsync(AViaLoja, "", false, false, false, _Impressao.Alinhamento.LEFT, _Impressao.Tamanho._10, _Impressao.Fontes.MONOSPACE);

                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                alert.SetCancelable(false);
                alert.SetTitle("Confirmação");
                alert.SetMessage("Imprimir via do cliente?");

                alert.SetPositiveButton("Não", (senderAlert, args) =>
                {
                    return;
                });

                alert.SetNeutralButton("Sim", async (senderAlert, args) =>
                {
                    await _Impressao.ImprimirAsync(AViaCliente, "", false, false, false, _Impressao.Alinhamento.LEFT, _Impressao.Tamanho._10, _Impressao.Fontes.MONOSPACE);
                });

                // Show returns at once, so the awaited task completes before the user answers; the
                // client copy is printed later, from the button handler.
                alert.Show();
            }
        }

    }
}
