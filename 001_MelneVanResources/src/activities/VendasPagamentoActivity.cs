/*
 * Lets the user split a sale's total across several payment methods and finishes with Result.Ok
 * once nothing is left to pay. The total, client rules and allowed payment-method IDs come from
 * intent extras. Tapping a method checks the client rules, calling the server when a limit or
 * block applies, and then opens VendasPagamentoValorFragment for the amount. When that dialog
 * closes, the entry is stored through mdVendasPagamento, or for TEF card payments a card
 * transaction starts first and its result comes back in OnActivityResult. After each insert the
 * added list, the remaining balance or change and receipt printing are handled before the sale
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Nfc;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.fragment;
using MelneVan.Resources.module;
using MelneVan.Resources.service;
using static Android.Graphics.ColorSpace;
using static MelneVan.Resources.module._DradaRexDBTables;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Pagamento", Theme = "@style/Theme.TemaPrincipal")]
    public class VendasPagamentoActivity : AppCompatActivity, XamarinItemTouchHelper.IOnStartDragListener
    {
        /// <summary>
        /// Holds the payment being built. The dialog-close handler and OnActivityResult fill its
        /// fields, InsereFormaDePagamento stores it, and ResetaPropriedadesFormasPagamento clears
        /// it for the next one.
        /// </summary>
        private mdVendasPagamento _mdVendasPagamento = new mdVendasPagamento();
        private ClientesBloqueioComprasDataService _ClientesBloqueioComprasDataService = new ClientesBloqueioComprasDataService();

        //Lst e RecyclerView formas de pagamento
        private Android.Support.V7.Widget.RecyclerView lstFormasPagamento;
        private VendasPagamentoFormasPagamentoRecycleViewCustomAdapter adapterFormasPagamento;
        /// <summary>
        /// Available payment methods, filtered by the IDs passed in. Click positions from the
        /// adapter index into this list.
        /// </summary>
        private List<FORMAS_PAGAMENTO> tblFormasPagamento;

        private Android.Support.V7.Widget.Helper.ItemTouchHelper mItemTouchHelper;
        //Lst e RecyclerView formas de pagamento adicionadas
        private Android.Support.V7.Widget.RecyclerView lstPgtoAdicionados;
        private VendasPagamentoFormasPagamentoAdicionadasRecycleViewCustomAdapter adapterFormasPagamentoAdicionadas;
        /// <summary>
        /// Payments already added to the sale. FiltraFormasPagamentoAdicionadas passes this list to
        /// the model and then displays it, and both balance calculations sum its VALOR fields.
        /// </summary>
        private List<VENDAS_FECHAMENTO> tblVendasFechamento = new List<VENDAS_FECHAMENTO>();

        private TextView txtPgtoNenhuma;
        private TextView txtVrPagarResto;

        private int intClienteID;
        private decimal decValorTotalPagar;

        private decimal decValorLimite;
        private bool booBloqueiaComprasComDebitosMesAnterior;
        private bool booBloqueiaComprasComDebitosVencidos;

        string strFormasPagamentosIds;

        /// <summary>
        /// Set to false while a value dialog is open or a client check is running, so a second tap
        /// cannot open a second dialog. It becomes true again when the dialog closes or a check
        /// fails.
        /// </summary>
        private bool booPodeAbrirTelaValor = true;

        /// <summary>
        /// Extras are loaded before DefineObjetos, which needs the total and payment IDs.
        /// DefineObjetos finds the views that FiltraFormasPagamentoAdicionadas uses, so it must
        /// come first.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.frgVendasPagamento);

            CarregaParametrosGetString();

            DefineObjetos();

            DefineToolBar();

            FiltraFormasPagamentoAdicionadas();

            RequestedOrientation = ScreenOrientation.Portrait;
        }

        /// <summary>
        /// Called by the added-payments adapter, which receives this activity as its drag listener,
        /// to start a drag through the current ItemTouchHelper.
        /// </summary>
        public void OnStartDrag(Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder)
        {
            mItemTouchHelper.StartDrag(viewHolder);
        }

        /// <summary>
        /// Missing extras become 0, false or an empty string. The total has "R$" removed before
        /// _Utils.FormataTextoToDecimal parses it.
        /// </summary>
        private void CarregaParametrosGetString()
        {
            string _strVendaID = Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FVendaID);
            if (!string.IsNullOrEmpty(_strVendaID))
            {
                _mdVendasPagamento.FVendaID = Convert.ToInt64(_strVendaID);
            }
            string _strValorTotalPagar = Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FVrTotalPagar);
            if (!string.IsNullOrEmpty(_strValorTotalPagar))
            {
                decValorTotalPagar = _Utils.FormataTextoToDecimal(_strValorTotalPagar.Replace("R$",""));
            }
            intClienteID = Convert.ToInt32(string.IsNullOrEmpty(Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FClienteID)) ? "0" : Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FClienteID));
            booBloqueiaComprasComDebitosMesAnterior = Convert.ToBoolean(string.IsNullOrEmpty(Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FClienteBloqueiaComprasComDebitosMesAnterior)) ? "false" : Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FClienteBloqueiaComprasComDebitosMesAnterior));
            booBloqueiaComprasComDebitosVencidos = Convert.ToBoolean(string.IsNullOrEmpty(Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FClienteBloqueiaComprasComDebitosVencidos)) ? "false" : Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FClienteBloqueiaComprasComDebitosVencidos));
            decValorLimite = Convert.ToDecimal(string.IsNullOrEmpty(Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FClienteVrLimite)) ? "0" : Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FClienteVrLimite));
            strFormasPagamentosIds = Convert.ToString(string.IsNullOrEmpty(Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FFormasPagamentoIDs)) ? string.Empty : Intent.GetStringExtra(_DradaRexPutExtras.VendasPagamentoActivity.FFormasPagamentoIDs));
        }

        private void DefineObjetos()
        {
            this.Title = "Total: " + _Utils.FormatCasasValoresTotais(decValorTotalPagar);

            txtPgtoNenhuma = FindViewById<TextView>(Resource.Id.txtPgtoNenhuma);

            txtVrPagarResto = FindViewById<TextView>(Resource.Id.txtVrPagarResto);

            if (tblFormasPagamento == null)
            {
                // The ID extra is a ';'-separated list. Methods keep the order of
                // _Utils.ListaFormasPagamento. An ID listed twice adds its method twice, and an
                // empty or non-numeric entry matches nothing, so an empty extra gives an empty
                // list.
                var _lstFormasPagamentosIds = strFormasPagamentosIds.Split(';');
                int intId = 0;
                tblFormasPagamento = new List<FORMAS_PAGAMENTO>();
                foreach (var item in _Utils.ListaFormasPagamento())
                {
                    for (int i = 0; i < _lstFormasPagamentosIds.Length; i++)
                    {
                        if(Int32.TryParse(_lstFormasPagamentosIds[i], out intId) && item.FORMA_PAG_ID == intId)
                        {
                            tblFormasPagamento.Add(item);
                        }
                    }
                }
            }

            // The old adapter is disposed before being replaced, and the click handler is attached
            // to the new one.
            adapterFormasPagamento?.Dispose();
            adapterFormasPagamento = new VendasPagamentoFormasPagamentoRecycleViewCustomAdapter(tblFormasPagamento);
            adapterFormasPagamento.ItemClick += lstFormasPagamento_ItemClickAsync;

            lstFormasPagamento = FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.lstFormasPagamento);

            // A staggered grid with one vertical span shows the methods as a single column.
            lstFormasPagamento.SetLayoutManager(new Android.Support.V7.Widget.StaggeredGridLayoutManager(1, Android.Support.V7.Widget.StaggeredGridLayoutManager.Vertical));

            lstFormasPagamento.SetAdapter(adapterFormasPagamento);

            lstPgtoAdicionados = FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.lstPgtoAdicionados);
            lstPgtoAdicionados.HasFixedSize = true;
            lstPgtoAdicionados.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(this, Android.Support.V7.Widget.LinearLayoutManager.Vertical, false));
        }

        /// <summary>
        /// e is the clicked position in tblFormasPagamento. The dialog opens only when a balance
        /// remains and VerificaClienteAsync passes. Each path that does not open the dialog sets
        /// the guard back to true.
        /// </summary>
        private async void lstFormasPagamento_ItemClickAsync(object sender, int e)
        {
            //Impede que o bug de duplicar o form aconteça
            if (booPodeAbrirTelaValor)
            {
                booPodeAbrirTelaValor = false;

                if (PegaSaldoTotalAPagar() > 0)
                {
                    if (await VerificaClienteAsync(tblFormasPagamento[e]))
                    {
                        Bundle bunVendasPagamentoValorFragment = new Bundle();
                        bunVendasPagamentoValorFragment.PutString(_DradaRexPutExtras.VendasPagamentoValorFragment.FPosition, e.ToString());
                        bunVendasPagamentoValorFragment.PutString(_DradaRexPutExtras.VendasPagamentoValorFragment.FFormaPagID, tblFormasPagamento[e].FORMA_PAG_ID.ToString());

                        decimal ValorAPagar = PegaSaldoTotalAPagar();
                        // The balance is clamped to zero before being formatted and passed to the
                        // dialog as the suggested amount.
                        bunVendasPagamentoValorFragment.PutString(_DradaRexPutExtras.VendasPagamentoValorFragment.FValorPagar, _Utils.FormataDecimalToText(ValorAPagar > 0 ? ValorAPagar : 0));

                        FragmentTransaction fTransVendasPagamentoValor = FragmentManager.BeginTransaction();
                        VendasPagamentoValorFragment dlgVendasPagamentoValor = new VendasPagamentoValorFragment();
                        dlgVendasPagamentoValor.Arguments = bunVendasPagamentoValorFragment;
                        // DialogClosed is the only way back from the amount dialog. It re-enables
                        // taps and processes the entered value.
                        dlgVendasPagamentoValor.DialogClosed += _VendasPagamentoValorFragment_DialogClosed;
                        dlgVendasPagamentoValor.Show(fTransVendasPagamentoValor, "Dialog fragment");
                    }
                    else
                    {
                        booPodeAbrirTelaValor = true;
                    }
                }
                else
                {
                    booPodeAbrirTelaValor = true;
                }
            }
            else
            {
                Toast.MakeText(this, "Pagamento concluído", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Only methods that generate receivable titles are checked. These need a client, and when
        /// the client has a positive limit or either debt-block flag, the server is asked whether
        /// the purchase is allowed. Any other method returns true at once.
        /// </summary>
        private async Task<bool> VerificaClienteAsync(FORMAS_PAGAMENTO APgtoDescricao)
        {
            //Verifica se é conta a receber e é obrigatorio ter cliente para fazer o titulo
            if (APgtoDescricao.RECEBER_GERAR_TITULOS)
            {
                if (intClienteID <= 0)
                {
                    Toast.MakeText(this, "Cliente obrigatório!\nRetorne e selecione o cliente.", ToastLength.Long).Show();
                    return false;
                }
                else
                {
                    if ((decValorLimite > 0) ||
                        (booBloqueiaComprasComDebitosMesAnterior) ||
                        (booBloqueiaComprasComDebitosVencidos))
                    {
                        // Each exit path closes the progress dialog again inside an empty catch,
                        // so an exception raised while closing it is ignored.
                        Android.App.ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this);
                        //Verifica comunicação com internet
                        try
                        {
                            if (await _Utils.VerificaCominicacaoServidorWebApi(this))
                            {
                                _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                                // The amount checked is the remaining balance plus what was
                                // already paid with title-generating methods. Example: total 100,
                                // 30 paid in cash and 20 paid on account gives a balance of 50
                                // plus 20, so 70 is checked.
                                var tbl = await _ClientesBloqueioComprasDataService.GetClienteMsgLimiteCompraAsync(intClienteID, _PropriedadesGlobais.ConfigMobile.FEmpresaID, PegaSaldoTotalAPagar() + PegaTotalPagoFormasPgtoDebitosCliente());
                                _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                                // Any returned row means the purchase is refused, and the first
                                // row's message is shown.
                                if (tbl.Count > 0)
                                {
                                    Toast.MakeText(this, tbl[0].Msg, ToastLength.Long).Show();
                                    try
                                    {
                                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                                    }
                                    catch { }
                                    return false;
                                }
                            }
                            else
                            {
                                Toast.MakeText(this, "Não foi possível obter comunicação com o servidor. Por favor, verifique com o setor técnico.", ToastLength.Long).Show();
                                try
                                {
                                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                                }
                                catch { }
                                return false;
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                            }
                            catch { }
                            Toast.MakeText(this, "Error - " + ex.Message, ToastLength.Long).Show();
                            return false;
                        }
                        try
                        {
                            _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                        }
                        catch { }
                    }
                }
            }

            

            return true;
        }

        /// <summary>
        /// The amount goes into the model. The subtotal is the smaller of the balance and the
        /// entered value, and the difference becomes change. Example: balance 80, value 100 gives
        /// subtotal 80 and change 20; value 50 gives subtotal 50 and change 0.
        /// </summary>
        private void _VendasPagamentoValorFragment_DialogClosed(object sender, VendasPagamentoValorFragment.DialogEventArgs e)
        {
            booPodeAbrirTelaValor = true;

            if (e.FResult == Result.Ok)
            {
                decimal _decSaldoAPagar = PegaSaldoTotalAPagar();
                decimal _decSubTotal = _decSaldoAPagar <= e.FValor ? _decSaldoAPagar : e.FValor;

                // e.FPosition is the position sent to the dialog in the click handler, so it
                // selects the same method from tblFormasPagamento.
                _mdVendasPagamento.FFormaPagID = tblFormasPagamento[e.FPosition].FORMA_PAG_ID;
                _mdVendasPagamento.FFormaPagDescricao = tblFormasPagamento[e.FPosition].DESCRICAO;

                _mdVendasPagamento.FParcelas = e.FParcelas;
                _mdVendasPagamento.FParcelasDias = e.FParcelasDias;
                _mdVendasPagamento.FVencimento = e.FVencimento;

                _mdVendasPagamento.FSubTotal = _decSubTotal;
                _mdVendasPagamento.FValor = e.FValor;
                _mdVendasPagamento.FTroco = _decSubTotal > e.FValor ? 0 : e.FValor - _decSubTotal;

                //Cheque
                _mdVendasPagamento.FChequeAgencia = e.FChequeAgencia;
                _mdVendasPagamento.FChequeAgenciaDigito = e.FChequeAgenciaDigito;
                _mdVendasPagamento.FChequeBanco = e.FChequeBanco;
                _mdVendasPagamento.FChequeConta = e.FChequeConta;
                _mdVendasPagamento.FChequeContaDigito = e.FChequeContaDigito;
                _mdVendasPagamento.FChequeNumero = e.FChequeNumero;

                //TEF
                _mdVendasPagamento.FTEFTipoCartao = e.FTEF_TipoCartao;
                // With TEF active and a credit-card fiscal type, the card transaction starts and
                // the method returns. Insertion happens later in OnActivityResult. If the card
                // type is neither "CREDITO" nor "DEBITO", nothing is inserted on this path.
                if (_TEF.FAtivo && tblFormasPagamento[e.FPosition].DESCRICAO_FISCAL == "03-Cartão de Crédito")
                { 
                    if (e.FTEF_TipoCartao == "CREDITO")
                    {
                        _TEF.RealizaTransacaoCartaoCredito(this, e.FValor, tblFormasPagamento[e.FPosition].MAX_PARCELAS_PERMITIDO);
                        return;
                    }
                    else if (e.FTEF_TipoCartao == "DEBITO")
                    {
                        _TEF.RealizaTransacaoCartaoDebito(this, e.FValor);
                        return;
                    }
                }
                else
                {
                    InsereFormaPagamento();
                }
            }
        }

        /// <summary>
        /// On a successful insert the added list is refreshed. When the model holds store-copy
        /// receipt text from a TEF transaction, printing runs before the reset and the close check.
        /// Otherwise the model is reset and the sale is checked for closing at once. On failure the
        /// error text from InsereFormaDePagamento is shown.
        /// </summary>
        private async void InsereFormaPagamento()
        {
            string _strErro = string.Empty;
            if (_mdVendasPagamento.InsereFormaDePagamento(ref _strErro))
            {
                FiltraFormasPagamentoAdicionadas();

                if (!string.IsNullOrEmpty(_mdVendasPagamento.FTEFImpressaoViaLoja))
                {
                    // The reduced receipt is printed in place of the store copy when it has text.
                    await ImprimeComprovantesCartaoAsync(!string.IsNullOrEmpty(_mdVendasPagamento.FTEFImpressaoViaReduzida) ? _mdVendasPagamento.FTEFImpressaoViaReduzida : _mdVendasPagamento.FTEFImpressaoViaLoja, _mdVendasPagamento.FTEFImpressaoViaCliente);
                }
                else
                {
                    _mdVendasPagamento.ResetaPropriedadesFormasPagamento();
                    VerificaFechaVendaAposPagamento();
                }
            }
            else
            {
                Toast.MakeText(this, "Error: " + _strErro, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// The list is refreshed so the balance reflects the latest insert. A zero or negative
        /// balance, meaning fully paid or with change, ends the screen with Result.Ok.
        /// </summary>
        private void VerificaFechaVendaAposPagamento()
        {
            FiltraFormasPagamentoAdicionadas();

            if (PegaSaldoTotalAPagar() <= 0)
            {
                SetResult(Result.Ok);
                this.Finish();
            }
        }

        private async Task ImprimeComprovantesCartaoAsync(string AViaLoja, string AViaCliente)
        {
            // Receipts print only in direct-print mode. In any other mode nothing is printed and
            // the fields are reset and the sale checked for closing right away.
            if (_PropriedadesGlobais.ConfigImpressao.FTipoImpressao == _PropriedadesGlobais.ConfigImpressao.TipoImpressao.ImpressaoDireta)
            {
                await _Impressao.ImprimirAsync(AViaLoja, "", false, false, false, _Impressao.Alinhamento.LEFT, _Impressao.Tamanho._10, _Impressao.Fontes.MONOSPACE);

                // The alert cannot be cancelled, so one of its two buttons always runs the reset
                // and the close check.
                Android.App.AlertDialog.Builder alerta = new Android.App.AlertDialog.Builder(this);
                alerta.SetCancelable(false);
                alerta.SetTitle("Confirmação");
                alerta.SetMessage("Imprimir via do cliente?");
                // The positive button is labelled "Não" and skips the customer copy; the neutral
                // "Sim" button prints it first.
                alerta.SetPositiveButton("Não", (senderAlert, args) =>
                {
                    _mdVendasPagamento.ResetaPropriedadesFormasPagamento();
                    VerificaFechaVendaAposPagamento();
                });
                alerta.SetNeutralButton("Sim", async (senderAlert, args) =>
                {
                    await _Impressao.ImprimirAsync(AViaCliente, "", false, false, false, _Impressao.Alinhamento.LEFT, _Impressao.Tamanho._10, _Impressao.Fontes.MONOSPACE);

                    _mdVendasPagamento.ResetaPropriedadesFormasPagamento();
                    VerificaFechaVendaAposPagamento();
                });
                alerta.Show();
            }
            else
            {
                _mdVendasPagamento.ResetaPropriedadesFormasPagamento();
                VerificaFechaVendaAposPagamento();
            }
        }

        /// <summary>
        /// Only the TEF sale request code is handled. A transaction with a value above zero has its
        /// card data copied into the model. FValor is replaced by the transaction value, and the
        /// payment is inserted the same way as a non-card one.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            //TEF
            if (requestCode == _TEF.REQUEST_CODE_VENDA)
            {
                var _RetornoTransacaoCartao = _TEF.TrataOnActivityResult(requestCode, resultCode, data);
                if(_RetornoTransacaoCartao != null && Convert.ToDecimal(_RetornoTransacaoCartao.ValorTransacao) > 0)
                {
                    _mdVendasPagamento.FTEFCodigoControle       = _RetornoTransacaoCartao.CodigoControle;
                    _mdVendasPagamento.FTEFCodigoDeAutorizacao  = _RetornoTransacaoCartao.CodigoDeAutorizacao;
                    _mdVendasPagamento.FTEFCodigoGrupoServico   = _RetornoTransacaoCartao.CodigoGrupoServico;
                    _mdVendasPagamento.FTEFCodigoOrigem         = _RetornoTransacaoCartao.CodigoOrigem;
                    _mdVendasPagamento.FTEFCodigoRedeAutorizadora = _RetornoTransacaoCartao.CodigoRedeAutorizadora;

                    // A transaction date that fails _Utils.ValidaData is stored as an empty
                    // string.
                    _mdVendasPagamento.FTEFDataTransacao = _Utils.ValidaData(_RetornoTransacaoCartao.DataTransacao) ? _RetornoTransacaoCartao.DataTransacao : string.Empty;

                    _mdVendasPagamento.FTEFImpressaoViaCliente  = _RetornoTransacaoCartao.ImpressaoViaCliente;
                    _mdVendasPagamento.FTEFImpressaoViaLoja     = _RetornoTransacaoCartao.ImpressaoViaLoja;
                    _mdVendasPagamento.FTEFImpressaoViaReduzida = _RetornoTransacaoCartao.ImpressaoViaReduzida;

                    _mdVendasPagamento.FTEFNomeBandeira         = _RetornoTransacaoCartao.NomeBandeira;
                    _mdVendasPagamento.FTEFNSU                  = _RetornoTransacaoCartao.NSU;
                    _mdVendasPagamento.FTEFNSU_Autorizacao      = _RetornoTransacaoCartao.NSU_Autorizacao;
                    _mdVendasPagamento.FTEFNSU_Cancelamento     = _RetornoTransacaoCartao.NSU_Cancelamento;

                    _mdVendasPagamento.FTEFNumeroParcelas       = _RetornoTransacaoCartao.NumeroParcelas;
                    _mdVendasPagamento.FTEFTipoBandeira         = _RetornoTransacaoCartao.TipoBandeira;

                    _mdVendasPagamento.FTEFValorTransacao       = _RetornoTransacaoCartao.ValorTransacao;
                    _mdVendasPagamento.FValor                   = Convert.ToDecimal(_RetornoTransacaoCartao.ValorTransacao);

                    InsereFormaPagamento();
                }
            }
        }

        //Manipulation RecyclerView
        public void FiltraFormasPagamentoAdicionadas()
        {
            // The adapter is rebuilt on every call over the same list, with this activity as
            // context and drag listener.
            _mdVendasPagamento.FiltraVendasFechamento(tblVendasFechamento);

            adapterFormasPagamentoAdicionadas?.Dispose();
            adapterFormasPagamentoAdicionadas = new VendasPagamentoFormasPagamentoAdicionadasRecycleViewCustomAdapter(tblVendasFechamento, this, this);

            lstPgtoAdicionados.SetAdapter(adapterFormasPagamentoAdicionadas);

            // The old touch helper is detached first. A new one, enabling swipe and drag through
            // SimpleItemTouchHelperCallback, is attached only when the logged-in user has
            // permission to delete payment methods.
            mItemTouchHelper?.AttachToRecyclerView(null);

            if(_Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_ExcluirFormaPagamento, _PropriedadesGlobais.Login.UsuarioID))
            {
                Android.Support.V7.Widget.Helper.ItemTouchHelper.Callback callback = new XamarinItemTouchHelper.SimpleItemTouchHelperCallback(adapterFormasPagamentoAdicionadas);
                mItemTouchHelper = new Android.Support.V7.Widget.Helper.ItemTouchHelper(callback);
                mItemTouchHelper.AttachToRecyclerView(lstPgtoAdicionados);
            }

            // Called here only to refresh the balance label; the returned value is not used.
            PegaSaldoTotalAPagar();

            lstPgtoAdicionados.Visibility = tblVendasFechamento.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
            txtPgtoNenhuma.Visibility = tblVendasFechamento.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }
        //Manipulation RecyclerView

        private void DefineToolBar()
        {
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                SetResult(Result.Ok);
                Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Returns the total minus the sum of added payments. A positive result is shown as the
        /// amount still to pay, and zero or a negative result as change with its sign removed.
        /// Example: total 100 with 120 added gives -20, shown as change of 20. Every call rewrites
        /// txtVrPagarResto.
        /// </summary>
        private decimal PegaSaldoTotalAPagar()
        {
            decimal _decValorFormascadastradas = 0;
            decimal _decValorAPagar = 0;

            foreach (var item in tblVendasFechamento)
            {
                _decValorFormascadastradas += item.VALOR;
            }

            _decValorAPagar = decValorTotalPagar - _decValorFormascadastradas;

            //Verifica se tem troco ou ainda falta pagar
            if (_decValorAPagar > 0)
            {
                txtVrPagarResto.Text = "Valor á pagar: " + _Utils.FormatCasasValoresTotais(_decValorAPagar);
            }
            else
            {
                txtVrPagarResto.Text = "Troco: " + _Utils.FormatCasasValoresTotais(_decValorAPagar * -1);
            }

            return _decValorAPagar;
        }

        /// <summary>
        /// Sums the added payments whose method, looked up by ID in _Utils.ListaFormasPagamento,
        /// generates receivable titles. VerificaClienteAsync adds this sum to the balance sent for
        /// the limit check.
        /// </summary>
        private decimal PegaTotalPagoFormasPgtoDebitosCliente()
        {
            decimal _decValorFormascadastradas = 0;

            var lstFormasPgto = _Utils.ListaFormasPagamento();

            foreach (var item in tblVendasFechamento)
            {
                if(lstFormasPgto.Where(c => c.FORMA_PAG_ID == item.FORMA_PAG_ID).FirstOrDefault().RECEBER_GERAR_TITULOS)
                {
                    _decValorFormascadastradas += item.VALOR;
                } 
            }

            return _decValorFormascadastradas;
        }
    }
}
