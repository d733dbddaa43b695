/*
 * Shows a sale's product catalogue, lets the user narrow it by category or search text, and adds
 * products to the sale's cart. A product can be added straight from a tap, through a quantity
 * dialog, or from a camera barcode scan. OnCreateView reads the arguments, wires the views, fills
 * the categories and products and shows the running totals. The scanner only stores the code it
 * read; a 500 ms timer then looks the product up and opens the quantity dialog on the UI thread.
 * Each successful insert refreshes the totals shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.module;
using ZXing;
using ZXing.Mobile;

namespace MelneVan.Resources.fragment
{
    /// <summary>
    /// Holds the product and category lists that the adapters display, so list positions from
    /// clicks and context menus index straight into tblProdutos and tblCategorias.
    /// </summary>
    public class VendasItensProdutosFragment : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Context menu item IDs, shared by OnCreateContextMenu and OnContextItemSelected; they
        /// must stay distinct or a selection runs the wrong branch.
        /// </summary>
        const int intMnuAddItem = 0;
        const int intMnuEstoqueOnline = 1;
        const int intMnuHistoricoVendas = 2;

        ListView lstProdutos;
        VendasItensProdutosFragmentProdutosListViewCustomAdapter _adapterProdutos;

        /// <summary>
        /// All sale data access goes through this instance, which also carries the sale ID read
        /// from the arguments.
        /// </summary>
        mdVendasItens _mdVendasItens = new mdVendasItens();
        /// <summary>
        /// Refilled in place by FiltraProdutos on every filter, so it always matches the adapter
        /// currently set on lstProdutos.
        /// </summary>
        List<mdVendasItens.ESTOQUE> tblProdutos = new List<mdVendasItens.ESTOQUE>();
        List<_DradaRexDBTables.ESTOQUE_CATEGORIAS> tblCategorias = new List<_DradaRexDBTables.ESTOQUE_CATEGORIAS>();

        RecyclerView lstCategorias;
        Android.Widget.SearchView svProdutos;

        TextView txtCategoriaDescricao;
        TextView txtVrTotal;
        TextView txtQuantItens;
        TextView txtInfoMsg;

        ImageButton btnLeitorBarras;
        System.Timers.Timer timerCodBarras = new System.Timers.Timer();
        /// <summary>
        /// The scan continuation writes the read code here on the UI thread, and the timer reads
        /// and clears it. An empty value means no scan is waiting.
        /// </summary>
        string strCodigoBarrasCamera = string.Empty;

        /// <summary>
        /// Counts timer ticks while txtInfoMsg has text. It climbs to 16, and the 17th tick clears
        /// the message, about 8.5 s at 500 ms per tick. The count is not reset when a new message
        /// is shown, so a later message may be cleared sooner.
        /// </summary>
        int intTimmerParaRecolherInfoMsg;
        /// <summary>
        /// Zero stands for all categories, as set in OnCreateView along with the "Todas" label.
        /// </summary>
        long intCategoriaClicada;
        List<string> lstTiposPrecoCliente = new List<string>();

        /// <summary>
        /// Lets only one quantity dialog be open at a time. AbreQuantidadeProdutos clears it and
        /// DialogClosed sets it back.
        /// </summary>
        bool booPodeAbrirTelaQuantidade = true;
        int ClienteID;
        bool booOrcamento;

        /// <summary>
        /// The order matters. The arguments must be read before the lists and totals, because
        /// ListaProdutos uses the client price types and PegaTotaisItens uses the sale ID.
        /// DefineObjetos must also run before them, because they write into the views it finds.
        /// </summary>
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.VendasItensProdutosFragment, container, false);

            CarregaParametrosGetString();

            DefineObjetos(view);

            ListaCategorias();

            PegaTotaisItens();

            ListaProdutos(0, string.Empty);
            txtCategoriaDescricao.Text = "Todas";
            intCategoriaClicada = 0;

            return view;
        }

        void CarregaParametrosGetString()
        {
            var strVendaID = Arguments.GetString(_DradaRexPutExtras.VendasItensProdutosFragment.FVendaID);
            // The sale ID is set only when the argument has text. Otherwise it keeps the model's
            // default, and PegaTotaisItens shows zeros for any value not above 0.
            if (!string.IsNullOrEmpty(strVendaID))
            {
                _mdVendasItens.FVendaID = Convert.ToInt64(strVendaID);
            }

            // Splits the ";"-separated price type list, so "A;B" becomes ["A", "B"], and passes it
            // to every product filter.
            this.lstTiposPrecoCliente = Arguments.GetString(_DradaRexPutExtras.VendasItensProdutosFragment.FTipoPrecoCliente).Split(";").ToList();
            // A missing or blank client ID becomes 0. ExibeHistoricoVendasProduto refuses to open
            // the history while it is 0.
            this.ClienteID = Convert.ToInt32(string.IsNullOrWhiteSpace(Arguments.GetString(_DradaRexPutExtras.VendasItensProdutosFragment.FCliente_ID)) ? "0" : Arguments.GetString(_DradaRexPutExtras.VendasItensProdutosFragment.FCliente_ID));
            // A missing or blank flag becomes false. Otherwise Convert.ToBoolean parses text such
            // as "True" or "False", and the value controls the stock checks and is passed to every
            // insert.
            this.booOrcamento = Convert.ToBoolean(string.IsNullOrWhiteSpace(Arguments.GetString(_DradaRexPutExtras.VendasItensProdutosFragment.FOrcamento)) ? "false" : Arguments.GetString(_DradaRexPutExtras.VendasItensProdutosFragment.FOrcamento));
        }

        void DefineObjetos(View view)
        {
            txtCategoriaDescricao   = view.FindViewById<TextView>(Resource.Id.txtCategoriaDescricao);
            txtVrTotal              = view.FindViewById<TextView>(Resource.Id.txtVrTotal);
            txtQuantItens           = view.FindViewById<TextView>(Resource.Id.txtQuantItens);
            txtInfoMsg              = view.FindViewById<TextView>(Resource.Id.txtInfoMsg);
            
            txtInfoMsg.Text = string.Empty;
            _Utils.ExibeEfeitoFadeTextColor(Activity, txtInfoMsg, 900);

            btnLeitorBarras = view.FindViewById<ImageButton>(Resource.Id.btnLeitorBarras);
            btnLeitorBarras.Click += BtnLeitorBarras_Click;

            lstCategorias = view.FindViewById<RecyclerView>(Resource.Id.lstCategorias);
            // Categories are shown as a horizontal strip.
            lstCategorias.SetLayoutManager(new LinearLayoutManager(Activity, LinearLayoutManager.Horizontal, false));

            lstProdutos = view.FindViewById<ListView>(Resource.Id.lstProdutos);
            lstProdutos.ItemClick += LstProdutos_ItemClick;
            // Lets a long press on a product open the menu built in OnCreateContextMenu.
            RegisterForContextMenu(lstProdutos);

            svProdutos = (Android.Widget.SearchView)view.FindViewById(Resource.Id.svProdutos);
            // Filtering runs only when the search is submitted, not on each keystroke.
            svProdutos.QueryTextSubmit += SvProdutos_QueryTextSubmit;


            // A 500 ms repeating timer is polled for scanned barcodes and to auto-hide the info
            // message. It is started here and stopped when the view is destroyed.
            timerCodBarras.Interval = 500;
            timerCodBarras.AutoReset = true;
            timerCodBarras.Elapsed += timerCodBarras_Elapsed;
            timerCodBarras.Start();
        }

        /// <summary>
        /// Stops the timer and detaches its handler so ticks no longer touch the destroyed layout's
        /// views. If the view is created again, DefineObjetos re-attaches the handler once and
        /// restarts the timer.
        /// </summary>
        public override void OnDestroyView()
        {
            timerCodBarras.Stop();
            timerCodBarras.Elapsed -= timerCodBarras_Elapsed;
            base.OnDestroyView();
        }

        /// <summary>
        /// The timer is disposed only when the fragment itself is destroyed, after OnDestroyView
        /// has already stopped it.
        /// </summary>
        public override void OnDestroy()
        {
            timerCodBarras.Dispose();
            base.OnDestroy();
        }

        /// <summary>
        /// Searches within the current category. A category click later passes empty text, but it
        /// does not clear what the search box shows.
        /// </summary>
        void SvProdutos_QueryTextSubmit(object sender, Android.Widget.SearchView.QueryTextSubmitEventArgs e)
        {
            ListaProdutos(intCategoriaClicada, svProdutos.Query);
        }

        /// <summary>
        /// System.Timers.Timer raises this on a pool thread, so every view change here is sent
        /// through RunOnUiThread.
        /// </summary>
        void timerCodBarras_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!string.IsNullOrEmpty(strCodigoBarrasCamera))
            {
                string tmpMsgErro = string.Empty;
                _DradaRexDBTables.ESTOQUE localTblProduto = new _DradaRexDBTables.ESTOQUE();

                // The barcode lookup uses the global price type from the mobile config, not the
                // client price types used by ListaProdutos.
                if (_mdVendasItens.BuscaProdutoCodigoBarra(strCodigoBarrasCamera, ref tmpMsgErro, ref localTblProduto, _PropriedadesGlobais.ConfigMobile.FTipoPreco))
                {
                    // Cleared before the dialog is sent to the UI thread, so the next tick does
                    // not look up the same code again.
                    strCodigoBarrasCamera = string.Empty;

                    Activity.RunOnUiThread(() => AbreQuantidadeProdutos(localTblProduto.ESTOQUE_ID,
                                           localTblProduto.CODIGO,
                                           localTblProduto.CODIGO_BARRAS,
                                           localTblProduto.DESCRICAO,
                                           localTblProduto.PRECO_TIPO,
                                           localTblProduto.PRECO,
                                           localTblProduto.IGNORAR_QUANTIDADE,
                                           localTblProduto.UNIDADE_ID_VENDA,
                                           localTblProduto.UNIDADE_VENDA));
                }
                else
                {
                    // Cleared on failure too, so a code that is not found is reported only once.
                    strCodigoBarrasCamera = string.Empty;
                    Activity.RunOnUiThread(() => ExibeMsgUsuario(tmpMsgErro));
                }
            }

            if (!string.IsNullOrEmpty(txtInfoMsg.Text))
            {
                // While a message is shown, the counter climbs to 16 and the tick after that
                // clears the text and resets it.
                if (intTimmerParaRecolherInfoMsg < 16)
                {
                    ++intTimmerParaRecolherInfoMsg;
                }
                else
                {
                    intTimmerParaRecolherInfoMsg = 0;
                    Activity.RunOnUiThread(() => { txtInfoMsg.Text = string.Empty; });
                }
            }
        }

        /// <summary>
        /// Clicking the category already shown does nothing, so the product list and any search
        /// result stay as they are.
        /// </summary>
        void lstCategorias_OnItemClick(object sender, int position)
        {
            if (intCategoriaClicada != tblCategorias[position].CATEGORIA_ID)
            {
                ListaProdutos(tblCategorias[position].CATEGORIA_ID, string.Empty);
                txtCategoriaDescricao.Text = tblCategorias[position].DESCRICAO;
                intCategoriaClicada = tblCategorias[position].CATEGORIA_ID;
            }
        }

        void LstProdutos_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // When this config flag is set, a tap opens the quantity dialog instead of adding one
            // unit straight away.
            if (_PropriedadesGlobais.ConfigMobile.FBloquearVendaItemEmUmClique)
            {
                AbreQuantidadeProdutos(tblProdutos[e.Position].ESTOQUE_ID,
                                       tblProdutos[e.Position].CODIGO,
                                       tblProdutos[e.Position].CODIGO_BARRAS,
                                       tblProdutos[e.Position].DESCRICAO,
                                       tblProdutos[e.Position].PRECO_TIPO,
                                       tblProdutos[e.Position].PRECO,
                                       tblProdutos[e.Position].IGNORAR_QUANTIDADE,
                                       tblProdutos[e.Position].UNIDADE_ID_VENDA,
                                       tblProdutos[e.Position].UNIDADE_VENDA);
            }
            else
            {
                // Both checks always run, so a product with no price and no stock shows both
                // messages and is not added.
                bool booInserirItem = true;
                if (tblProdutos[e.Position].PRECO <= 0)
                {
                    _Utils.ExibeMsgUsuario(Activity, "Atenção", "Preço inválido!");
                    booInserirItem = false;
                }
                // Quotes and products flagged to ignore quantity skip the stock check. Any stock
                // below 1 blocks the tap, for example 0.5, because a tap always adds a quantity of
                // 1.
                if (!booOrcamento && !tblProdutos[e.Position].IGNORAR_QUANTIDADE)
                {
                    decimal localQuantidadeAtualEstoque = _Utils.PegaQuantidadeEmEstoque(tblProdutos[e.Position].ESTOQUE_ID);
                    if (localQuantidadeAtualEstoque < 1)
                    {
                        _Utils.ExibeMsgUsuario(Activity, "Atenção", "Prod. Indisponível, Estoque atual (" + _Utils.FormatCasasQuantidades(localQuantidadeAtualEstoque) + ")");
                        booInserirItem = false;
                    }
                }
                if (booInserirItem)
                {
                    // A one-tap add uses quantity 1, no discount, no note, and the commissions
                    // from the listed product.
                    InsereItem(tblProdutos[e.Position].ESTOQUE_ID,
                               tblProdutos[e.Position].CODIGO,
                               tblProdutos[e.Position].CODIGO_BARRAS,
                               tblProdutos[e.Position].DESCRICAO,
                               tblProdutos[e.Position].IGNORAR_QUANTIDADE,
                               tblProdutos[e.Position].PRECO_TIPO,
                               tblProdutos[e.Position].PRECO,
                               1,
                               0,
                               tblProdutos[e.Position].COMISSAO,
                               tblProdutos[e.Position].COMISSAO_ADICIONAL,
                               string.Empty,
                               tblProdutos[e.Position].UNIDADE_ID_VENDA,
                               tblProdutos[e.Position].UNIDADE_VENDA);
                }
            }
        }

        /// <summary>
        /// Passes the item to the model along with the quote flag. On success it shows a short cart
        /// message and refreshes the totals. On failure it shows the model's error text in a
        /// dialog.
        /// </summary>
        void InsereItem(long AEstoqueID, string ACodigo, string ACodigoBarras, string ADescricao, bool AIgnorarQuantidade, string ATipoPreco, decimal APreco, decimal AQuantidade, decimal AValorDesconto, decimal AComissao, decimal AComissaoAdicional, string AObs, int AUnidadeVendaID, string AUnidadeVenda)
        {
            string strMsgErro = string.Empty;

            if (_mdVendasItens.InsereItem(ref strMsgErro, AEstoqueID, ACodigo, ACodigoBarras, ADescricao, AUnidadeVendaID, AUnidadeVenda, AIgnorarQuantidade, AQuantidade, ATipoPreco, APreco, AValorDesconto, AComissao, AComissaoAdicional, AObs, booOrcamento))
            {
                ExibeMsgUsuario("Adicionado ao carrinho\n" + ADescricao);
                PegaTotaisItens();
            }
            else
            {
                _Utils.ExibeMsgUsuario(Activity, "Error", strMsgErro);
            }
        }

        void ListaCategorias()
        {
            // Fills tblCategorias in place. The adapter keeps that same list, so the click
            // handler's position indexes the rows shown.
            _mdVendasItens.FiltraCategorias(this.tblCategorias);

            VendasItensProdutosFragmentCategoriasRecycleViewCustomAdapter localAdapterCategorias = new VendasItensProdutosFragmentCategoriasRecycleViewCustomAdapter(tblCategorias);
            localAdapterCategorias.ItemClick += lstCategorias_OnItemClick;
            lstCategorias.SetAdapter(localAdapterCategorias);
        }

        void ListaProdutos(long ACategoriaID, string AConsulta)
        {
            // Refills tblProdutos for the category and search text. Category 0 is the "all" value
            // set in OnCreateView.
            _mdVendasItens.FiltraProdutos(this.tblProdutos, ACategoriaID, AConsulta, lstTiposPrecoCliente);

            // The previous adapter is disposed and a new one is built over the refreshed list,
            // rather than the old one being updated.
            _adapterProdutos?.Dispose();
            _adapterProdutos = new VendasItensProdutosFragmentProdutosListViewCustomAdapter(Activity, tblProdutos);
            lstProdutos.Adapter = _adapterProdutos;

        }

        /// <summary>
        /// The menu is built only for the product list, with the long-pressed product's description
        /// as its header.
        /// </summary>
        public override void OnCreateContextMenu(IContextMenu menu, Android.Views.View v, IContextMenuContextMenuInfo menuInfo)
        {
            if (v.Id == Resource.Id.lstProdutos)
            {
                var info = (AdapterView.AdapterContextMenuInfo)menuInfo;
                menu.SetHeaderTitle(tblProdutos[info.Position].DESCRICAO);
                menu.SetHeaderIcon(Resource.Drawable.ic_menu_add);
                menu.Add(0, intMnuAddItem, 0, "Adicionar Item no carrinho");
                // The online quantity option is left out when the remittance invoice setting is
                // on. The other two options are always offered.
                if (!_PropriedadesGlobais.ConfigMobile.FUsarNFRemessa)
                    menu.Add(0, intMnuEstoqueOnline, 1, "Visualizar Quant. Online");
                menu.Add(0, intMnuHistoricoVendas, 2, "Visualizar histórico de vendas");
            }
        }

        /// <summary>
        /// Always returns true, so every selection counts as handled here, including IDs that match
        /// no branch.
        /// </summary>
        public override bool OnContextItemSelected(IMenuItem item)
        {
            var info = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;

            if (item.ItemId == intMnuAddItem)
            {
                AbreQuantidadeProdutos(tblProdutos[info.Position].ESTOQUE_ID,
                                       tblProdutos[info.Position].CODIGO,
                                       tblProdutos[info.Position].CODIGO_BARRAS,
                                       tblProdutos[info.Position].DESCRICAO,
                                       tblProdutos[info.Position].PRECO_TIPO,
                                       tblProdutos[info.Position].PRECO,
                                       tblProdutos[info.Position].IGNORAR_QUANTIDADE,
                                       tblProdutos[info.Position].UNIDADE_ID_VENDA,
                                       tblProdutos[info.Position].UNIDADE_VENDA);
            }
            else if (item.ItemId == intMnuEstoqueOnline)
            {
                ExibeQuantidadeEmEstoque(tblProdutos[info.Position].ESTOQUE_ID, tblProdutos[info.Position].DESCRICAO);
            }
            else if (item.ItemId == intMnuHistoricoVendas)
            {
                ExibeHistoricoVendasProduto(tblProdutos[info.Position].ESTOQUE_ID);
            }

            return true;
        }

        /// <summary>
        /// Opens the dialog only if none is open, pre-filled with item ID "0", quantity "1" and the
        /// given product data. Flags are sent as "True" or "False" text.
        /// </summary>
        void AbreQuantidadeProdutos(long AEstoqueID, string ACodigo, string ACodigoBarras, string ADescricao, string ATipoPreco, decimal AVrUnitario, bool AIgnoraQuantidade, int AUnidadeVendaID, string AUnidadeVenda)
        {
            if (booPodeAbrirTelaQuantidade)
            {
                booPodeAbrirTelaQuantidade = false;

                var transaction = Activity.FragmentManager.BeginTransaction();
                Bundle bundleQuantidade = new Bundle();
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FVendaItemID, "0");
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemEstoqueID, AEstoqueID.ToString());
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemCodigo, ACodigo);
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemCodigoBarras, ACodigoBarras);
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemDescricao, ADescricao);
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemIgnoraQuantidade, AIgnoraQuantidade ? "True" : "False");
                // The unit price is formatted and any "R$" text is removed, so the dialog receives
                // only the number part.
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemValorUnitario, _Utils.FormatCasasValoresUnitarios(AVrUnitario).Replace("R$", "")); 
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemQuantidade, "1");
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemTipoPreco, ATipoPreco);
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemUnidadeVendaID, AUnidadeVendaID.ToString());
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemUnidadeVenda, AUnidadeVenda);
                bundleQuantidade.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FOrcamento, booOrcamento.ToString());

                var dialog = new VendasItensQuantidadeFragment { Arguments = bundleQuantidade };
                // The result comes back through DialogClosed, which also allows a new dialog to
                // open.
                dialog.DialogClosed += _VendasItensQuantidadeFragment_DialogClosed;
                dialog.Show(transaction, "Dialog fragment");
            }
        }

        /// <summary>
        /// Checks that the server answers before opening the online stock dialog, and shows a long
        /// toast if it does not.
        /// </summary>
        private async void ExibeQuantidadeEmEstoque(long AEstoqueID, string AProdDescricao)
        {
            if ((await _Utils.VerificaCominicacaoServidorWebApi(Activity, string.Empty, 10)))
            {
                var transaction = Activity.FragmentManager.BeginTransaction();
                Bundle bundleQuantidadeEmEstoque = new Bundle();
                bundleQuantidadeEmEstoque.PutString(_DradaRexPutExtras.EstoqueQuantidadesFragment.FEstoqueID, AEstoqueID.ToString());
                bundleQuantidadeEmEstoque.PutString(_DradaRexPutExtras.EstoqueQuantidadesFragment.FEstoqueDescricao, AProdDescricao);

                var dialog = new EstoqueQuantidadesFragment { Arguments = bundleQuantidadeEmEstoque };
                dialog.Show(transaction, "Dialog fragment");
            }
            else
            {
                Toast.MakeText(Activity, "Não foi possivel comunicar-se com o servidor.", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Needs both a server that answers and a client ID above 0 before it opens the activity,
        /// filtered by this client and product with code "0".
        /// </summary>
        private async void ExibeHistoricoVendasProduto(long AEstoqueID)
        {
            if ((await _Utils.VerificaCominicacaoServidorWebApi(Activity, string.Empty, 10)))
            {
                if (this.ClienteID > 0)
                {
                    var intent = new Intent(Activity, typeof(activities.viewVendasItensActivity));
                    intent.PutExtra(_DradaRexPutExtras.viewVendasItensActivity.FModOrigem, string.Empty);
                    intent.PutExtra(_DradaRexPutExtras.viewVendasItensActivity.FClienteID, this.ClienteID.ToString());
                    intent.PutExtra(_DradaRexPutExtras.viewVendasItensActivity.FCodigoID, "0");
                    intent.PutExtra(_DradaRexPutExtras.viewVendasItensActivity.FEstoqueID, AEstoqueID.ToString());
                    StartActivity(intent);
                }
                else
                {
                    Toast.MakeText(Activity, "Informe o cliente e tente novamente.", ToastLength.Long).Show();
                }
            }
            else
            {
                Toast.MakeText(Activity, "Não foi possivel comunicar-se com o servidor.", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// The guard is released before the result is checked, so cancelling also allows the dialog
        /// to open again.
        /// </summary>
        void _VendasItensQuantidadeFragment_DialogClosed(object sender, VendasItensQuantidadeFragment.DialogEventArgs e)
        {
            booPodeAbrirTelaQuantidade = true;
            if (e.FResult == Android.App.Result.Ok)
            {
                decimal _prodComissao = 0;
                decimal _prodComissaoAdicional = 0;
                // The dialog does not return commissions, so they are read from the model by
                // product ID before the insert.
                _mdVendasItens.PegaDadosProduto(e.FEstoqueID, ref _prodComissao, ref _prodComissaoAdicional);

                InsereItem(e.FEstoqueID, e.FCodigo, e.FCodigoBarras, e.FDescricao, e.FIgnoraQuantidade, e.FTipoPreco, e.FVrUnitario, e.FQuantidadeVendida, e.FVrDesconto, _prodComissao, _prodComissaoAdicional, e.FObs, e.FUnidadeVendaID, e.FUnidadeVenda);
            }
        }

        private void PegaTotaisItens()
        {
            // A sale ID of 0 or less means no sale to total yet, so zeros are shown without asking
            // the model.
            if (_mdVendasItens.FVendaID > 0)
            {
                mdVendasItens.TOTAIS_ITENS localTotais = _mdVendasItens.PegaTotaisItens();
                txtVrTotal.Text = _Utils.FormatCasasValoresTotais(localTotais.VALOR_TOTAL_LIQUIDO);
                txtQuantItens.Text = _Utils.FormatCasasQuantidades(localTotais.QUANTIDADE);
            }
            else
            {
                txtVrTotal.Text = _Utils.FormatCasasValoresTotais(0);
                txtQuantItens.Text = _Utils.FormatCasasQuantidades(0);
            }
        }

        /// <summary>
        /// The scan runs asynchronously. Uninitialize runs once the scan has finished.
        /// </summary>
        void BtnLeitorBarras_Click(object sender, EventArgs e)
        {
            Android.App.Application application = Activity.Application;
            MobileBarcodeScanner.Initialize(application);
            var scanner = new MobileBarcodeScanner();
            scanner.UseCustomOverlay = false;
            scanner.TopText = "Posicione o código de barras";
            scanner.BottomText = "Toque na tela para focar";

            // The continuation runs off the UI thread. It releases the scanner first, then stores
            // the code on the UI thread, where a null result leaves no scan waiting for the timer.
            scanner.Scan().ContinueWith(t =>
            {
                MobileBarcodeScanner.Uninitialize(application);
                Activity.RunOnUiThread(() =>
                {
                    if (t.Result != null)
                    {
                        strCodigoBarrasCamera = t.Result.Text;
                    };
                });
            });

        }

        /// <summary>
        /// Writes the message to txtInfoMsg, which the timer clears after its tick count runs out,
        /// and also shows a short toast.
        /// </summary>
        void ExibeMsgUsuario(string AMsg)
        {
            txtInfoMsg.Text = AMsg;
            Toast.MakeText(Activity, AMsg, ToastLength.Short).Show();
        }
    }
}
