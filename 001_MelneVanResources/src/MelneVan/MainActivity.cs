/*
 * Serves as the app's home screen. OnCreate loads the stored configuration into shared global
 * state, builds the toolbar, the drawer and the buttons, starts a server check of the device and
 * then asks for permissions. Each button and drawer item opens another activity only after the
 * device, login and privilege checks pass. Screens started for a result come back through
 * OnActivityResult, which reloads the settings they may have changed. A remittance-invoice flow
 * runs after login and after the sales screen returns: it looks for open or unsent sales and
 * leftover stock, and when none remain it offers to release the invoice held by this device. The
 * static _PropriedadesGlobais and booVerificouDispositivo carry that state between these paths.
 */
using System;
using Android.App;
using Android.Content;
using Android.Support.V7.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Content.PM;
using Android.Support.V7.Widget;
using System.Collections.Generic;
using SQLite;
using System.Linq;
using System.Threading.Tasks;
using Plugin.CurrentActivity;
using MelneVan.Resources.activities;
using MelneVan.Resources.service;
using MelneVan.Resources.fragment;
using static MelneVan.Resources.fragment.LoginFragment;
using System.Text;
using static MelneVan.Resources._Utils;
using MelneVan.Resources.impressao;
using static MelneVan.Resources._Utils.PermissoesDispositivo;
using MelneVan.Resources.models;
using static MelneVan.Resources.module._DradaRexDBTables;
using MelneVan.Resources.module;
using MelneVan.Resources;
using static MelneVan.Resources.module.mdConfiguracoes;
using static MelneVan.Resources.module.mdConfiguracoesImpressao;
using static MelneVan.Resources.module.mdConfiguracoesNFCe;

namespace MelneVan
{
    /// <summary>
    /// MainLauncher is false, so this is not the launcher entry and another activity has to start
    /// it. Portrait orientation is set in OnCreate, not in this attribute.
    /// </summary>
    [Activity(Label = "DradaRex Mobile", Theme = "@style/Theme.TemaPrincipal", MainLauncher = false, Icon = "@drawable/icon")]
    public class MainActivity : AppCompatActivity
    {
        #region Variaveis        
        /// <summary>
        /// Static, so it keeps its value when the activity is recreated in the same process. Once a
        /// verification pass sets it to true, VerificaDispositivoMobile does nothing.
        /// AtualizaInformacoesDispositivo clears it to force a fresh check.
        /// </summary>
        static bool booVerificouDispositivo = false;
        #region ObjetosForResult
        /// <summary>
        /// Request codes 0 to 5 passed to StartActivityForResult and matched one by one in
        /// OnActivityResult. They must stay distinct, or a returning screen would trigger the wrong
        /// reload.
        /// </summary>
        private const int intForResultConfiguracoes = 0;
        private const int intForResultSincronizacao = 1;
        private const int intForResultConfiguracoesTEF = 2;
        private const int intForResultConfiguracoesImpressao = 3;
        private const int intForResultConfiguracoesNFCe = 4;
        private const int intForResultVendas = 5;
        #endregion
        #region Objetos da Tela
        //DrawerLayout
        DrawerLayout drawerLayout;
        /// <summary>
        /// Kept as fields so that login, logout and TEF configuration changes can later update the
        /// drawer's user title and the visibility of the TEF item.
        /// </summary>
        NavigationView nav_MenuEsquerdo;
        IMenuItem mnu_usuario;
        IMenuItem mnu_TEF_Transacoes;

        /// <summary>
        /// The sale and service-order button groups. SetaObjetosPrincipal shows or hides them from
        /// the mobile configuration flags.
        /// </summary>
        LinearLayout RelativeLayoutVenda;
        LinearLayout RelativeLayoutOS;

        ImageButton btnVenda;
        ImageButton btnClientes;
        ImageButton btnProdutos;
        ImageButton btnSincronizacao;
        ImageButton btnOrcamento;
        ImageButton btnOS;
        ImageButton btnImpNotaFiscalRemessa;
        
        /// <summary>
        /// Instances whose Filtra methods reload stored settings into global state. They are called
        /// again after login, sync and configuration screens so the globals match what was saved.
        /// </summary>
        mdConfiguracoes _mdConfiguracoes = new mdConfiguracoes();
        mdConfiguracoesImpressao _mdConfiguracoesImpressao = new mdConfiguracoesImpressao();
        #endregion
        #region Controle Impressao
        /// <summary>
        /// Static printer helpers. Each OnCreate replaces them with new instances bound to the
        /// current activity.
        /// </summary>
        public static Resources.impressao.cyvinix.Impressao _ImpCyvinix;
        public static Resources.impressao.bluetooth.Impressao _ImpBluetooth;
        #endregion

        /// <summary>
        /// Guard that blocks a second BtnVenda_Click while the first one is still awaiting its
        /// checks.
        /// </summary>
        bool booPodeAbrirTelaVenda = true;
        #endregion

        #region Eventos sobreescritos

        /// <summary>
        /// Async void, so everything after the first await runs after Android considers OnCreate
        /// finished. Configuration must load before DefineToolBar and DefineObjetos, because both
        /// read _TEF and _PropriedadesGlobais to set titles and visibility.
        /// </summary>
        protected override async void OnCreate(Bundle bundle)
        {
            // Registers this activity with the current-activity plugin before base.OnCreate, so
            // plugin-based code called during setup can find it.
            CrossCurrentActivity.Current.Activity = this;

            base.OnCreate(bundle);
            // Xamarin.Essentials needs this init before its APIs are used. Its permission requests
            // complete only through the forwarding in OnRequestPermissionsResult.
            Xamarin.Essentials.Platform.Init(this, bundle);

            _ImpCyvinix = new Resources.impressao.cyvinix.Impressao(this);
            _ImpBluetooth = new Resources.impressao.bluetooth.Impressao(this);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.activity_main);

            // Loads general, print, NFC-e and TEF settings into memory before any view reads them.
            _mdConfiguracoes.FiltraConfiguracoes();
            _mdConfiguracoesImpressao.FiltraConfiguracoesImpressao();
            mdConfiguracoesNFCe.FiltraConfiguracoesNFCe();            
            _TEF.FiltraConfiguracoes();

            // Must follow SetContentView, because both methods look views up with FindViewById.
            DefineToolBar();
            DefineObjetos();
            // VerificaDispositivoMobile is async void and is not awaited. OnCreate moves on to the
            // permission requests while the server check and its progress dialog are still
            // running.
            VerificaDispositivoMobile();

