/*
 * Lists locally stored sales, or orçamentos when booOrcamento is set, filtered to open or
 * processed records as the launching Intent chooses. A long press on a row offers edit, delete,
 * print or send for that record. OnCreate reads the Intent extras first, because the toolbar
 * title, the context menu and the filter all depend on booLocVendasEmAberto and booOrcamento.
 * ListaVendas passes the shared tblVendas list to the filter and binds a new adapter over it, so a
 * row's position in the ListView is its index in tblVendas. Search typing, deletions, sends and
 * returns from child activities all call ListaVendas again to refresh the rows and the totals.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.module;
using System;
using System.Collections.Generic;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Vendas", Theme = "@style/Theme.TemaPrincipal")]
    public class LocVendasActivity : AppCompatActivity
    {
        /// <summary>
        /// Each row's position matches its index in tblVendas, which OnContextItemSelected relies
        /// on to find the tapped record.
        /// </summary>
        ListView lstVendas;
        /// <summary>
        /// Assigned only in OnCreateOptionsMenu, so it stays null until the options menu has been
        /// built; its Query re-applies the current search after an edit or delete.
        /// </summary>
        Android.Support.V7.Widget.SearchView mnu_consulta;
        TextView txtQuantRegistros;
        TextView txtQuantTotalVendas;
        /// <summary>
        /// Shown only when the mobile work mode is NFCe, otherwise collapsed with Gone.
        /// </summary>
        LinearLayout linearLayoutInfoNFCe;

        /// <summary>
        /// Performs the filtering and the deletion; one instance serves the whole screen.
        /// </summary>
        mdLocVendas _mdLocVendas = new mdLocVendas();
        /// <summary>
        /// The one list instance handed to FiltraVendas on every ListaVendas call and shown by the
        /// adapter.
        /// </summary>
        List<_DradaRexDBTables.VENDAS> tblVendas = new List<_DradaRexDBTables.VENDAS>();

        /// <summary>
        /// Context-menu item ids that OnContextItemSelected compares ItemId against, so each must
        /// stay distinct.
        /// </summary>
        private const int intMnuEditar = 0;
        private const int intMnuExcluir = 1;
        private const int intMnuImprimir = 2;
        private const int intMnuEnviar = 3;

        /// <summary>
        /// The true default is always overwritten in OnCreate: any extra other than exactly "SIM",
        /// including a missing one, yields false.
        /// </summary>
        private bool booLocVendasEmAberto = true;
        private bool booOrcamento;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_local_vendas);

            // Must run before DefineToolBar and ListaVendas, since both read the flags it sets.
            CarregaParametrosGetString();
            DefineToolBar();
            DefineObjetos();
            // First load uses an empty search text, since the search view does not exist yet.
            ListaVendas("");
        }
        private void CarregaParametrosGetString()
        {
            booLocVendasEmAberto = Intent.GetStringExtra(_DradaRexPutExtras.LocVendasActivity.FLocVendasEmAberto) == "SIM";
            // A missing or blank extra becomes "false"; other text goes to Convert.ToBoolean,
            // which accepts "True" or "False" in any case, as bool.ToString writes them, and
            // throws FormatException on anything else.
            booOrcamento = Convert.ToBoolean(string.IsNullOrWhiteSpace(Intent.GetStringExtra(_DradaRexPutExtras.LocVendasActivity.FOrcamento))? "false": Intent.GetStringExtra(_DradaRexPutExtras.LocVendasActivity.FOrcamento));
        }
        
        private void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            // Ativando o botão de retorno
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            // Two flags pick one of four titles, e.g. booOrcamento false and booLocVendasEmAberto
            // true gives titulo_vendas_abertas.
            if (booOrcamento)
            {
                if (booLocVendasEmAberto)
                {
                    Title = GetString(Resource.String.titulo_orcamentos_abertos);
                }
                else
                {
                    Title = GetString(Resource.String.titulo_orcamentos_processados);
                }
            }
            else
            {
                if (booLocVendasEmAberto)
                {
                    Title = GetString(Resource.String.titulo_vendas_abertas);
                }
                else
                {
                    Title = GetString(Resource.String.titulo_vendas_processadas);
                }
            }

        }

        private void DefineObjetos()
        {
            lstVendas = FindViewById<ListView>(Resource.Id.lstVendas);
            // Without this registration a long press on a row would not reach OnCreateContextMenu.
            RegisterForContextMenu(lstVendas);

            linearLayoutInfoNFCe = FindViewById<LinearLayout>(Resource.Id.linearLayoutInfoNFCe);
            linearLayoutInfoNFCe.Visibility = _PropriedadesGlobais.ConfigMobile.FModoTrabalhoMobile == _PropriedadesGlobais.ConfigMobile.ModoTrabalho.NFCe ? ViewStates.Visible : ViewStates.Gone;

            txtQuantRegistros = FindViewById<TextView>(Resource.Id.txtQuantRegistros);
            txtQuantTotalVendas = FindViewById<TextView>(Resource.Id.txtQuantTotalVendas);
        }

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            if (v.Id == Resource.Id.lstVendas)
            {
                // Open records offer Editar, Excluir and Imprimir; processed ones offer Imprimir
                // and Enviar, so Excluir and Enviar never appear in the same menu.
                if (booLocVendasEmAberto)
                {
                    menu.SetHeaderTitle("Selecione uma opção:");
                    menu.SetHeaderIcon(Resource.Drawable.baseline_menu_white_36);
                    menu.Add(0, intMnuEditar, 0, "Editar");
                    menu.Add(0, intMnuExcluir, 0, "Excluir");
                    menu.Add(0, intMnuImprimir, 0, "Imprimir");
                }
                else
                {
                    menu.SetHeaderTitle("Selecione uma opção:");
                    menu.SetHeaderIcon(Resource.Drawable.baseline_menu_white_36);
                    menu.Add(0, intMnuImprimir, 0, "Imprimir");
                    menu.Add(0, intMnuEnviar, 0, "Enviar");
                }
            }
        }
        public override bool OnContextItemSelected(IMenuItem item)
        {
            // Position is the index of the long-pressed row, used directly as an index into
            // tblVendas.
            AdapterView.AdapterContextMenuInfo info = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;

            // The id is captured now so the dialog callbacks below act on the tapped record even
            // if tblVendas is reloaded before they run.
            long intVendaID = tblVendas[info.Position].VENDAS_ID;


            // Editing needs the permission check to pass; request code 0 makes OnActivityResult
            // reload the list on return.
            if (item.ItemId == intMnuEditar && _Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_AlterarVendasEmAberto, _PropriedadesGlobais.Login.UsuarioID, this))
            {
                Intent intent = new Intent(this, typeof(VendasActivity));
                intent.PutExtra(_DradaRexPutExtras.VendasActivity.FVendaID, intVendaID.ToString());
                intent.PutExtra(_DradaRexPutExtras.VendasActivity.FOrcamento, booOrcamento.ToString());
                StartActivityForResult(intent, 0);
            }
            // Permission is checked only after the user confirms; the list is reloaded with the
            // current search only when ExcluiVenda returns true, and strRetorno is shown as a
            // toast either way.
            if (item.ItemId == intMnuExcluir)
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                alert.SetCancelable(false);
                alert.SetTitle("Confirmação");
                alert.SetMessage("Deseja realmente excluir a venda");
                alert.SetPositiveButton("Excluir", (senderAlert, args) =>
                {
                    if(_Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_ExcluirVendasAbertas, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        string strRetorno = string.Empty;
                        if (_mdLocVendas.ExcluiVenda(intVendaID, booOrcamento, ref strRetorno))
                        {
                            ListaVendas(mnu_consulta.Query);
                        }
                        Toast.MakeText(this, strRetorno, ToastLength.Short).Show();
                    }
                });
                alert.SetNegativeButton("Cancelar", (senderAlert, args) =>
                {
                    Toast.MakeText(this, "Cancelado!", ToastLength.Short).Show();
                });

                Dialog dialog = alert.Create();
                dialog.Show();
            }
            if (item.ItemId == intMnuImprimir)
            {
                // Direct printing prints on the device at 32 columns without leaving this screen;
                // otherwise VendasImpActivity opens with request code 0, so the list reloads on
                // return.
                if (_PropriedadesGlobais.ConfigImpressao.FTipoImpressao == _PropriedadesGlobais.ConfigImpressao.TipoImpressao.ImpressaoDireta)
                {
                    _ImpVenda impVenda = new _ImpVenda();
                    impVenda.ImpVendaImpressoraDispositivo32Colunas(intVendaID);
                }
                else
                {
                    Intent intent = new Intent(this, typeof(VendasImpActivity));
                    intent.PutExtra(_DradaRexPutExtras.VendasImpActivity.FVendaID, intVendaID.ToString());
                    StartActivityForResult(intent, 0);
                }
            }
            if (item.ItemId == intMnuEnviar)
            {
                // Records already flagged TRANSMITIDO get only a toast and no send dialog.
                if(tblVendas[info.Position].TRANSMITIDO)
                {
                    if(booOrcamento)
                    {
                        Toast.MakeText(this, "Orçamento já foi enviada anteriormente.", ToastLength.Short).Show();
                    }
                    else
                    {
                        Toast.MakeText(this, "Venda já foi enviada anteriormente.", ToastLength.Short).Show();
                    }
                }
                else
                {
                    //// Enviar vendas.
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                    alert.SetCancelable(false);
                    alert.SetTitle("Confirmação");
                    if(booOrcamento)
                    {
                        alert.SetMessage("Deseja enviar o orçamento?");
                    }
                    else
                    {
                        alert.SetMessage("Deseja enviar a venda?");
                    }
                    // The positive button is labelled "Não" and only closes the dialog; the
                    // neutral "Sim" button performs the send.
                    alert.SetPositiveButton("Não", (senderAlert, args) =>
                    {
                    });

                    // Checks that the web API server answers, then syncs only this record's id;
                    // the success toast appears only when SincronizaVendas returns true.
                    alert.SetNeutralButton("Sim", async (senderAlert, args) =>
                    {
                        string strRetorno = string.Empty;
                        if(await _Utils.VerificaCominicacaoServidorWebApi(this))
                        {
                            module.mdSincronizacao _mdSincronizacao = new module.mdSincronizacao();
                            if(await _mdSincronizacao.SincronizaVendas(this, null, intVendaID))
                            {
                                if (booOrcamento)
                                {
                                    Toast.MakeText(this, "Orçamento enviado com sucesso!", ToastLength.Long).Show();
                                }
                                else
                                {
                                    Toast.MakeText(this, "Venda enviada com sucesso!", ToastLength.Long).Show();
                                }
                            }
                           
                        }
                        else
                        {
                            Toast.MakeText(this, "Não obtivemos comunicação com o servidor.", ToastLength.Long).Show();
                        }
                        // Runs after every attempt, sent or not, and reloads with an empty search
                        // text, dropping whatever the search field holds.
                        ListaVendas(string.Empty);
                    });

                    alert.Show();
                }
            }

            // Every selection is reported as handled, including ids none of the branches match.
            return true;
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.toolbar_consulta, menu);

            View view = MenuItemCompat.GetActionView(menu.FindItem(Resource.Id.mnu_consulta));
            // GetActionView returns a Java-side view, so JavaCast is needed to reach the
            // SearchView type and its events.
            mnu_consulta = view.JavaCast<Android.Support.V7.Widget.SearchView>();
            // From here on each keystroke in the search field re-runs ListaVendas.
            mnu_consulta.QueryTextChange += Mnu_consulta_QueryTextChange;

            return base.OnCreateOptionsMenu(menu);
        }

        private void Mnu_consulta_QueryTextChange(object sender, Android.Support.V7.Widget.SearchView.QueryTextChangeEventArgs e)
        {
            ListaVendas(e.NewText);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Botão voltar
                case Android.Resource.Id.Home:
                    this.Finish();
                    return true;
                // A new record opens in the current mode (sale or orçamento); request code 0
                // reloads the list when it returns.
                case Resource.Id.mnu_nova_venda:
                    // Nova venda
                    if(_Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_Acessar, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        Intent intent = new Intent(this, typeof(VendasActivity));
                        intent.PutExtra(_DradaRexPutExtras.VendasActivity.FOrcamento, booOrcamento.ToString());
                        StartActivityForResult(intent,0);
                    }
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        #region Metodos_Locais

        /// <summary>
        /// Lista vendas
        /// </summary>
        /// <param name="ATextoPesquisa"></param>
        private void ListaVendas(string ATextoPesquisa)
        {
            decimal decSoma = 0;
            // FiltraVendas fills tblVendas and returns the sum through decSoma, so decSoma must
            // start at zero on every call.
            _mdLocVendas.FiltraVendas(tblVendas, booLocVendasEmAberto, booOrcamento, true, ATextoPesquisa, ref decSoma);
            // A fresh adapter over tblVendas is built on every call instead of notifying the
            // previous one.
            LocVendasCustomAdapter _VendasCustomAdapter = new LocVendasCustomAdapter(this, tblVendas);
            lstVendas.Adapter = _VendasCustomAdapter;

            // Both labels reflect the filtered list, e.g. three matching records summing 150.5
            // show "Vendas: 3" and the formatted total of 150.5.
            txtQuantRegistros.Text = "Vendas: " + tblVendas.Count;
            txtQuantTotalVendas.Text = "Total: " + _Utils.FormatCasasValoresTotais(decSoma);
        }

        #endregion

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Every StartActivityForResult call here uses request code 0, so any return from edit,
            // print or new reloads the list whatever the result code.
            if (requestCode == 0)
            {
                // If re-applying the current search throws, for instance while mnu_consulta is
                // still null, the list reloads with an empty search text instead.
                try
                {
                    ListaVendas(mnu_consulta.Query);
                }
                catch (Exception)
                {
                    ListaVendas(string.Empty);
                }
            }
        }
    }
}
