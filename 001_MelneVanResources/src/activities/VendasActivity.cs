/*
 * Runs one sale or quote screen. It reads an optional sale id and a quote flag from the launching
 * intent, wires the index, seller, customer, items, discount, payment and bottom-button views,
 * then loads any existing sale record and shows its totals and payments. No record is written for
 * a new sale until AbreVenda inserts one, and the index, CPF, items, seller and customer actions
 * all await it first. Child activities for items, payments, seller, customer and printing report
 * back through OnActivityResult, which reloads totals and payments. Several totals are parsed back
 * from the text views, so those views also hold state. Finishing closes the sale locally, tries to
 * sync it to the server, then offers printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using static Android.App.ActionBar;
using MelneVan.Resources.module;

using Android.Content.PM;
using System.Data;

using static MelneVan.Resources.module.mdVendasItens;
using MelneVan.Resources.fragment;
using static MelneVan._PropriedadesGlobais;
using static MelneVan.Resources.module._DradaRexDBTables;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Venda", Theme = "@style/Theme.TemaPrincipal")]
    public class VendasActivity : AppCompatActivity
    {
        #region [ Atributos/Objetos ]

        /// <summary>
        /// The three data modules work on the same sale id. CarregaParametrosGetString sets it on
        /// all three when resuming a sale. AbreVenda assigns a new id only to _mdVendas, so
        /// PegaTotaisItens and PegaFormasPagamentoInserido copy it from _mdVendas before each
        /// query.
        /// </summary>
        mdVendas _mdVendas = new mdVendas();
        mdVendasItens _mdVendasItens = new mdVendasItens();
        mdVendasPagamento _mdVendasPagamento = new mdVendasPagamento();

        /// <summary>
        /// Payment rows of the current sale, cleared and refilled by PegaFormasPagamentoInserido.
        /// ExigeCliente scans them for forms that generate receivables, and the discount dialog is
        /// refused while the list has any row.
        /// </summary>
        List<VENDAS_FECHAMENTO> tblVendasFechamento = new List<VENDAS_FECHAMENTO>();

        LinearLayout linearLayoutIndex;
        TextView txtIndex;
        TextView txtIndexCab;

        LinearLayout linearLayoutVendedor;
        TextView txtVendedorNomeCab;
        TextView txtVendedorNome;

        LinearLayout linearLayoutCliente;
        TextView txtClienteNome;
        TextView txtClienteFantasia;
        TextView txtClienteCPF;
        TextView txtTipoPrecoCliente;
        LinearLayout linearLayoutClienteHistoricoVendas;
        LinearLayout linearLayoutAddClienteCPF;

        LinearLayout linearLayoutItens;
        TextView txtItensQuant;
        TextView txtItensVrTotal;

        LinearLayout linearLayoutDescontoPagamento;
        TextView txtDescontoVrPagamento;
        TextView txtTotalVenda;

        LinearLayout linearLayoutFormasPagamentoDados;
        TextView txtFormaPgtoDescricao;
        TextView txtFormaPgtoValor;
        TextView txtFormaPgtoTrocoDescricao;
        TextView txtFormaPgtoTrocoValor;
        TextView txtObservacao;

        Button btnFinalizarBootom;
        Button btnVendaAbertoBootom;

        /// <summary>
        /// Taken from the launching intent. It switches titles, messages and button text to quote
        /// wording, and makes AbreVenda store the sale with ModoTrabalho "ORCAMENTO".
        /// </summary>
        bool booOrcamento = false;
        /// <summary>
        /// True once a sale record exists, either found by PegaDadosVenda or inserted by AbreVenda.
        /// It stops AbreVenda from inserting a second record, decides whether leaving needs
        /// confirmation, and is required by FinalizaVenda.
        /// </summary>
        bool booVendaAberta = false;

        /// <summary>
        /// Request codes for StartActivityForResult, matched in OnActivityResult. The values must
        /// stay distinct, or one child's result would be handled as another's.
        /// </summary>
        const int intForResultVendedor = 0;
        const int intForResultCliente = 1;
        const int intForResultItens = 2;
        const int intForResultPagamentos = 3;
        const int intForResultImpressao = 4;

        /// <summary>
        /// Sum of VALOR over every payment row, rebuilt from zero on each
        /// PegaFormasPagamentoInserido call. FinalizaVenda compares it with the displayed sale
        /// total.
        /// </summary>
        decimal decTotPagamento = 0;
        #endregion

        protected override void OnCreate( Bundle savedInstanceState )
        {
            // The order of these steps matters. Parameters are read first because DefineToolBar
            // and DefineObjetos pick titles and button text from booOrcamento. Views are then
            // looked up so that PegaDadosVenda has something to write into.
            base.OnCreate( savedInstanceState );
            SetContentView( Resource.Layout.VendasLayoutMobile );

            // Recupara parametros passados
            CarregaParametrosGetString();

            // Define a toolbar
            DefineToolBar();

            // Define os outros objetos
            DefineObjetos();

            // Carrega os dados da venda
            PegaDadosVenda();

            // Define orientaçao padrao
            this.RequestedOrientation = ScreenOrientation.Portrait;
        }

        /// <summary>
        /// When the sale id extra is missing or empty, the modules' ids are left as they are.
        /// Convert.ToInt64 throws on a non-numeric id. The quote flag goes through
        /// Convert.ToBoolean, so a missing or blank extra means false, "true"/"false" in any case
        /// are accepted, and any other text throws.
        /// </summary>
        void CarregaParametrosGetString()
        {
            //Id Venda
            string strVendaID = this.Intent.GetStringExtra( _DradaRexPutExtras.VendasActivity.FVendaID );
            if( !string.IsNullOrEmpty( strVendaID ) )
            {
                _mdVendas.FVendaID = Convert.ToInt64( strVendaID );
                _mdVendasItens.FVendaID = Convert.ToInt64( strVendaID );
                _mdVendasPagamento.FVendaID = Convert.ToInt64( strVendaID );
            }

            // booOrcamento
            booOrcamento = Convert.ToBoolean( string.IsNullOrWhiteSpace( Intent.GetStringExtra( _DradaRexPutExtras.VendasActivity.FOrcamento ) ) ? "false" : Intent.GetStringExtra( _DradaRexPutExtras.VendasActivity.FOrcamento ) );
        }

        void DefineToolBar()
        {
            //toobar
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>( Resource.Id.tool_bar );
            // The toolbar must become the support action bar before SupportActionBar is used on
            // the next lines, or SupportActionBar would not refer to this toolbar.
            SetSupportActionBar( toolbar );
            // Voltar
            SupportActionBar.SetDisplayHomeAsUpEnabled( true );
            // mais
            SupportActionBar.SetDisplayShowTitleEnabled( true );
            SupportActionBar.SetHomeButtonEnabled( true );
            // The title is chosen after the action bar is set up, so the toolbar shows "Orçamento"
            // for quotes and "Venda" otherwise.
            if( booOrcamento == true )
                base.Title = "Orçamento";
            else
                base.Title = "Venda";
        }

        void DefineObjetos()
        {
            // ****************** Index ******************
            linearLayoutIndex = FindViewById<LinearLayout>( Resource.Id.linearLayoutIndex );
            // The index section is shown only when FIndexAtivo is on. ExigeIndex likewise demands
            // an index value only under that setting.
            linearLayoutIndex.Visibility = ConfigMobile.FIndexAtivo == true ? ViewStates.Visible : ViewStates.Gone;
            linearLayoutIndex.Click += LinearLayoutIndex_Click;
            txtIndex = FindViewById<TextView>( Resource.Id.txtIndex );

            // Caab Index
            txtIndexCab = FindViewById<TextView>( Resource.Id.txtIndexCab );
            // The heading text comes from configuration, so the same row serves whatever index
            // concept the setup names.
            txtIndexCab.Text = ConfigMobile.FIndexDescricao;

            // ****************** Vendedor ******************

            linearLayoutVendedor = FindViewById<LinearLayout>( Resource.Id.linearLayoutVendedor );
            linearLayoutVendedor.Click += LinearLayoutVendedor_Click;

            txtVendedorNomeCab = FindViewById<TextView>( Resource.Id.txtVendedorNomeCab );
            txtVendedorNome = FindViewById<TextView>( Resource.Id.txtVendedorNome );

            // ****************** Cliente ******************
            linearLayoutCliente = FindViewById<LinearLayout>( Resource.Id.linearLayoutCliente );
            linearLayoutCliente.Click += LinearLayoutCliente_Click;

            txtClienteNome = FindViewById<TextView>( Resource.Id.txtClienteNome );
            txtClienteFantasia = FindViewById<TextView>( Resource.Id.txtClienteFantasia );
            txtTipoPrecoCliente = FindViewById<TextView>( Resource.Id.txtTipoPrecoCliente );
            txtClienteCPF = FindViewById<TextView>( Resource.Id.txtClienteCPF );

            linearLayoutClienteHistoricoVendas = FindViewById<LinearLayout>( Resource.Id.linearLayoutClienteHistoricoVendas );
            // Starts hidden. PegaDadosVenda and AlteraCliente reveal it once a customer with an id
            // above zero is attached.
            linearLayoutClienteHistoricoVendas.Visibility = ViewStates.Gone;
            linearLayoutClienteHistoricoVendas.Click += LinearLayoutClienteHistoricoVendas_Click;

            linearLayoutAddClienteCPF = FindViewById<LinearLayout>( Resource.Id.linearLayoutAddClienteCPF );
            // The CPF-on-receipt row is offered only in NFCe mode. AlteraCliente hides it again
            // once a registered customer is chosen.
            linearLayoutAddClienteCPF.Visibility = ConfigMobile.FModoTrabalhoMobile == ConfigMobile.ModoTrabalho.NFCe ? ViewStates.Visible : ViewStates.Gone;
            linearLayoutAddClienteCPF.Click += LinearLayoutAddClienteCPF_Click;

            // ****************** Itens ******************
            linearLayoutItens = FindViewById<LinearLayout>( Resource.Id.linearLayoutItens );
            linearLayoutItens.Click += LinearLayoutItens_Click;

            txtItensQuant = FindViewById<TextView>( Resource.Id.txtItensQuant );
            txtItensVrTotal = FindViewById<TextView>( Resource.Id.txtItensVrTotal );

            // ****************** Pagamento ******************
            linearLayoutDescontoPagamento = FindViewById<LinearLayout>( Resource.Id.linearLayoutDescontoPagamento );
            linearLayoutDescontoPagamento.Click += LinearLayoutDescontoPagamento_Click;

            // With FUsarNFRemessa on, both the discount row and the leave-open button are hidden
            // (see also the button visibility below).
            linearLayoutDescontoPagamento.Visibility = _PropriedadesGlobais.ConfigMobile.FUsarNFRemessa == true ? ViewStates.Gone : ViewStates.Visible;

            txtDescontoVrPagamento = FindViewById<TextView>( Resource.Id.txtDescontoVrPagamento );
            txtTotalVenda = FindViewById<TextView>( Resource.Id.txtTotalVenda );

            linearLayoutFormasPagamentoDados = FindViewById<LinearLayout>( Resource.Id.linearLayoutFormasPagamentoDados );
            linearLayoutFormasPagamentoDados.Click += LinearLayoutFormasPagamentoDados_Click;

            txtFormaPgtoDescricao = FindViewById<TextView>( Resource.Id.txtFormaPgtoDescricao );
            txtFormaPgtoValor = FindViewById<TextView>( Resource.Id.txtFormaPgtoValor );
            txtFormaPgtoTrocoDescricao = FindViewById<TextView>( Resource.Id.txtFormaPgtoTrocoDescricao );
            txtFormaPgtoTrocoValor = FindViewById<TextView>( Resource.Id.txtFormaPgtoTrocoValor );

            // Obs
            txtObservacao = FindViewById<TextView>( Resource.Id.txtObservacao );

            // ****************** Bottom ******************
            btnFinalizarBootom = FindViewById<Button>( Resource.Id.btnFinalizarBootom );
            btnFinalizarBootom.Click += BtnFinalizarBootom_Click;

            btnVendaAbertoBootom = FindViewById<Button>( Resource.Id.btnVendaAbertoBootom );
            btnVendaAbertoBootom.Click += BtnVendaAbertoBootom_Click;

            // Only the label changes between sale and quote. The click handler is the same
            // leave-with-confirmation path.
            btnVendaAbertoBootom.Text = booOrcamento == true ? "DEIXAR ORÇAMENTO EM ABERTO" : "DEIXAR VENDA EM ABERTO";
            btnVendaAbertoBootom.Visibility = _PropriedadesGlobais.ConfigMobile.FUsarNFRemessa == true ? ViewStates.Gone : ViewStates.Visible;
        }

        #region [ Evento click - Add CPF Nota Fiscal Consumidor ]

        private async void LinearLayoutAddClienteCPF_Click( object sender, EventArgs e )
        {
            // The sale is opened first, so the CPF has a record to be stored on.
            if( await AbreVenda() == false )
                return;

            //Exibe o fragment
            FragmentTransaction transaction = this.FragmentManager.BeginTransaction();
            // A new fragment and handler are created on every click. The result arrives in
            // VendasCPFFragment_DialogClosed.
            VendasCPFFragment dialogFragment = new VendasCPFFragment();
            dialogFragment.DialogClosed += VendasCPFFragment_DialogClosed;
            dialogFragment.Show( transaction, "Dialog fragment" );
        }

        private void VendasCPFFragment_DialogClosed( object sender, VendasCPFFragment.DialogEventArgs e )
        {
            // Only an Ok result is applied. The CPF is set on the module and saved through
            // AlteraClienteVenda, the same call used for a full customer change.
            if( e.FResult == Result.Ok )
            {
                string vMsgError = string.Empty;

                _mdVendas.FClienteCPF = e.FCPF;
                _mdVendas.AlteraClienteVenda( ref vMsgError );
                if( string.IsNullOrEmpty( vMsgError ) )
                {
                    // On a successful save the CPF takes the place of the customer name in the
                    // customer row. On failure the screen is left unchanged and a long toast shows
                    // the error.
                    txtClienteCPF.Text = e.FCPF;
                    txtClienteCPF.Visibility = ViewStates.Visible;
                    txtClienteNome.Visibility = ViewStates.Gone;
                }
                else
                {
                    Toast.MakeText( this, "Error: " + vMsgError, ToastLength.Long ).Show();
                }
            }
        }

        #endregion

        #region [ Evento click - Histórico de compras do cliente ]

        private void LinearLayoutClienteHistoricoVendas_Click( object sender, EventArgs e )
        {
            // History needs a customer id above zero. Seller id "0" is passed as text along with
            // the customer id.
            if( _mdVendas.FClienteID > 0 )
            {
                var intent = new Intent( this, typeof( viewVendasActivity ) );
                intent.PutExtra( _DradaRexPutExtras.viewVendasActivity.FClienteID, _mdVendas.FClienteID.ToString() );
                intent.PutExtra( _DradaRexPutExtras.viewVendasActivity.FVendedorID, "0" );
                this.StartActivity( intent );
            }
            else
            {
                _Utils.ExibeMsgUsuario( this, "Atenção", "Informe o cliente e tente novamente!" );
            }
        }

        #endregion

        #region [ Evento click - Index ]

        private async void LinearLayoutIndex_Click( object sender, EventArgs e )
        {
            // The sale record is created first, so the index value has a row to be saved on. If
            // AbreVenda fails, no dialog opens.
            if( await AbreVenda() == true )
            {
                //Exibe o fragment
                FragmentTransaction transaction = this.FragmentManager.BeginTransaction();
                VendasIndexFragment dialogFragment = new VendasIndexFragment();
                dialogFragment.DialogClosed += _VendasIndexFragment_DialogClosed;
                dialogFragment.Show( transaction, "Dialog fragment" );
            }
        }

        private void _VendasIndexFragment_DialogClosed( object sender, VendasIndexFragment.DialogEventArgs e )
        {
            if( e.FResult == Result.Ok )
            {
                // The value is stored together with the current configured description, and the
                // text reads "description: value". For example, description "Placa" and value
                // "ABC" show "Placa: ABC". A failed save is reported only by a short toast.
                _mdVendas.FIndexValor = e.FIndexValor;
                _mdVendas.FIndexDescricao = ConfigMobile.FIndexDescricao;

                txtIndex.Text = ConfigMobile.FIndexDescricao + ": " + e.FIndexValor;

                string vMsgError = string.Empty;
                if( _mdVendas.AlteraIndexVenda( ref vMsgError ) == false )
                    Toast.MakeText( this, "Error: " + vMsgError, ToastLength.Short ).Show();
            }
        }

        #endregion

        #region → Guia deixar venda em aberto

        private void BtnVendaAbertoBootom_Click( object sender, EventArgs e )
        {
            // With no sale record nothing is pending, so the activity finishes at once with no
            // result set.
            if( booVendaAberta == false )
            {
                Finish();
            }
            else
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder( this );

                alert.SetCancelable( false );
                alert.SetTitle( "Confirmação" );
                alert.SetMessage( "Deseja realmente sair?" );
                // The positive button is labelled "Não" and only closes the dialog. The neutral
                // "Sim" button does the leaving.
                alert.SetPositiveButton( "Não", ( senderAlert, args ) =>
                {
                    return;
                } );
                alert.SetNeutralButton( "Sim", ( senderAlert, args ) =>
                {
                    string vErro = string.Empty;
                    // The trimmed observation is saved before leaving. The activity finishes only
                    // if that save succeeds, so a failed save keeps the screen open.
                    if( _mdVendas.SetaObservacaoVenda( txtObservacao.Text.Trim(), ref vErro ) )
                    {
                        Finish();
                    }
                    return;
                } );

                alert.Show();
            }
        }

        public override void OnBackPressed()
        {
            // Back goes through the same path as the leave-open button, and base.OnBackPressed is
            // not called. An open sale therefore always asks for confirmation before closing.
            BtnVendaAbertoBootom_Click( new object(), new EventArgs() );
        }
        #endregion

        #region [ Finaliza Venda ]

        bool ExigeCliente()
        {
            // A customer counts as missing when the name text is empty or equals the "select
            // customer" placeholder. In that case the result is true as soon as any payment row's
            // form has RECEBER_GERAR_TITULOS set. For example, an anonymous sale paid with a form
            // that generates receivables returns true, while the same sale paid only with forms
            // without that flag returns false.
            List<FORMAS_PAGAMENTO> lstFormasPgto = _Utils.ListaFormasPagamento();

            if( (Convert.ToString( txtClienteNome.Text == string.Empty ? Resources.GetString( Resource.String.selecionar_cliente ) : txtClienteNome.Text ).Equals( Resources.GetString( Resource.String.selecionar_cliente ) )) )
            {
                foreach( var item in tblVendasFechamento )
                    if( lstFormasPgto.Where( c => c.FORMA_PAG_ID == item.FORMA_PAG_ID ).FirstOrDefault().RECEBER_GERAR_TITULOS == true )
                        return true;
            }
            return false;
        }

        bool ExigeIndex()
        {
            // True only when the index feature is on and no index value has been stored on the
            // sale.
            if( ConfigMobile.FIndexAtivo == true && string.IsNullOrWhiteSpace( _mdVendas.FIndexValor ) )
                return true;

            return false;
        }

        async void FinalizaVenda( bool AExibeMsg )
        {
            // The checks run in order and the first one that fails shows its message. They are: no
            // open sale or total at most zero; paid less than the total; customer required; index
            // required. For example, a total of 100 with 80 paid stops at "Pagamento não
            // finalizado". AExibeMsg false skips the confirmation, as used by the automatic NFCe
            // finish. Because the method is async void, callers do not wait for it.
            if( booVendaAberta == false || _Utils.FormataTextoToDecimal( txtTotalVenda.Text ) <= 0 )
            {
                if( booOrcamento == true )
                    _Utils.ExibeMsgUsuario( this, "Atenção", "Orçamento não iniciado." );
                else
                    _Utils.ExibeMsgUsuario( this, "Atenção", "Venda não iniciada" );
            }
            else if( this.decTotPagamento < _Utils.FormataTextoToDecimal( txtTotalVenda.Text ) )
            {
                _Utils.ExibeMsgUsuario( this, "Atenção", "Pagamento não finalizado" );
            }
            else if( ExigeCliente() == true )
            {
                _Utils.ExibeMsgUsuario( this, "Atenção", "Informe o cliente" );
            }
            else if( ExigeIndex() == true )
            {
                _Utils.ExibeMsgUsuario( this, "Atenção", "Informe a(o) " + ConfigMobile.FIndexDescricao );
            }
            else if( AExibeMsg == true )
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder( this );

                alert.SetCancelable( false );
                alert.SetTitle( "Confirmação" );
                if( booOrcamento == true )
                    alert.SetMessage( "Deseja finalizar o orçamento?" );
                else
                    alert.SetMessage( "Deseja finalizar a venda?" );
                alert.SetPositiveButton( "Não", ( senderAlert, args ) => { return; } );
                // Printing is offered only after FinalizaEnviaVendaServidor returns true. As with
                // the other dialogs, "Sim" sits on the neutral button.
                alert.SetNeutralButton( "Sim", async ( senderAlert, args ) =>
                {
                    if( await FinalizaEnviaVendaServidor() == true )
                        ImprimePedido();
                    return;
                } );

                alert.Show();
            }
            else
                if( await FinalizaEnviaVendaServidor() ) ImprimePedido();
        }

        /// <summary>
        /// The result depends only on the local FechaVenda. Once the sale is closed locally, true
        /// is returned whether or not the server was reachable or the sync worked. A failed
        /// FechaVenda returns false without showing vMsgError.
        /// </summary>
        async Task<bool> FinalizaEnviaVendaServidor()
        {
            bool vRetorno = false;
            string vMsgError = string.Empty;

            if( _mdVendas.FechaVenda( txtObservacao.Text.Trim(), ref vMsgError ) == true )
            {
                vRetorno = true;

                // The wait dialog covers only the server reachability check. The value 10 is
                // passed through to that check.
                var dialog = _Utils.Loading.ProgressDialogWaitMsgShow( this );
                if( await _Utils.VerificaCominicacaoServidorWebApi( this, null, 10 ) == true )
                {
                    // The dialog is closed before syncing because SincronizaVendas receives this
                    // activity and runs its own flow. A failed sync gives no message here.
                    _Utils.Loading.ProgressDialogWaitMsgClose( dialog );

                    //Envia para o servidor
                    mdSincronizacao _mdSincronizacao = new mdSincronizacao();
                    if( await _mdSincronizacao.SincronizaVendas( this, null, _mdVendas.FVendaID, 0 ) )
                    {
                        if( booOrcamento == true )
                            Toast.MakeText( this, "Orçamento enviado com sucesso!", ToastLength.Long ).Show();
                        else
                            Toast.MakeText( this, "Venda enviada com sucesso!", ToastLength.Long ).Show();
                    }
                }

                try
                {
                    // On the reachable path the dialog has already been closed. The second close
                    // covers the unreachable path, and the empty catch swallows any exception from
                    // closing twice.
                    _Utils.Loading.ProgressDialogWaitMsgClose( dialog );
                }
                catch
                {
                }
            }

            return vRetorno;
        }

        #endregion

        #region [ Events Click ]

        private void BtnFinalizarBootom_Click( object sender, EventArgs e )
        {
            // The bottom button always asks for confirmation before finishing.
            FinalizaVenda( true );
        }

        #region < *** Imprimir Pedido *** >

        void ImprimePedido()
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder( this );

            alert.SetCancelable( false );
            alert.SetTitle( "Confirmação" );
            if( ConfigMobile.FModoTrabalhoMobile == ConfigMobile.ModoTrabalho.NFCe )
                alert.SetMessage( "Deseja Imprimir o NFC-e?" );
            else
                alert.SetMessage( "Deseja imprimir?" );
            // "Não" still sets Result.Ok and finishes, because the sale was already closed and
            // sent before this dialog appears.
            alert.SetPositiveButton( "Não", ( senderAlert, args ) =>
            {
                SetResult( Result.Ok );
                this.Finish();
                return;
            } );
            alert.SetNeutralButton( "Sim", ( senderAlert, args ) =>
            {

                //Passo a venda 
                if( ConfigImpressao.FTipoImpressao == ConfigImpressao.TipoImpressao.ImpressaoDireta )
                {
                    _ImpVenda _ImpVenda = new _ImpVenda();
                    _ImpVenda.ImpVendaImpressoraDispositivo32Colunas( _mdVendas.FVendaID );

                    SetResult( Result.Ok );
                    this.Finish();
                }
                else
                {
                    var intent = new Intent( this, typeof( VendasImpActivity ) );
                    intent.PutExtra( _DradaRexPutExtras.VendasImpActivity.FVendaID, _mdVendas.FVendaID.ToString() );
                    StartActivityForResult( intent, intForResultImpressao );
                }
            } );

            alert.Show();
        }

        #endregion

        private void LinearLayoutFormasPagamentoDados_Click( object sender, EventArgs e )
        {
            //valida se precisa informar o cliente para realizar uma venda
            decimal decVrTotal = _Utils.FormataTextoToDecimal( txtTotalVenda.Text );
            // The comparison is inclusive. With FExigirClienteValorAcima at 500, a 500.00 sale
            // without a customer is stopped, and with the setting at 0 any sale without a customer
            // is stopped.
            if( ConfigMobile.FExigirClienteValorAcima <= decVrTotal && _mdVendas.FClienteID == 0 )
            {
                _Utils.ExibeMsgUsuario( this, "Atenção", "Informe o cliente!\nVenda igual ou superior a " + _Utils.FormatCasasValoresTotais( ConfigMobile.FExigirClienteValorAcima ) );
                return;
            }

            //valida limite de venda
            if( ConfigMobile.FValorTotalLimiteDeVenda > 0 && decVrTotal > ConfigMobile.FValorTotalLimiteDeVenda )
            {
                _Utils.ExibeMsgUsuario( this, "Limite de " + ConfigMobile.FModoTrabalho + " excedido!", "Valor limite por " + ConfigMobile.FModoTrabalho + ": " + _Utils.FormatCasasValoresTotais( ConfigMobile.FValorTotalLimiteDeVenda ) + "\nVenda atual: " + _Utils.FormatCasasValoresTotais( decVrTotal ) );
                return;
            }

            // Everything the payment screen checks is passed as text: the amount due, the
            // customer's limit, and the two blocking flags. The allowed payment forms are the
            // customer's own list when it has one, otherwise the configured list.
            if( decVrTotal > 0 )
            {
                var intent = new Intent( this, typeof( VendasPagamentoActivity ) );
                intent.PutExtra( _DradaRexPutExtras.VendasPagamentoActivity.FVendaID, _mdVendas.FVendaID.ToString() );
                intent.PutExtra( _DradaRexPutExtras.VendasPagamentoActivity.FVrTotalPagar, _Utils.FormataDecimalToText( decVrTotal ) );
                intent.PutExtra( _DradaRexPutExtras.VendasPagamentoActivity.FClienteID, _mdVendas.FClienteID.ToString() );
                intent.PutExtra( _DradaRexPutExtras.VendasPagamentoActivity.FClienteBloqueiaComprasComDebitosMesAnterior, _mdVendas.FClienteBloqueiaComprasComDebitosMesAnterior.ToString() );
                intent.PutExtra( _DradaRexPutExtras.VendasPagamentoActivity.FClienteBloqueiaComprasComDebitosVencidos, _mdVendas.FClienteBloqueiaComprasComDebitosVencidos.ToString() );
                intent.PutExtra( _DradaRexPutExtras.VendasPagamentoActivity.FClienteVrLimite, _Utils.FormataDecimalToText( _mdVendas.FClienteVrLimite ) );
                intent.PutExtra( _DradaRexPutExtras.VendasPagamentoActivity.FFormasPagamentoIDs, !string.IsNullOrWhiteSpace( _mdVendas.FClienteFormasPagamentoIDs ) ? _mdVendas.FClienteFormasPagamentoIDs : ConfigMobile.FFormasPagamentosIDs );

                StartActivityForResult( intent, intForResultPagamentos );
            }
            else
            {
                _Utils.ExibeMsgUsuario( this, "Atenção", "Venda não iniciada" );
            }
        }

        private async void LinearLayoutItens_Click( object sender, EventArgs e )
        {
            // When the setting requires a customer, items cannot be opened until one is chosen.
            // Otherwise the sale record is created first so items have a sale id.
            if( ConfigMobile.FExigirCliente == true && _mdVendas.FClienteID == 0 )
            {
                Toast.MakeText( this, "Informe o cliente!", ToastLength.Long ).Show();
            }
            else
            {
                if( await AbreVenda() )
                {
                    var intent = new Intent( this, typeof( VendasItensActivity ) );
                    intent.PutExtra( _DradaRexPutExtras.VendasItensActivity.FVendaID, _mdVendas.FVendaID.ToString() );
                    intent.PutExtra( _DradaRexPutExtras.VendasItensActivity.FOrcamento, booOrcamento.ToString() );
                    intent.PutExtra( _DradaRexPutExtras.VendasItensActivity.FCliente_ID, _mdVendas.FClienteID.ToString() );
                    // The price type is the customer's, taken from the text view AlteraCliente
                    // fills. When that is blank, every configured price type is sent, joined with
                    // ';'.
                    intent.PutExtra( _DradaRexPutExtras.VendasItensActivity.FTipoPrecoCliente, !String.IsNullOrWhiteSpace( txtTipoPrecoCliente.Text ) ? txtTipoPrecoCliente.Text : String.Join( ';', ConfigMobile.FTipoPreco ) );
                    this.StartActivityForResult( intent, intForResultItens );
                }
            }
        }

        private void LinearLayoutVendedor_Click( object sender, EventArgs e )
        {
            //Verifica se está bloqueado a alteração de vendedor
            if( ConfigMobile.FBloquearAlteracaoVendedor == true )
            {
                Toast.MakeText( this, "Alteração de vendedor não autorizado", ToastLength.Long ).Show();
            }
            else
            {
                if( _Utils.TemPermissao( _Utils.Privilegio.Mobile_Vendedores_Consultar, _PropriedadesGlobais.Login.UsuarioID, this ) )
                {
                    var intent = new Intent( this, typeof( LocUsuariosActivity ) );
                    intent.PutExtra( _DradaRexPutExtras.LocUsuariosActivity.FSelecionaUsuarioVenda, "SIM" );
                    StartActivityForResult( intent, intForResultVendedor );
                }
            }
        }

        private void LinearLayoutCliente_Click( object sender, EventArgs e )
        {
            // The customer picker opens only with the customer-consult privilege. The chosen
            // customer comes back through OnActivityResult with intForResultCliente.
            if( _Utils.TemPermissao( _Utils.Privilegio.Mobile_Clientes_Consultar, _PropriedadesGlobais.Login.UsuarioID, this ) )
            {
                var intent = new Intent( this, typeof( LocClientesActivity ) );
                intent.PutExtra( _DradaRexPutExtras.LocClientesActivity.FSelecionaClienteVenda, "SIM" );
                StartActivityForResult( intent, intForResultCliente );
            }
        }

        private void LinearLayoutDescontoPagamento_Click( object sender, EventArgs e )
        {
            if( _Utils.TemPermissao( _Utils.Privilegio.Mobile_Vendas_DescontoFechamento, _PropriedadesGlobais.Login.UsuarioID, this ) )
            {
                // The discount is based on the items total, not the sale total, so the dialog
                // always starts from the gross value. The current discount is passed with its "R$"
                // prefix removed.
                decimal decValorVenda = _Utils.FormataTextoToDecimal( txtItensVrTotal.Text );
                if( decValorVenda <= 0 )
                {
                    if( booOrcamento == true )
                        Toast.MakeText( this, "Orçamento não iniciado", ToastLength.Short ).Show();
                    else
                        Toast.MakeText( this, "Venda não iniciada", ToastLength.Short ).Show();
                }
                else if( tblVendasFechamento.Count > 0 )
                {
                    Toast.MakeText( this, "Remova as formas de pagamento antes de continuar.", ToastLength.Short ).Show();
                }
                else
                {
                    Bundle parametros = new Bundle();
                    parametros.PutString( _DradaRexPutExtras.VendasPagamentoDescontoFragment.FValorTotal, _Utils.FormataDecimalToText( decValorVenda ) );
                    parametros.PutString( _DradaRexPutExtras.VendasPagamentoDescontoFragment.FValorDesconto, txtDescontoVrPagamento.Text.Replace( "R$", "" ) );

                    //Exibe o fragment
                    FragmentTransaction transaction = this.FragmentManager.BeginTransaction();
                    VendasPagamentoDescontoFragment dialogFragment = new VendasPagamentoDescontoFragment();
                    dialogFragment.Arguments = parametros;
                    dialogFragment.DialogClosed += _VendasPagamentoDescontoFragment_DialogClosed;
                    dialogFragment.Show( transaction, "Dialog fragment" );
                }
            }
        }

        private void _VendasPagamentoDescontoFragment_DialogClosed( object sender, VendasPagamentoDescontoFragment.DialogEventArgs e )
        {
            // Only an Ok result is applied. AtualizaDesconto recomputes the total and saves it.
            if( e.FResult == Result.Ok )
            {
                AtualizaDesconto( e.FVrDesconto );
            }
        }

        #endregion

        #region [ AppBar ]
        public override bool OnOptionsItemSelected( IMenuItem item )
        {
            // The toolbar's up arrow takes the same leave-with-confirmation path as back.
            // Returning true marks the item as handled.
            if( item.ItemId == Android.Resource.Id.Home )
            {
                BtnVendaAbertoBootom_Click( new object(), new EventArgs() );
                return true;
            }

            return base.OnOptionsItemSelected( item );
        }

        #endregion


        protected override async void OnActivityResult( int requestCode, [GeneratedEnum] Result resultCode, Intent data )
        {
            base.OnActivityResult( requestCode, resultCode, data );

            // Seller and customer picks are applied only on an Ok result. The sale is opened first
            // because a pick can come before any record exists.
            if( resultCode == Result.Ok )
            {
                switch( requestCode )
                {
                    case intForResultVendedor:
                        if( await AbreVenda() )
                        {
                            AlteraVendedor( data );
                        }
                        break;

                    case intForResultCliente:
                        if( await AbreVenda() )
                        {
                            AlteraCliente( data );
                        }
                        break;
                }
            }

            // This switch runs for every result code, so items and payments reload even when the
            // child was cancelled. Totals reload before payments because the change shown by
            // PegaFormasPagamentoInserido is based on txtTotalVenda.
            switch( requestCode )
            {
                case intForResultItens:
                    PegaTotaisItens();

                    PegaFormasPagamentoInserido();
                    break;

                case intForResultPagamentos:
                    PegaFormasPagamentoInserido();
                    break;

                case intForResultImpressao:
                    SetResult( Result.Ok );
                    this.Finish();
                    break;
            }
        }

        async Task<bool> AbreVenda()
        {
            // Opens the sale once. Later calls return true without touching the database.
            if( booVendaAberta == true )
            {
                return true;
            }
            else
            {
                _Utils.Localizacao vrLocalizacao = null;
                // When location recording is on, a location error aborts before any insert, so no
                // record exists and the next action tries again.
                if( _PropriedadesGlobais.ConfigMobile.FRegistrarLocalizacaoVenda == true )
                {
                    vrLocalizacao = await _Utils.Localizacao.PegaLocalizacaoAsync();
                    if( !string.IsNullOrEmpty( vrLocalizacao.MsgError ) )
                    {
                        Toast.MakeText( this, vrLocalizacao.MsgError, ToastLength.Long ).Show();
                        return false;
                    }
                }

                string vMsgError = string.Empty;

                if( booOrcamento == true )
                    _mdVendas.FModoTrabalho = "ORCAMENTO";
                else
                    _mdVendas.FModoTrabalho = _PropriedadesGlobais.ConfigMobile.FModoTrabalho;

                // The new record gets a fresh id from incVendaID, and the logged-in user as seller
                // with their commission. A seller picked later replaces these values through
                // AlteraVendedor.
                _mdVendas.FVendaID = _mdVendas.incVendaID();
                _mdVendas.FVendedorID = _PropriedadesGlobais.Login.UsuarioID;
                _mdVendas.FVendedorNome = _PropriedadesGlobais.Login.UsuarioNome;
                _mdVendas.FVendedorComissao = _PropriedadesGlobais.Login.Comissao;
                _mdVendas.FLocalizacaoVendedor = vrLocalizacao;

                // Success is judged only by an empty vMsgError. On error booVendaAberta stays
                // false, so the next action tries the insert again.
                _mdVendas.InsereVenda( ref vMsgError );
                if( string.IsNullOrEmpty( vMsgError ) )
                {
                    booVendaAberta = true;
                    return true;
                }
                else
                {
                    Toast.MakeText( this, "Error: " + vMsgError, ToastLength.Long ).Show();
                    return false;
                }
            }
        }

        bool AlteraCliente( Intent data )
        {
            string vMsgError = string.Empty;

            // Every customer detail comes back as an intent string extra. All of them are copied
            // onto the sale module before the single AlteraClienteVenda save.
            string strFClienteID = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteID );
            string strFClienteNome = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteNome );
            string strFClienteFantasia = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteFantasia );
            string strFClienteCNPJ = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteCNPJ );
            string strFClienteCPF = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteCPF );
            string strFClienteRG = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteRG );
            string strFClienteIE = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteIE );
            string strFClienteEndereco = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteEndereco );
            string strFClienteComplemento = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteComplemento );
            string strFClienteNumero = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteNumero );
            string strFClienteBairro = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteBairro );
            string strFClienteCidadeID = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteCidadeID );
            string strFClienteCidadeNome = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteCidadeNome );
            string strFClienteCidadeUF = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteCidadeUF );
            string strFClienteCEP = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteCEP );
            string strFClienteFone = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteFone );
            string strFClienteCelular = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteCelular );
            string strFClienteTipoPreco = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteTipoPreco );
            string strFClienteVrLimite = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteVrLimite );
            string strFClienteBloqueiaComprasComDebitosMesAnterior = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteBloqueiaComprasComDebitosMesAnterior );
            string strFClienteBloqueiaComprasComDebitosVencidos = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteBloqueiaComprasComDebitosVencidos );
            string strFClienteFormaPagIDs = data.GetStringExtra( _DradaRexPutExtras.LocClientesActivity.FResultClienteFormaPagIDs );

            // Convert.ToInt64 throws on a non-numeric id. A missing or empty city id becomes 0.
            // For the two blocking flags, Convert.ToBoolean turns a null extra into false and
            // throws on text other than true/false.
            _mdVendas.FClienteID = Convert.ToInt64( strFClienteID );
            _mdVendas.FClienteNome = strFClienteNome;
            _mdVendas.FClienteFantasia = strFClienteFantasia;
            _mdVendas.FClienteRG = strFClienteRG;
            _mdVendas.FClienteCNPJ = strFClienteCNPJ;
            _mdVendas.FClienteCPF = strFClienteCPF;
            _mdVendas.FClienteBairro = strFClienteBairro;
            _mdVendas.FClienteCelular = strFClienteCelular;
            _mdVendas.FClienteCEP = strFClienteCEP;
            _mdVendas.FClienteCidadeID = Convert.ToInt32( string.IsNullOrEmpty( strFClienteCidadeID ) ? "0" : strFClienteCidadeID );
            _mdVendas.FClienteCidadeNome = strFClienteCidadeNome;
            _mdVendas.FClienteCidadeUF = strFClienteCidadeUF;
            _mdVendas.FClienteEndereco = strFClienteEndereco;
            _mdVendas.FClienteComplemento = strFClienteComplemento;
            _mdVendas.FClienteFone = strFClienteFone;
            _mdVendas.FClienteIE = strFClienteIE;
            _mdVendas.FClienteNumero = strFClienteNumero;
            _mdVendas.FClienteVrLimite = _Utils.FormataTextoToDecimal( strFClienteVrLimite );
            _mdVendas.FClienteBloqueiaComprasComDebitosMesAnterior = Convert.ToBoolean( strFClienteBloqueiaComprasComDebitosMesAnterior );
            _mdVendas.FClienteBloqueiaComprasComDebitosVencidos = Convert.ToBoolean( strFClienteBloqueiaComprasComDebitosVencidos );
            _mdVendas.FClienteFormasPagamentoIDs = strFClienteFormaPagIDs;

            // The module fields already hold the new customer at this point. The views are updated
            // only when the save reports no error.
            _mdVendas.AlteraClienteVenda( ref vMsgError );
            if( string.IsNullOrEmpty( vMsgError ) )
            {
                txtClienteNome.Text = strFClienteNome;
                txtClienteNome.Visibility = ViewStates.Visible;
                txtClienteFantasia.Text = strFClienteFantasia;
                txtClienteFantasia.Visibility = string.IsNullOrWhiteSpace( strFClienteFantasia ) ? ViewStates.Gone : ViewStates.Visible;
                // The history link depends on the new customer id. The CPF-on-receipt row is
                // hidden because a registered customer now takes its place.
                linearLayoutClienteHistoricoVendas.Visibility = _mdVendas.FClienteID > 0 ? ViewStates.Visible : ViewStates.Gone;
                //cpf da nota
                linearLayoutAddClienteCPF.Visibility = ViewStates.Gone;

                //Tipo preco do cliente
                if( !string.IsNullOrEmpty( strFClienteTipoPreco ) )
                {
                    // This text is what LinearLayoutItens_Click sends as the price type, so
                    // clearing it makes the items screen fall back to the configured types.
                    txtTipoPrecoCliente.Text = strFClienteTipoPreco;
                    txtTipoPrecoCliente.Visibility = ViewStates.Visible;
                }
                else
                {
                    txtTipoPrecoCliente.Text = string.Empty;
                    txtTipoPrecoCliente.Visibility = ViewStates.Gone;
                }
                return true;
            }
            else
            {
                Toast.MakeText( this, "Error: " + vMsgError, ToastLength.Long ).Show();
                return false;
            }
        }

        bool AlteraVendedor( Intent data )
        {
            string vMsgError = string.Empty;

            string strUsuarioID = data.GetStringExtra( _DradaRexPutExtras.LocUsuariosActivity.FResultUsuarioID );
            string strUsuarioNome = data.GetStringExtra( _DradaRexPutExtras.LocUsuariosActivity.FResultUsuarioNome );
            string strUsuarioComissao = data.GetStringExtra( _DradaRexPutExtras.LocUsuariosActivity.FResultUsuarioComissao );

            _mdVendas.FVendedorID = Convert.ToInt64( strUsuarioID );
            _mdVendas.FVendedorNome = strUsuarioNome;
            // An empty commission is treated as "0" before parsing. The id goes through
            // Convert.ToInt64, which throws on a non-numeric value.
            _mdVendas.FVendedorComissao = _Utils.FormataTextoToDecimal( ( strUsuarioComissao == string.Empty ? "0" : strUsuarioComissao ) );
            _mdVendas.AlteraVendedorVenda( ref vMsgError );
            // Only the seller name is shown. On error the module keeps the new values and a toast
            // shows the message.
            if( string.IsNullOrEmpty( vMsgError ) )
            {
                txtVendedorNome.Text = strUsuarioNome;
                return true;
            }
            else
            {
                Toast.MakeText( this, "Error: " + vMsgError, ToastLength.Long ).Show();
                return false;
            }
        }

        void PegaDadosVenda()
        {
            //pega pedido aberto
            if( _mdVendas.FiltraDadosVenda() == true )
            {
                booVendaAberta = true;
                txtClienteNome.Text = string.IsNullOrWhiteSpace( _mdVendas.FClienteNome ) ? Resources.GetString( Resource.String.selecionar_cliente ) : _mdVendas.FClienteNome;
                txtClienteFantasia.Text = _mdVendas.FClienteFantasia;
                txtClienteFantasia.Visibility = string.IsNullOrWhiteSpace( _mdVendas.FClienteFantasia ) ? ViewStates.Gone : ViewStates.Visible;
                txtVendedorNome.Text = _mdVendas.FVendedorNome;
                txtDescontoVrPagamento.Text = _Utils.FormatCasasValoresTotais( _mdVendas.FVrDesconto );
                txtObservacao.Text = _mdVendas.FObservacao;

                // When an index value exists but no description was stored with it, the text is
                // empty. With no value, the text prompts to select the configured index.
                if( !string.IsNullOrWhiteSpace( _mdVendas.FIndexValor ) )
                    txtIndex.Text = String.IsNullOrWhiteSpace( _mdVendas.FIndexDescricao ) ? String.Empty : _mdVendas.FIndexDescricao + ": " + _mdVendas.FIndexValor;
                else
                    txtIndex.Text = Resources.GetString( Resource.String.selecionar ) + " " + ConfigMobile.FIndexDescricao;

                linearLayoutClienteHistoricoVendas.Visibility = _mdVendas.FClienteID > 0 ? ViewStates.Visible : ViewStates.Gone;
            }
            else
            {
                //Custom controls

                txtIndex.Text = Resources.GetString( Resource.String.selecionar ) + " " + ConfigMobile.FIndexDescricao;
                txtClienteNome.Text = Resources.GetString( Resource.String.selecionar_cliente );
                txtClienteFantasia.Text = string.Empty;
                txtClienteFantasia.Visibility = ViewStates.Gone;
                txtVendedorNome.Text = _PropriedadesGlobais.Login.UsuarioNome;
                txtObservacao.Text = string.Empty;
            }

            //Atualiza os itens
            PegaTotaisItens();

            //PEga pagamentos
            PegaFormasPagamentoInserido();
        }

        void PegaTotaisItens()
        {
            // Without a sale id above zero nothing is queried and all three totals show zero.
            if( _mdVendas.FVendaID > 0 )
            {
                _mdVendasItens.FVendaID = _mdVendas.FVendaID;

                TOTAIS_ITENS _TOTAIS_ITENS = _mdVendasItens.PegaTotaisItens();

                // If a positive items total was already shown and the new net total differs, the
                // discount is cleared. For example, with 100 shown and a discount of 10, items
                // that now total 120 give a discount of 0 and a sale total of 120. When the shown
                // items total is zero or less, the stored discount is kept.
                if( _Utils.FormataTextoToDecimal( txtItensVrTotal.Text ) > 0 && (_Utils.FormataTextoToDecimal( txtItensVrTotal.Text ) != _TOTAIS_ITENS.VALOR_TOTAL_LIQUIDO) )
                {
                    //Caso o total de itens for diferente do total da venda o sistema ira zerar o desconto.
                    AtualizaDesconto( 0 );
                }

                // AtualizaDesconto above saved totals using the old items text. The save further
                // down overwrites them with the new net total.
                txtItensVrTotal.Text = _Utils.FormatCasasValoresTotais( _TOTAIS_ITENS.VALOR_TOTAL_LIQUIDO );
                txtItensQuant.Text = _Utils.FormatCasasQuantidades( _TOTAIS_ITENS.QUANTIDADE );

                // Sale total is the net items total minus the discount shown. For example, 150.00
                // minus 20.00 displays 130.00.
                txtTotalVenda.Text = _Utils.FormatCasasValoresTotais( (_TOTAIS_ITENS.VALOR_TOTAL_LIQUIDO - _Utils.FormataTextoToDecimal( txtDescontoVrPagamento.Text )) );

                //Atualiza os valores dos itens na venda
                string vMsgError = string.Empty;
                if( !_mdVendas.AtualizaTotaisVenda( ref vMsgError, _TOTAIS_ITENS.VALOR_TOTAL_LIQUIDO, _Utils.FormataTextoToDecimal( txtDescontoVrPagamento.Text ) ) )
                {
                    Toast.MakeText( this, "Error: " + vMsgError, ToastLength.Short ).Show();
                }
            }
            else
            {
                txtItensVrTotal.Text = _Utils.FormatCasasValoresTotais( 0 );
                txtItensQuant.Text = _Utils.FormatCasasQuantidades( 0 );
                txtTotalVenda.Text = _Utils.FormatCasasValoresTotais( 0 );
            }

        }

        void AtualizaDesconto( decimal AVrDesconto )
        {
            // Sale total is the items total shown minus the new discount. For example, items 150
            // and discount 20 give 130. Both the items total and the discount are saved, and a
            // failed save shows a short toast.
            txtDescontoVrPagamento.Text = _Utils.FormatCasasValoresTotais( AVrDesconto );
            txtTotalVenda.Text = _Utils.FormatCasasValoresTotais( (_Utils.FormataTextoToDecimal( txtItensVrTotal.Text ) - AVrDesconto) );

            //Atualiza os valores dos itens na venda
            string vMsgError = string.Empty;
            if( !_mdVendas.AtualizaTotaisVenda( ref vMsgError, _Utils.FormataTextoToDecimal( txtItensVrTotal.Text ), _Utils.FormataTextoToDecimal( txtDescontoVrPagamento.Text ) ) )
            {
                Toast.MakeText( this, "Error: " + vMsgError, ToastLength.Short ).Show();
            }
        }

        void PegaFormasPagamentoInserido()
        {
            // Every payment field and the change row are reset first, so a sale with no payments
            // shows none of the previous ones.
            decTotPagamento = 0;
            txtFormaPgtoDescricao.Text = string.Empty;
            txtFormaPgtoValor.Text = string.Empty;
            txtFormaPgtoValor.Visibility = ViewStates.Gone;

            //Zera os valores de troco
            txtFormaPgtoTrocoValor.Visibility = ViewStates.Gone;
            txtFormaPgtoTrocoValor.Text = string.Empty;
            txtFormaPgtoTrocoDescricao.Visibility = ViewStates.Gone;

            if( _mdVendas.FVendaID > 0 )
            {
                // The list is cleared before refilling so repeated calls do not duplicate rows.
                tblVendasFechamento.Clear();

                _mdVendasPagamento.FVendaID = _mdVendas.FVendaID;
                _mdVendasPagamento.FiltraVendasFechamento( tblVendasFechamento );
                if( tblVendasFechamento.Count > 0 )
                {
                    foreach( VENDAS_FECHAMENTO item in tblVendasFechamento )
                    {
                        // Each payment adds one line to the description and one to the value
                        // column, so the two columns stay aligned line by line.
                        if( txtFormaPgtoDescricao.Text != string.Empty ) txtFormaPgtoDescricao.Text += "\n";
                        txtFormaPgtoDescricao.Text += item.FORMA_PAG_DESCRICAO;

                        if( txtFormaPgtoValor.Text != string.Empty ) txtFormaPgtoValor.Text += "\n";
                        txtFormaPgtoValor.Text += _Utils.FormatCasasValoresTotais( item.VALOR );

                        decTotPagamento += item.VALOR;
                    }

                    // Change is paid minus sale total. For example, a total of 130 paid with 100
                    // and 50 shows 20. Underpaying by 30 shows -30.
                    txtFormaPgtoTrocoValor.Text = _Utils.FormatCasasValoresTotais( (decTotPagamento - _Utils.FormataTextoToDecimal( txtTotalVenda.Text )) );
                    txtFormaPgtoTrocoValor.Visibility = ViewStates.Visible;
                    txtFormaPgtoTrocoDescricao.Visibility = ViewStates.Visible;
                    txtFormaPgtoValor.Visibility = ViewStates.Visible;

                    // In NFCe mode a fully paid sale is finished at once with no confirmation,
                    // through FinalizaVenda(false), which still runs all its checks first.
                    if( _Utils.FormataTextoToDecimal( txtTotalVenda.Text ) <= decTotPagamento && ConfigMobile.FModoTrabalhoMobile == ConfigMobile.ModoTrabalho.NFCe )
                    {
                        //Finaliza Venda
                        FinalizaVenda( false );
                    }
                }
                else
                {
                    // This text is set both when the sale has no payment rows and when there is no
                    // sale id at all.
                    txtFormaPgtoDescricao.Text = "Nenhum pagamento adicionado";
                }
            }
            else
            {
                txtFormaPgtoDescricao.Text = "Nenhum pagamento adicionado";
            }
        }
    }
}