            RequestedOrientation = ScreenOrientation.Portrait;

            // Storage, location and camera are requested one after another. Each await finishes
            // before the next request starts.
            await PermissoesDispositivo.VerificaPermissaoAndroidAsync(this, TipoPermissao.Storage);
            await PermissoesDispositivo.VerificaPermissaoAndroidAsync(this, TipoPermissao.Location);
            await PermissoesDispositivo.VerificaPermissaoAndroidAsync(this, TipoPermissao.Camera);
        }
        /// <summary>
        /// Passes the result to Xamarin.Essentials first so its pending permission tasks complete,
        /// then to the base activity.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
        #endregion
        #region Metodos

        #region DevinirObjetosViews
        /// <summary>
        /// Installs the toolbar as the action bar and uses the menu icon as its Home button.
        /// OnOptionsItemSelected turns taps on that button into drawer open and close. It also sets
        /// the drawer's user title and TEF item from the current login and TEF state.
        /// </summary>
        private void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_menu_white_36dp);

            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            nav_MenuEsquerdo = FindViewById<NavigationView>(Resource.Id.nav_MenuEsquerdo);
            nav_MenuEsquerdo.NavigationItemSelected += Nav_MenuEsquerdo_NavigationItemSelected;
            mnu_usuario = nav_MenuEsquerdo.Menu.FindItem(Resource.Id.mnu_usuario);            
            // An empty or whitespace user name shows the disconnected-user text from resources
            // instead of a name.
            mnu_usuario.SetTitle(string.IsNullOrWhiteSpace(_PropriedadesGlobais.Login.UsuarioNome) ? GetString(Resource.String.ActivityMainTextoUsuarioDesconectado) : _PropriedadesGlobais.Login.UsuarioNome);
            mnu_TEF_Transacoes = nav_MenuEsquerdo.Menu.FindItem(Resource.Id.mnu_TEF_Transacoes);
            // The TEF transactions entry appears only when the loaded TEF settings are active.
            // OnActivityResult refreshes it after TEF configuration.
            mnu_TEF_Transacoes.SetVisible(_TEF.FAtivo);
        }
        /// <summary>
        /// Looks up the home-screen views and attaches a click handler to each button. It then
        /// applies the configuration-driven visibility through SetaObjetosPrincipal.
        /// </summary>
        private void DefineObjetos()
        {
            RelativeLayoutVenda = FindViewById<LinearLayout>(Resource.Id.linearLayoutVenda);
            RelativeLayoutOS = FindViewById<LinearLayout>(Resource.Id.linearLayoutOS);

            btnVenda = FindViewById<ImageButton>(Resource.Id.btnVendas);
            btnVenda.Click += BtnVenda_Click;
            btnClientes = FindViewById<ImageButton>(Resource.Id.btnClientes);
            btnClientes.Click += BtnClientes_Click;
            btnProdutos = FindViewById<ImageButton>(Resource.Id.btnProdutos);
            btnProdutos.Click += BtnProdutos_Click;
            btnSincronizacao = FindViewById<ImageButton>(Resource.Id.btnSincronizacao);
            btnSincronizacao.Click += BtnSincronizacao_Click;
            btnOrcamento = FindViewById<ImageButton>(Resource.Id.btnOrcamento);
            btnOrcamento.Click += BtnOrcamento_Click;
            btnOS = FindViewById<ImageButton>(Resource.Id.btnOS);
            btnOS.Click += BtnOS_Click;
            btnImpNotaFiscalRemessa = FindViewById<ImageButton>(Resource.Id.btnImpNotaFiscalRemessa);
            btnImpNotaFiscalRemessa.Click += BtnImpNotaFiscalRemessa_Click;

            SetaObjetosPrincipal();
        }
        /// <summary>
        /// Chooses which button groups to show, and runs again after configuration or sync returns.
        /// Example: FUsarPedido false and FUsarOS false still shows the sale group and hides OS, so
        /// the screen is never empty. FUsarPedido true with FUsarOS false shows only sales, and
        /// both true shows both.
        /// </summary>
        private void SetaObjetosPrincipal()
        {
            if (!_PropriedadesGlobais.ConfigMobile.FUsarPedido && !_PropriedadesGlobais.ConfigMobile.FUsarOS)
            {
                RelativeLayoutVenda.Visibility = ViewStates.Visible;
                RelativeLayoutOS.Visibility = ViewStates.Gone;
            }
            else
            {
                RelativeLayoutVenda.Visibility = _PropriedadesGlobais.ConfigMobile.FUsarPedido ? ViewStates.Visible : ViewStates.Gone;
                RelativeLayoutOS.Visibility = _PropriedadesGlobais.ConfigMobile.FUsarOS ? ViewStates.Visible : ViewStates.Gone;
            }

            // The remittance-print button and the budget button are mutually exclusive.
            // FUsarNFRemessa true shows remittance printing and hides Orçamento.
            btnImpNotaFiscalRemessa.Visibility = _PropriedadesGlobais.ConfigMobile.FUsarNFRemessa ? ViewStates.Visible : ViewStates.Gone;
            btnOrcamento.Visibility = _PropriedadesGlobais.ConfigMobile.FUsarNFRemessa ? ViewStates.Gone : ViewStates.Visible;
        }
        #endregion
        #region Eventos de Acesso
        private void BtnOS_Click(object sender, EventArgs e)
        {
            // && short-circuits, so the login dialog from VerificaLoginSistema appears only after
            // the device check passes.
            if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema())
            {
                var intent = new Intent(this, typeof(LocOSActivity));
                this.StartActivity(intent);
            }
        }
        /// <summary>
        /// Prints a stock summary of the remittance invoice linked to this device. The flag is
        /// checked again here even though SetaObjetosPrincipal hides the button when the flag is
        /// off.
        /// </summary>
        private void BtnImpNotaFiscalRemessa_Click(object sender, EventArgs e)
        {
            if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema())
            {
                if (!_PropriedadesGlobais.ConfigMobile.FUsarNFRemessa)
                {
                    _Utils.ExibeMsgUsuario(this, "Atenção", "Seu dispositivo não está configurado para utilizar nota fiscal de remessa!");
                    return;
                }

                // An id of zero or below is treated as no invoice being linked to the device.
                if (_PropriedadesGlobais.ConfigMobile.FNF_ID <= 0)
                {
                    _Utils.ExibeMsgUsuario(this, "Atenção", "Nenhuma nota fiscal vinculada a seu dispositivo!");
                    return;
                }

                var alert = new Android.App.AlertDialog.Builder(this);
                alert.SetCancelable(false); //impede de clicar fora e fecha o alert
                alert.SetTitle("Imprimir");
                alert.SetMessage("Deseja imprimir as informações referente a nota fiscal de remessa?");
                // Only dismisses the dialog. Nothing is printed.
                alert.SetNegativeButton("Não", (senderAlert, args) => { return; });

                alert.SetPositiveButton("Sim", (senderAlert, args) =>
                {
                    // Printing proceeds only with direct printing configured. Any other print type
                    // shows a toast asking the user to configure the printer.
                    if (_PropriedadesGlobais.ConfigImpressao.FTipoImpressao == _PropriedadesGlobais.ConfigImpressao.TipoImpressao.ImpressaoDireta)
                    {
                        ImprimeNotaFiscalRemessa();
                    }
                    else
                    {
                        Toast.MakeText(this, "Faça a configuração da impressora.", ToastLength.Long).Show();
                    }
                });

                alert.Show();
            }
        }
        /// <summary>
        /// Vende = false DradaRexVendedorVendas
        /// Orçamento = true
        /// </summary>
        private void BtnOrcamento_Click(object sender, EventArgs e)
        {
            // Opens VendasActivity in budget mode. Budgets use the same Mobile_Vendas_Acessar
            // privilege as sales.
            if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_Acessar, _PropriedadesGlobais.Login.UsuarioID, this))
            {
                //Abre a activity de Vendas
                var intent = new Intent(this, typeof(VendasActivity));
                // The extra carries the string form of true ("True"), not a boolean.
                intent.PutExtra(_DradaRexPutExtras.VendasActivity.FOrcamento, true.ToString());
                this.StartActivity(intent);
            }
        }
        private void BtnSincronizacao_Click(object sender, EventArgs e)
        {
            // Sync needs only the device check, not a login. It starts for a result so
            // OnActivityResult can refresh device data and visibility afterwards.
            if (_Utils.VerificaDispositivoAtivo(this))
            {
                var intent = new Intent(this, typeof(SinconizacaoActivity));
                this.StartActivityForResult(intent, intForResultSincronizacao);
            }
        }
        private void BtnProdutos_Click(object sender, EventArgs e)
        {
            if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Produtos_Consultar, _PropriedadesGlobais.Login.UsuarioID, this))
            {
                var intent = new Intent(this, typeof(LocProdutosActivity));
                this.StartActivity(intent);
            }
        }
        private void BtnClientes_Click(object sender, EventArgs e)
        {
            if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Clientes_Consultar, _PropriedadesGlobais.Login.UsuarioID, this))
            {
                var intent = new Intent(this, typeof(LocClientesActivity));
                this.StartActivity(intent);
            }
        }
        /// <summary>
        /// Opens a new sale after a chain of checks, any of which can stop it. The chain is:
        /// device, login and privilege; remittance closing; NFC-e server reachability; and, when
        /// configured, a location fix.
        /// </summary>
        private async void BtnVenda_Click(object sender, EventArgs e)
        {
            bool booTravouTelaVenda = false;
            try
            {
                //VALIDADO: para impedir de clicar mais de uma vez.
                if (booPodeAbrirTelaVenda)
                {
                    // booTravouTelaVenda records that this call took the lock. A second click
                    // during an await finds booPodeAbrirTelaVenda false, does nothing, and its
                    // finally leaves the first call's lock alone.
                    booPodeAbrirTelaVenda = false;
                    booTravouTelaVenda = true;

                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_Acessar, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        bool booExibeVendas = false;

                        //Verifica se tem nota em aberto e quantidade maior que zero
                        if (await EncerraNotaFiscalRemessaAsync())
                        {
                            return;
                        }

                        // Verifica se tem comunicação com o servidor e se o dispositivo está com NFC-e configurado
                        if (!await ValidaVendaNFCe(this))
                        {
                            return;
                        }

                        if (_PropriedadesGlobais.ConfigMobile.FRegistrarLocalizacaoVenda)
                        {
                            //Pega a localização antes de cadastrar a venda
                            Localizacao localizacao = await Localizacao.PegaLocalizacaoAsync();

                            // A non-empty MsgError means no position was obtained. The toast shows
                            // it and the sale is not opened, because this setting requires a
                            // location.
                            if (!string.IsNullOrEmpty(localizacao.MsgError))
                            {
                                Toast.MakeText(this, localizacao.MsgError, ToastLength.Long).Show();
                                booExibeVendas = false;
                            }
                            else
                            {
                                booExibeVendas = true;
                            }
                        }
                        else
                        {
                            booExibeVendas = true;
                        }

                        if (booExibeVendas)
                        {
                            // Reloads NFC-e settings right before the sale so VendasActivity sees
                            // the latest saved values.
                            if (_PropriedadesGlobais.ConfigMobile.FModoTrabalhoMobile == _PropriedadesGlobais.ConfigMobile.ModoTrabalho.NFCe)
                            {
                                mdConfiguracoesNFCe.FiltraConfiguracoesNFCe();
                            }

                            var intent = new Intent(this, typeof(VendasActivity));
                            // Started for a result so that, when the sales screen closes,
                            // OnActivityResult runs the remittance closing check again.
                            StartActivityForResult(intent, intForResultVendas);
                        }
                    }
                }
            }
            finally
            {
                // The lock is released when this method ends, which is right after the sales
                // activity is launched, not when it closes.
                if (booTravouTelaVenda)
                {
                    booPodeAbrirTelaVenda = true;
                }
            }
        }        
        /// <summary>
        /// Returns true at once when the device is not in NFC-e mode. In NFC-e mode, remittance use
        /// with no linked invoice shows a message, awaits a sync and returns false, so the user has
        /// to try again. Otherwise the result is whether the server answers the check called with
        /// 10.
        /// </summary>
        public async Task<bool> ValidaVendaNFCe(Activity AActivity)
        {
            bool vResult;
            vResult = true;

            if (_PropriedadesGlobais.ConfigMobile.FModoTrabalhoMobile == _PropriedadesGlobais.ConfigMobile.ModoTrabalho.NFCe)
            {
                if (_PropriedadesGlobais.ConfigMobile.FUsarNFRemessa && _PropriedadesGlobais.ConfigMobile.FNF_ID <= 0)
                {
                    _Utils.ExibeMsgUsuario(AActivity, "Atenção", "Seu dispositivo não está configurado para nenhuma nota fiscal de remessa.\nTente novamente após a sincronização.");
                    await SincronizaDadosAutomatico();
                    return false;
                }

                // The dialog is closed in both branches and again in finally, so it also closes if
                // the server check throws.
                ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, null);
                try
                {
                    if (await _Utils.VerificaCominicacaoServidorWebApi(this, null, 10))
                    {
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                        vResult = true;
                    }
                    else
                    {
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                        Toast.MakeText(AActivity, "Sem comunicação com o servidor!", ToastLength.Long).Show();
                        vResult = false;
                    }
                }
                finally
                {
                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                }
            }

            return vResult;
        }
        /// <summary>
        /// Handles drawer selections. Most entries repeat the device, login and privilege gate
        /// before starting their screen. Product and customer entries reuse the button handlers,
        /// which ignore their arguments.
        /// </summary>
        private void Nav_MenuEsquerdo_NavigationItemSelected(object sender, NavigationView.NavigationItemSelectedEventArgs e)
        {
            switch (e.MenuItem.ItemId)
            {
                //Eventos de acesso
                case Resource.Id.mnu_Cadastros:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema())
                    {
                        var activity_Cadastros = new Intent(this, typeof(CadastrosActivity));
                        StartActivity(activity_Cadastros);
                    }
                    break;
                case Resource.Id.mnu_Produtos:
                    // Dummy sender and args are passed because BtnProdutos_Click never reads them.
                    BtnProdutos_Click(new object(), new EventArgs());
                    break;

                case Resource.Id.mnu_Clientes:
                    BtnClientes_Click(new object(), new EventArgs());
                    break;

                case Resource.Id.mnu_Categorias:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Categorias_Consultar, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        var intent = new Intent(this, typeof(LocProdutosCategoriasActivity));
                        StartActivity(intent);
                    }
                    break;

                case Resource.Id.mnu_Vendedores:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendedores_Consultar, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        var intent = new Intent(this, typeof(LocUsuariosActivity));
                        StartActivity(intent);
                    }
                    break;

                case Resource.Id.mnu_Vendas_Consultar_Lista:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_ConsultarFechadas, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        var intent = new Intent(this, typeof(LocVendasActivity));
                        // The extra is the text "NÃO" or "SIM", not a boolean. "NÃO" lists closed
                        // sales and "SIM" lists open ones.
                        intent.PutExtra(_DradaRexPutExtras.LocVendasActivity.FLocVendasEmAberto, "NÃO");
                        StartActivity(intent);
                    }
                    break;

                case Resource.Id.mnu_Vendas_Consultar_Listaemaberto:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_ConsultarAberto, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        var intent = new Intent(this, typeof(LocVendasActivity));
                        intent.PutExtra(_DradaRexPutExtras.LocVendasActivity.FLocVendasEmAberto, "SIM");
                        StartActivity(intent);
                    }
                    break;

                case Resource.Id.mnu_Orcamentos_consultar:
                    // Budget lists reuse the sales query privileges and add the FOrcamento extra
                    // as "True".
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_ConsultarFechadas, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        var intent = new Intent(this, typeof(LocVendasActivity));
                        intent.PutExtra(_DradaRexPutExtras.LocVendasActivity.FLocVendasEmAberto, "NÃO");
                        intent.PutExtra(_DradaRexPutExtras.LocVendasActivity.FOrcamento, true.ToString());
                        StartActivity(intent);
                    }
                    break;

                case Resource.Id.mnu_Orcamentos_consultaremaberto:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema() && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_ConsultarAberto, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        var intent = new Intent(this, typeof(LocVendasActivity));
                        intent.PutExtra(_DradaRexPutExtras.LocVendasActivity.FLocVendasEmAberto, "SIM");
                        intent.PutExtra(_DradaRexPutExtras.LocVendasActivity.FOrcamento, true.ToString());
                        StartActivity(intent);
                    }
                    break;

                case Resource.Id.mnu_Venda_Relatorio:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema())
                    {
                        var intent = new Intent(this, typeof(viewVendasActivity));
                        // Customer id is sent as the text "0" and the seller id as the logged
                        // user's id, both as strings.
                        intent.PutExtra(_DradaRexPutExtras.viewVendasActivity.FClienteID, string.Format("{0}", 0).ToString());
                        intent.PutExtra(_DradaRexPutExtras.viewVendasActivity.FVendedorID, $"{_PropriedadesGlobais.Login.UsuarioID}");
                        this.StartActivity(intent);
                    }
                    break;

                case Resource.Id.mnu_TEF_Transacoes:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema())
                    {
                        var intent = new Intent(this, typeof(VendasTEFActivity));
                        this.StartActivity(intent);
                    }
                    break;

                //Eventos de Configurações
                case Resource.Id.mnu_Configuracoes:
                    // No device or login check here, so general configuration stays reachable
                    // before the device is active or anyone logs in.
                    var activity_Configuracoes = new Intent(this, typeof(ConfiguracoesActivity));
                    StartActivityForResult(activity_Configuracoes, intForResultConfiguracoes);
                    break;

                case Resource.Id.mnu_ConfiguracoesImpressao:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema())
                    {
                        var activity_ConfiguracoesImpressao = new Intent(this, typeof(ConfiguracoesImpressaoActivity));
                        StartActivityForResult(activity_ConfiguracoesImpressao, intForResultConfiguracoesImpressao);
                    }
                    break;

                case Resource.Id.mnu_ConfiguracoesTEF:
                    if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema())
                    {
                        var activity_ConfiguracoesTEF = new Intent(this, typeof(ConfiguracoesTEFActivity));
                        StartActivityForResult(activity_ConfiguracoesTEF, intForResultConfiguracoesTEF);
                    }
                    break;
                case Resource.Id.mnu_ConfiguracoesCE:
                    // The NFC-e configuration screen opens only in NFC-e work mode. Other modes
                    // get a short toast instead.
                    if (_PropriedadesGlobais.ConfigMobile.FModoTrabalhoMobile == _PropriedadesGlobais.ConfigMobile.ModoTrabalho.NFCe)
                    {
                        //Usa a NFC-e
                        if (_Utils.VerificaDispositivoAtivo(this) && VerificaLoginSistema())
                        {
                            var activity_ConfiguracoesCE = new Intent(this, typeof(ConfiguracoesNFCeActivity));
                            StartActivityForResult(activity_ConfiguracoesCE, intForResultConfiguracoesNFCe);
                        }
                    }
                    else
                    {
                        //Não usa a NFC-e
                        Toast.MakeText(this, "Seu dispositivo não está configurado para trabalhar como NFC-e.", ToastLength.Short).Show();
                    }
                    break;

                //Eventos do usuario
                case Resource.Id.mnu_usuario:
                    // The return value is ignored. The only effect is the login dialog when nobody
                    // is logged in.
                    VerificaLoginSistema();
                    break;

                case Resource.Id.mnu_SairUsuario:
                    // Logging out resets every login field to false, zero or empty.
                    // SetaDadosUsuario then switches the menu title to the disconnected text.
                    SetaDadosUsuario(false, 0, string.Empty, string.Empty, 0, 0);
                    break;
            }
        }
        /// <summary>
        /// Home is the menu icon set in DefineToolBar. Tapping it toggles the start-side drawer,
        /// and returning true stops further handling.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                if (drawerLayout.IsDrawerOpen((int)GravityFlags.Start))
                {
                    drawerLayout.CloseDrawer((int)GravityFlags.Start);
                }
                else
                {
                    drawerLayout.OpenDrawer((int)GravityFlags.Start);
                }

                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
        #endregion

        #region Rotina de retornos das activity
        /// <summary>
        /// resultCode is never checked, so every screen triggers its reload whether the user saved
        /// or cancelled. The method is async void: the Vendas branch awaits the remittance check
        /// after Android has already returned from the callback.
        /// </summary>
        protected override async void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Configuration and sync can change the server address and mobile flags. Both
            // therefore re-verify the device and reapply button visibility.
            if (requestCode == intForResultConfiguracoes)
            {
                AtualizaInformacoesDispositivo();
                SetaObjetosPrincipal();
            }

            if (requestCode == intForResultSincronizacao)
            {
                AtualizaInformacoesDispositivo();
                SetaObjetosPrincipal();
            }

            if (requestCode == intForResultConfiguracoesTEF)
            {
                _TEF.FiltraConfiguracoes();
                // Reloads TEF settings and shows or hides the TEF transactions entry to match.
                mnu_TEF_Transacoes.SetVisible(_TEF.FAtivo);
            }

            if (requestCode == intForResultConfiguracoesImpressao)
            {
                _mdConfiguracoesImpressao.FiltraConfiguracoesImpressao();
            }

            if (requestCode == intForResultConfiguracoesNFCe)
            {
                mdConfiguracoesNFCe.FiltraConfiguracoesNFCe();
            }

            if (requestCode == intForResultVendas)
            {
                // The bool result is not used. Any closing prompt is shown from inside
                // EncerraNotaFiscalRemessaAsync.
                await EncerraNotaFiscalRemessaAsync();
            }
        }

        #endregion
        #region Metodos Auxiliares
        /// <summary>
        /// Forces a new device verification. VerificaDispositivoMobile is async void, so this call
        /// returns at its first await. The second FiltraConfiguracoes therefore runs before the
        /// server check ends, and VerificaDispositivoMobile reloads the settings itself when it
        /// finishes.
        /// </summary>
        private void AtualizaInformacoesDispositivo()
        {
            _mdConfiguracoes.FiltraConfiguracoes();

            booVerificouDispositivo = false;
            VerificaDispositivoMobile();

            _mdConfiguracoes.FiltraConfiguracoes();
        }
        /// <summary>
        /// Selects the Web API address, registers the device on the server if it is missing, and
        /// syncs the mobile record. It runs once per cleared flag. The last-used address (local or
        /// external) is tried first, passing 3. Example: last access Local and the local server
        /// does not answer gives FServidorWebApi the external address, untested, with
        /// conectaServidor false, so no registration or sync happens in this pass.
        /// </summary>
        private async void VerificaDispositivoMobile()
        {
            if (!booVerificouDispositivo)
            {
                bool conectaServidor = false;
                ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, null);

                try
                {
                    if (_PropriedadesGlobais.Configuracoes.FConfigServidorWebApiUltimoAcesso == _PropriedadesGlobais.Configuracoes.UltimoAcesso.Local)
                    {
                        if (await _Utils.VerificaCominicacaoServidorWebApi(this, _PropriedadesGlobais.Configuracoes.FConfigServidorWebApiLocal, 3))
                        {
                            _PropriedadesGlobais.Configuracoes.FServidorWebApi = _PropriedadesGlobais.Configuracoes.FConfigServidorWebApiLocal;
                            conectaServidor = true;
                        }
                        else
                        {
                            _PropriedadesGlobais.Configuracoes.FServidorWebApi = _PropriedadesGlobais.Configuracoes.FConfigServidorWebApi;
                            conectaServidor = false;
                        }

                        string Erro = string.Empty;
                        // Saves the access type that chose this branch. Errors come back through
                        // the ref string and appear as a short toast.
                        _mdConfiguracoes.SalvaTipoUltimoAcesso(ref Erro, _PropriedadesGlobais.Configuracoes.UltimoAcesso.Local);
                        if (!string.IsNullOrWhiteSpace(Erro))
                        {
                            Toast.MakeText(this, Erro, ToastLength.Short).Show();
                        }
                    }
                    else
                    {
                        if (await _Utils.VerificaCominicacaoServidorWebApi(this, _PropriedadesGlobais.Configuracoes.FConfigServidorWebApi, 3))
                        {
                            _PropriedadesGlobais.Configuracoes.FServidorWebApi = _PropriedadesGlobais.Configuracoes.FConfigServidorWebApi;
                            conectaServidor = true;
                        }
                        else
                        {
                            _PropriedadesGlobais.Configuracoes.FServidorWebApi = _PropriedadesGlobais.Configuracoes.FConfigServidorWebApiLocal;
                            conectaServidor = false;
                        }

                        string Erro = string.Empty;
                        _mdConfiguracoes.SalvaTipoUltimoAcesso(ref Erro, _PropriedadesGlobais.Configuracoes.UltimoAcesso.Externo);
                        if (!string.IsNullOrWhiteSpace(Erro))
                        {
                            Toast.MakeText(this, Erro, ToastLength.Short).Show();
                        }
                    }

                    // Failures while registering or syncing are caught here, shown as a toast, and
                    // do not stop the flag from being set below.
                    try
                    {
                        if (conectaServidor)
                        {
                            MobilesDataService _MobileDataService = new MobilesDataService();
                            // An empty list for this device serial means the server has no record
                            // of it, so a new one is created.
                            if ((await _MobileDataService.GetMobilesAsync(_PropriedadesGlobais.FSerieDispositivo)).Count == 0)
                            {
                                // The new record is inactive, with zero ids and disabled options.
                                // Its price type is "VAREJO", and its name is "Sem Nome" when the
                                // device has no name.
                                Mobiles mobiles = new Mobiles();
                                mobiles.Ativo = false;
                                mobiles.EmpresaId = 0;
                                mobiles.EmpresaNome = "";
                                mobiles.ContaEstId = 0;
                                mobiles.ClienteCidadeID = 0;
                                mobiles.SerieDispositivo = _PropriedadesGlobais.FSerieDispositivo;
                                mobiles.NomeDispositivo = string.IsNullOrEmpty(_PropriedadesGlobais.FNomeDispositivo) ? "Sem Nome" : _PropriedadesGlobais.FNomeDispositivo;
                                mobiles.TipoPreco = "VAREJO";
                                mobiles.ComprometerEstoque = false;
                                mobiles.ComprometerEstoqueDias = 0;
                                mobiles.BloquearAlteracaoVendedor = false;
                                mobiles.UsaVendedorPreferencial = false;
                                mobiles.BloquearVendaItemEmUmClique = false;
                                mobiles.VisualizarTitulosClientes = false;
                                mobiles.RegistrarLocalizacaoVenda = false;
                                mobiles.ExigirCliente = false;
                                mobiles.VrLimiteVenda = 0;
                                mobiles.FormasPagIds = string.Empty;

                                //Se estiver conectado e não tiver dispositivo entra no modo de teste no servidor WebApi
                                await _MobileDataService.AddMobile(mobiles);
                            }

                            // Runs whenever the server answered, whether or not a record was just
                            // added. Settings are then reloaded from local storage.
                            mdSincronizacao db = new mdSincronizacao();
                            await db.SincronizaMobiles(this);
                        }

                        _mdConfiguracoes.FiltraConfiguracoes();
                    }
                    catch (Exception e)
                    {
                        Toast.MakeText(this, e.Message, ToastLength.Long).Show();
                    }

                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                    // Set even when the server did not answer, so no other check runs until
                    // AtualizaInformacoesDispositivo clears the flag. An exception outside the
                    // inner try skips this line, leaving the flag false.
                    booVerificouDispositivo = true;
                }
                finally
                {
                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                }
            }
        }
        /// <summary>
        /// Returns true only when someone is logged in. Otherwise it shows a new LoginFragment and
        /// returns false immediately. The action that asked for login is not resumed, so the user
        /// must tap again after logging in.
        /// </summary>
        private bool VerificaLoginSistema()
        {
            if (_PropriedadesGlobais.Login.Logado)
                return true;
            else
            {
                FragmentTransaction transaction = FragmentManager.BeginTransaction();
                LoginFragment LoginFragment = new LoginFragment();
                LoginFragment.DialogClosed += _LoginFragment_DialogClosed;
                LoginFragment.Show(transaction, "Dialog fragment");
                return false;
            }
        }
        /// <summary>
        /// Called when the login dialog closes. Only an Ok result logs the user in.
        /// </summary>
        private void _LoginFragment_DialogClosed(object sender, DialogEventArgs e)
        {
            if (e.FResult == Result.Ok)
            {
                // Stores the user's id, name, level, maximum discount and commission in global
                // state and updates the drawer title.
                SetaDadosUsuario(true, e.FUsuarioID, e.FNomeUsuario, e.FNivelUsuario, e.FDescontoMaximo, e.FComissao);

                //Verifica o dispositivo no servidor e salva as configurações e informações no device e pega atualizações de preços, vendas, etc
                AtualizaInformacoesDispositivo();

                // Neither this Task nor the remittance check below is awaited. Both continue in
                // the background alongside the device verification started just above.
                SincronizaDadosAutomatico();

                //Exibe mensagens
                ExistemVendaEmAberto(true);

                // Verifica se a nota foi finalizada para dar baixa na NF.
                EncerraNotaFiscalRemessaAsync();
            }
        }
        /// <summary>
        /// Syncs each enabled module when the server responds to the check called with 1. No
        /// response closes the dialog and does nothing more, with no message. Device information is
        /// refreshed before and after the module syncs, and any exception becomes a long toast.
        /// </summary>
        private async Task SincronizaDadosAutomatico()
        {
            ProgressDialog dialogServidor = _Utils.Loading.ProgressDialogWaitMsgShow(this);

            try
            {
                // The first dialog covers the reachability check. On success it is swapped for one
                // with the sync message. The outer finally closes it again harmlessly.
                if (await _Utils.VerificaCominicacaoServidorWebApi(this, null, 1))
                {
                    _Utils.Loading.ProgressDialogWaitMsgClose(dialogServidor);
                    ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, "Sincronizando dados.\nPor favor, aguarde...");

                    AtualizaInformacoesDispositivo();

                    try
                    {
                        mdSincronizacao _mdSincronizacao = new mdSincronizacao();
                        // Sales data syncs only with orders enabled, and service-order data only
                        // with OS enabled.
                        if (_PropriedadesGlobais.ConfigMobile.FUsarPedido)
                        {
                            await _mdSincronizacao.SincronizaFormasPagamento(this);
                            await _mdSincronizacao.SincronizaVendas(this, null, 0, 1);
                        }

                        if (_PropriedadesGlobais.ConfigMobile.FUsarOS)
                        {
                            await _mdSincronizacao.SincronizaOrdemServicoProcolo(this);
                            await _mdSincronizacao.SincronizaOrdemServico(this);
                        }

                        // Remittance stock and output invoices sync only when an invoice id above
                        // zero is linked.
                        if (_PropriedadesGlobais.ConfigMobile.FUsarNFRemessa && _PropriedadesGlobais.ConfigMobile.FNF_ID > 0)
                        {
                            await _mdSincronizacao.SincronizaEstoqueNotaFiscalRemessa(this);
                            await _mdSincronizacao.SincronizaNotaFiscalSaida(this);
                        }
                    }
                    finally
                    {
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                    }

                    AtualizaInformacoesDispositivo();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Erro ao sincornizar os dados automático: " + ex.Message, ToastLength.Long).Show();
            }
            finally
            {
                _Utils.Loading.ProgressDialogWaitMsgClose(dialogServidor);
            }
        }
        /// <summary>
        /// Writes the login fields into shared global state, which every VerificaLoginSistema and
        /// privilege check reads. It also sets the drawer user title: the name when logged in, the
        /// disconnected text otherwise.
        /// </summary>
        private void SetaDadosUsuario(bool ALogado, long AUsuarioID, string AUsuarioNome, string ANivelUsuario, decimal ADescontoMaximo, decimal AComissao)
        {
            _PropriedadesGlobais.Login.Logado = ALogado;
            _PropriedadesGlobais.Login.UsuarioID = AUsuarioID;
            _PropriedadesGlobais.Login.UsuarioNome = AUsuarioNome;
            _PropriedadesGlobais.Login.NivelUsuario = ANivelUsuario;
            _PropriedadesGlobais.Login.DescontoMaximo = ADescontoMaximo;
            _PropriedadesGlobais.Login.Comissao = AComissao;

            if (ALogado)
            {
                mnu_usuario.SetTitle(AUsuarioNome);
            }
            else
            {
                mnu_usuario.SetTitle(GetString(Resource.String.ActivityMainTextoUsuarioDesconectado));
            }
        }
        /// <summary>
        /// Returns true only when the open-sales query finds rows and their total through the ref
        /// parameter is above zero. Example: two open sales totalling 0 give false. With ExibeMsg
        /// set, it also offers to open the open-sales list.
        /// </summary>
        private bool ExistemVendaEmAberto(bool ExibeMsg)
        {
            decimal vTotalGeral = 0; //Valor não será exibido

            List<VENDAS> vVendas = new List<VENDAS>();

            mdLocVendas config = new mdLocVendas();
            config.FiltraVendas(vVendas, true, false, true, string.Empty, ref vTotalGeral);

            if (vVendas.Count > 0)
            {
                if (vTotalGeral > 0)
                {
                    if (ExibeMsg)
                    {
                        var alert = new Android.App.AlertDialog.Builder(this);
                        alert.SetCancelable(false); //impede de clicar fora e fecha o alert
                        // FModoTrabalho is inserted as text into the title and message, so the
                        // wording follows the configured work mode.
                        alert.SetTitle("Existe " + _PropriedadesGlobais.ConfigMobile.FModoTrabalho + " em aberto!");
                        alert.SetMessage("Conclua os " + _PropriedadesGlobais.ConfigMobile.FModoTrabalho + " ou exclua para as quantidades voltarem ao seu estoque disponível.\nDeseja visualizar?");
                        alert.SetNegativeButton("Não", (senderAlert, args) => { return; });
                        alert.SetPositiveButton("Exibir", (senderAlert, args) =>
                        {
                            var intent = new Intent(this, typeof(LocVendasActivity));
                            intent.PutExtra(_DradaRexPutExtras.LocVendasActivity.FLocVendasEmAberto, "SIM");
                            this.StartActivity(intent);
                        });
                        alert.Show();
                    }

                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Returns true when any row from this query has TRANSMITIDO false. Example: three rows
        /// with one untransmitted gives true.
        /// </summary>
        private bool ExistemVendaSemTransmissaoServidor(bool ExibeMsg)
        {
            decimal vTotalGeral = 0; //Valor não será exibido

            List<VENDAS> vVendas = new List<VENDAS>();

            mdLocVendas config = new mdLocVendas();
            config.FiltraVendas(vVendas, false, false, true, string.Empty, ref vTotalGeral);

            if (vVendas.Count > 0)
            {
                if (vVendas.Where(c => c.TRANSMITIDO == false).Count() > 0)
                {
                    if (ExibeMsg)
                    {
                        var alert = new Android.App.AlertDialog.Builder(this);
                        alert.SetCancelable(false); //impede de clicar fora e fecha o alert
                        alert.SetTitle("Atenção!");
                        alert.SetMessage("Existe " + _PropriedadesGlobais.ConfigMobile.FModoTrabalho + " que não foram enviadas para o servidor!\nDeseja enviar agora?");

                        alert.SetNegativeButton("Não", (senderAlert, args) => { return; });
                        // The button handler is async. It syncs sales only after the server
                        // answers the check called with 10, and otherwise shows a toast.
                        alert.SetPositiveButton("Enviar agora", async (senderAlert, args) =>
                        {
                            if (!await _Utils.VerificaCominicacaoServidorWebApi(this, null, 10))
                            {
                                Toast.MakeText(this, "Sem conexão com o servidor!", ToastLength.Long).Show();
                            }
                            else
                            {
                                mdSincronizacao db = new mdSincronizacao();
                                await db.SincronizaVendas(this, null, 0, 1);
                            }
                        });

                        alert.Show();
                    }

                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// retorna true se nota for encerrada.
        /// </summary>
        private async Task<bool> EncerraNotaFiscalRemessaAsync()
        {
            if (_PropriedadesGlobais.ConfigMobile.FUsarNFRemessa && _PropriedadesGlobais.ConfigMobile.FNF_ID > 0)
            {
                // Messages are off, so these checks only block closing without telling the user
                // why.
                if (ExistemVendaEmAberto(false))
                {
                    return false;
                }

                if (ExistemVendaSemTransmissaoServidor(false))
                {
                    return false;
                }

                //Validado: Aqui verifica se tem estoque positivo na nota remessa
                if (QuantidadeEstoqueDisponivelNotaRemessa() > 0)
                {
                    return false;
                }

                if (await _Utils.VerificaCominicacaoServidorWebApi(this, null, 10))
                {
                    // The sync may bring newer stock figures, so the sum is checked again before
                    // offering to close.
                    await SincronizaDadosAutomatico();

                    //Tem estoque na nota
                    if (QuantidadeEstoqueDisponivelNotaRemessa() > 0)
                    {
                        return false;
                    }

                    // Not cancelable and has a single OK button, so the release always runs once
                    // the dialog is dismissed.
                    var alert = new Android.App.AlertDialog.Builder(this);
                    alert.SetCancelable(false); //impede de clicar fora e fecha o alert
                    alert.SetTitle("Faturamento encerrado!");
                    alert.SetMessage("Todos os produtos foram faturados, a nota fiscal será encerrada.");
                    alert.SetPositiveButton("OK", async (senderAlert, args) =>
                    {
                        ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, "Encerrando nota fiscal.\nPor favor, aguarde...");
                        try
                        {
                            var _MobilesDataService = new MobilesDataService();
                            // Releases the invoice held by this device serial. Only a true result
                            // shows the success message and refreshes device information. A false
                            // result only closes the dialog.
                            if (await _MobilesDataService.LiberaNotaFiscalRemessaDispositivo(_PropriedadesGlobais.FSerieDispositivo))
                            {
                                _Utils.ExibeMsgUsuario(this, "Informação", "Nota fiscal encerrada com sucesso!");
                                AtualizaInformacoesDispositivo();
                            }
                        }
                        catch (Exception ex)
                        {
                            Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                        }
                        finally
                        {
                            _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                        }
                    });
                    alert.Show();
                }

                return true;
            }

            return false;
        }
        /// <summary>
        /// Sums ESTOQUE_ATUAL over every product returned by an empty filter. Negative values
        /// offset positive ones. Example: quantities 2, 0 and -1 sum to 1, which is above zero, so
        /// EncerraNotaFiscalRemessaAsync keeps the invoice open.
        /// </summary>
        private decimal QuantidadeEstoqueDisponivelNotaRemessa()
        {
            List<ESTOQUE> vEstoque = new List<ESTOQUE>();
            new mdLocProdutos().FiltraProdutos(vEstoque, string.Empty);

            return vEstoque.Sum(c => c.ESTOQUE_ATUAL);
        }

        /// <summary>
        /// Builds and prints a 32-character-wide report comparing the remittance invoice quantities
        /// with the quantities billed in sales, per stock id. Errors become a short toast, and the
        /// connection closes in finally.
        /// </summary>
        private async void ImprimeNotaFiscalRemessa()
        {
            SQLiteConnection connDB = _DradaRexDB.ConectaBancoSqlite();
            try
            {
                StringBuilder vImpressao = new StringBuilder();

                // FirstOrDefault gives null when no header matches FNF_ID. The header lines below
                // then throw, and the catch shows the error toast.
                NOTA_FISCAL_SAIDA objNotaFiscal = connDB.Table<NOTA_FISCAL_SAIDA>().Where(c => c.NF_ID == _PropriedadesGlobais.ConfigMobile.FNF_ID).FirstOrDefault();

                // Groups the invoice items by stock id and totals each group's quantity. itensNota
                // and vendas are deferred queries: they run during the loop and totals below,
                // while the connection is still open. vendas runs again for every invoice row.
                var itensNota = connDB.Table<NOTA_FISCAL_SAIDA_ITENS>()
                    .AsEnumerable()
                    .Where(c => c.NF_ID == _PropriedadesGlobais.ConfigMobile.FNF_ID)
                    .Select(table => new { table, Columns = new { table.ESTOQUE_ID } })
                    .GroupBy(t => t.Columns)
                    .Select(t => new { EstoqueID = t.Key.ESTOQUE_ID, Quantidade = t.Sum(p => p.table.QUANTIDADE) });

                // Only sale items that are not cancelled and are linked to the same invoice count
                // as billed.
                var vendas = connDB.Table<VENDAS_ITENS>()
                    .Where(c => c.NF_ID == _PropriedadesGlobais.ConfigMobile.FNF_ID && c.CANCELADO == false)
                    .Select(table => new { table, Columns = new { table.ESTOQUE_ID } })
                    .GroupBy(t => t.Columns)
                    .Select(t => new { EstoqueID = t.Key.ESTOQUE_ID, Quantidade = t.Sum(p => p.table.QUANTIDADE) });

                vImpressao.AppendLine(_Utils.SemAcentos(_PropriedadesGlobais.ConfigMobile.FEmpresaFantasia));
                vImpressao.AppendLine(_Utils.SemAcentos(_PropriedadesGlobais.ConfigMobile.FEmpresaNome));
                vImpressao.AppendLine($"{_PropriedadesGlobais.ConfigMobile.FEmpresaCNPJ}");
                vImpressao.AppendLine(_Utils.SemAcentos($"{_PropriedadesGlobais.ConfigMobile.FEmpresaEndereco}, {_PropriedadesGlobais.ConfigMobile.FEmpresaNumero} - {_PropriedadesGlobais.ConfigMobile.FEmpresaBairro} {_PropriedadesGlobais.ConfigMobile.FEmpresaCidade} - {_PropriedadesGlobais.ConfigMobile.FEmpresaCidadeUF}"));
                vImpressao.AppendLine($"Telefone: {_PropriedadesGlobais.ConfigMobile.FEmpresaTelefone}");
                vImpressao.AppendLine($"Numero: {objNotaFiscal.NUMERO} Serie: {objNotaFiscal.SERIE}");
                vImpressao.AppendLine($"Chave: {objNotaFiscal.CHAVE}");

                // 32 dashes match the column widths 10 + 11 + 11 used below.
                vImpressao.AppendLine("".PadLeft(32, '-'));

                // Stock id is left-aligned in 10 characters; the NF and billed columns are
                // right-aligned in 11 each.
                vImpressao.AppendLine("Estoque Id".PadRight(10, ' ') + "NF".PadLeft(11, ' ') + "Faturado".PadLeft(11, ' '));

                vImpressao.AppendLine("".PadLeft(32, '-'));

                foreach (var itemNota in itensNota)
                {
                    vImpressao.AppendLine(
                        $"{itemNota.EstoqueID}".PadRight(10, ' ') +
                        $"{_Utils.FormatCasasQuantidades(itemNota.Quantidade)}".PadLeft(11, ' ') +
                        $"{_Utils.FormatCasasQuantidades(vendas.Where(c => c.EstoqueID == itemNota.EstoqueID).Sum(c => c.Quantidade))}".PadLeft(11, ' '));
                }

                vImpressao.AppendLine("".PadLeft(32, '-'));

                // The billed total sums every sale item, including stock ids that are not on the
                // invoice and so have no row above.
                vImpressao.AppendLine(
                        $"Total:".PadRight(10, ' ') +
                        $"{_Utils.FormatCasasQuantidades(itensNota.Sum(c => c.Quantidade))}".PadLeft(11, ' ') +
                        $"{_Utils.FormatCasasQuantidades(vendas.Sum(c => c.Quantidade))}".PadLeft(11, ' '));

                vImpressao.AppendLine("");
                // The print time uses the dd/MM/yyyy HH:mm:ss format, followed by blank lines at
                // the end of the text.
                vImpressao.AppendLine($"Impresso em: {String.Format("{0:dd/MM/yyyy HH:mm:ss}", DateTime.Now)}");
                vImpressao.AppendLine("");
                vImpressao.AppendLine("");
                vImpressao.AppendLine("");
                vImpressao.AppendLine("");

                // Sent as one left-aligned monospace block at size _10, so the padded columns line
                // up.
                await _Impressao.ImprimirAsync(vImpressao.ToString(), string.Empty, false, false, false, _Impressao.Alinhamento.LEFT, _Impressao.Tamanho._10, _Impressao.Fontes.MONOSPACE);
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, $"Error: {ex.Message}", ToastLength.Short).Show();
            }
            finally
            {
                // Runs after the deferred queries have been enumerated, so the connection outlives
                // every read above.
                connDB.Close();
            }
        }

        #endregion
        #endregion
    }
}
