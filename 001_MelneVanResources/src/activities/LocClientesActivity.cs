/*
 * Searches and lists stored customers and acts on them in one of two modes chosen by a launch
 * extra. In selection mode a tap copies every field of the tapped customer into result extras and
 * closes the screen, so the caller receives the chosen customer for a sale. In either mode a long
 * press opens a context menu to edit, delete, view open titles or view sales of that customer,
 * with edit and delete gated by user permissions. The list starts empty and is filled by
 * ListaClientes only when a search is submitted or after a successful edit or delete. Adapter
 * positions index directly into tblClientes, which ListaClientes refills and rebinds.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Support.V7.App;

using MelneVan.Resources.models;
using MelneVan.Resources.module;
using MelneVan.Resources.service;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Clientes", Theme = "@style/Theme.TemaPrincipal")]
    public class LocClientesActivity : AppCompatActivity
    {
        #region Constants menu principal
        /// <summary>
        /// These constants are the item IDs added in OnCreateContextMenu and matched in
        /// OnContextItemSelected; they must stay distinct.
        /// </summary>
        const int intMnuEditar = 0;
        const int intMnuExcluir = 1;
        const int intMnuVerTitulos = 2;
        const int intMnuVerVendas = 3;
        #endregion

        mdLocClientes _mdLocClientes = new mdLocClientes();
        /// <summary>
        /// Rows are filled by ListaClientes, and item positions reported by the list view index
        /// into this list, so the two must always be rebuilt together.
        /// </summary>
        private List<_DradaRexDBTables.CLIENTES> tblClientes = new List<_DradaRexDBTables.CLIENTES>();

        private ListView lstClientes;
        private Android.Support.V7.Widget.SearchView mnu_consulta;
        private TextView txtQuantRegistros;
        private TextView txtInformacaoConsulta;
        /// <summary>
        /// True only when the caller asked for a customer to be selected; otherwise tapping a row
        /// does nothing.
        /// </summary>
        bool booSelecionaClienteVenda;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_loc_clientes);

            DefineToolBar();
            DefineObjetos();

            // A missing extra defaults to "NAO"; the comparison is case-insensitive through
            // ToUpper, so "sim" and "SIM" both enable selection mode.
            booSelecionaClienteVenda = (String.IsNullOrEmpty(Intent.GetStringExtra(_DradaRexPutExtras.LocClientesActivity.FSelecionaClienteVenda)) 
                ? "NAO" 
                : Intent.GetStringExtra(_DradaRexPutExtras.LocClientesActivity.FSelecionaClienteVenda)).ToUpper().Equals("SIM");

            // Focus goes to the list and the keyboard is closed so the search field does not open
            // the keyboard on entry.
            lstClientes.RequestFocus(FocusSearchDirection.Right);
            _Utils.FechaTeclado(this, lstClientes);
        }

        void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        void DefineObjetos()
        {
            txtQuantRegistros = FindViewById<TextView>(Resource.Id.txtQuantRegistros);
            txtInformacaoConsulta = FindViewById<TextView>(Resource.Id.txtInformacaoConsulta);
            
            // Monta a lista de clientes
            lstClientes = FindViewById<ListView>(Resource.Id.lstClientes);
            lstClientes.ItemClick += LstWClientes_ItemClick;
            // Registering the list enables the long-press menu built in OnCreateContextMenu.
            RegisterForContextMenu(lstClientes);
        }

        private void LstWClientes_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // In selection mode every value is sent as a string: numeric IDs through ToString, the
            // credit limit through FormataDecimalToText and the blocking flags as their boolean
            // text.
            if (booSelecionaClienteVenda)
            {
                // The Intent is only a carrier for the result data given to SetResult; it is not
                // used to start an activity.
                var result = new Intent(this, typeof(VendasActivity));
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteID, tblClientes[e.Position].CLIENTE_ID.ToString());
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteNome, tblClientes[e.Position].NOME_RAZAO);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteFantasia, tblClientes[e.Position].FANTASIA);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteCNPJ, tblClientes[e.Position].CNPJ);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteCPF, tblClientes[e.Position].CPF);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteRG, tblClientes[e.Position].RG);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteIE, tblClientes[e.Position].IE);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteEndereco, tblClientes[e.Position].ENDERECO);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteComplemento, tblClientes[e.Position].COMPLEMENTO);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteNumero, tblClientes[e.Position].NUMERO);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteBairro, tblClientes[e.Position].BAIRRO);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteCidadeID, tblClientes[e.Position].CIDADE_ID.ToString());
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteCidadeNome, tblClientes[e.Position].CIDADE);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteCidadeUF, tblClientes[e.Position].CIDADE_UF);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteCEP, tblClientes[e.Position].CEP);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteFone, tblClientes[e.Position].FONE);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteCelular, tblClientes[e.Position].CELULAR);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteTipoPreco, tblClientes[e.Position].TIPO_PRECO);
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteVrLimite, _Utils.FormataDecimalToText(tblClientes[e.Position].VR_LIMITE));
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteBloqueiaComprasComDebitosMesAnterior, tblClientes[e.Position].BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR.ToString());
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteBloqueiaComprasComDebitosVencidos, tblClientes[e.Position].BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS.ToString());

                // A null payment-method list is replaced with an empty string so the caller always
                // receives a non-null value.
                result.PutExtra(_DradaRexPutExtras.LocClientesActivity.FResultClienteFormaPagIDs, Convert.ToString(tblClientes[e.Position].FORMA_PAG_IDS == null ? string.Empty : tblClientes[e.Position].FORMA_PAG_IDS));

                SetResult(Result.Ok, result);
                this.Finish();
            }

        }

        // Cria um menu de contexto para mostrar os itens que vão aparecer quando o usuário pressionar e segurar algum
        // item da lista.
        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            // Only the customer list gets this menu; other views registered later would show
            // nothing.
            if (v.Id == Resource.Id.lstClientes)
            {
                AdapterView.AdapterContextMenuInfo info = (AdapterView.AdapterContextMenuInfo)menuInfo;
                menu.SetHeaderTitle("Selecione uma opção:");
                menu.SetHeaderIcon(Resource.Drawable.DataSync);

                menu.Add(0, intMnuEditar, 0, "Editar");
                menu.Add(0, intMnuExcluir, 0, "Excluir");
                menu.Add(0, intMnuVerTitulos, 0, "Visualizar títulos em aberto");
                menu.Add(0, intMnuVerVendas, 0, "Visualizar vendas do cliente");
            }
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            // The ID and name are read before branching because every option needs the
            // long-pressed customer, and the delete confirmation shows the name.
            AdapterView.AdapterContextMenuInfo info = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;

            long intClienteID = tblClientes[info.Position].CLIENTE_ID;
            string strClienteNome = tblClientes[info.Position].NOME_RAZAO;
            

            if (item.ItemId == intMnuEditar)
            {
                // Editing requires the Mobile_Clientes_Editar privilege for the logged-in user;
                // without it nothing opens from here.
                if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Clientes_Editar, _PropriedadesGlobais.Login.UsuarioID, this))
                {
                    Intent intent = new Intent(this, typeof(CadClientesActivity));
                    intent.PutExtra(_DradaRexPutExtras.CadClientesActivity.FClienteID, intClienteID.ToString());
                    // Request code 0 is shared with the Add action, so OnActivityResult refreshes
                    // the list for both.
                    StartActivityForResult(intent, 0);
                }
            }
            else if (item.ItemId == intMnuExcluir)
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                // The dialog cannot be dismissed by tapping outside, so the user must choose
                // Excluir or Cancelar.
                alert.SetCancelable(false);
                alert.SetTitle("Confirmação");
                alert.SetMessage("Deseja realmente excluir o cliente: " + strClienteNome);

                alert.SetPositiveButton("Excluir", (senderAlert, args) =>
                {
                    // Permission is checked only after confirmation, so a user without the
                    // privilege still sees the dialog first.
                    if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Clientes_Excluir, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        string strError = string.Empty;
                        if (_mdLocClientes.ExcluiCliente(intClienteID, ref strError))
                        {
                            // After a successful delete the list is reloaded with the current
                            // search text, so the removed customer disappears.
                            ListaClientes(mnu_consulta.Query);
                        }

                        // Shown whether or not the delete succeeded, with whatever message
                        // ExcluiCliente placed in strError.
                        Toast.MakeText(this, strError, ToastLength.Short).Show();
                    }
                    
                });

                alert.SetNegativeButton("Cancelar", (senderAlert, args) =>
                {
                    Toast.MakeText(this, "Cancelado!", ToastLength.Short).Show();
                });

                // Apresentar o diálogo
                Dialog dialog = alert.Create();
                dialog.Show();
            }
            else if (item.ItemId == intMnuVerTitulos)
            {
                // Viewing open titles depends on a global mobile configuration flag rather than a
                // per-user privilege.
                if (_PropriedadesGlobais.ConfigMobile.FVisualizarTitulosClientes)
                {
                    Intent intent = new Intent(this, typeof(LocClientesDebitosActivity));
                    intent.PutExtra(_DradaRexPutExtras.LocClientesDebitosActivity.FClienteID, intClienteID.ToString());
                    this.StartActivity(intent);
                }
                else
                {
                    Toast.MakeText(this, "Você não tem permissão para visualizar os títulos!" , ToastLength.Short).Show();
                }
            }
            else if (item.ItemId == intMnuVerVendas)
            {
                var intent = new Intent(this, typeof(viewVendasActivity));
                intent.PutExtra(_DradaRexPutExtras.viewVendasActivity.FClienteID, intClienteID.ToString());
                // Passes seller ID "0" together with the customer ID when opening the sales list.
                intent.PutExtra(_DradaRexPutExtras.viewVendasActivity.FVendedorID, "0");
                
                this.StartActivity(intent);
            }

            return true;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.pesquisarMenu, menu);
            View view = MenuItemCompat.GetActionView(menu.FindItem(Resource.Id.Mnu_Consulta));

            // The search view is kept in a field because later refreshes read its Query.
            mnu_consulta = view.JavaCast<Android.Support.V7.Widget.SearchView>();
            // Only submitting the query runs a search; typing alone does not filter the list.
            mnu_consulta.QueryTextSubmit += Mnu_consulta_QueryTextSubmit;
            
            return base.OnCreateOptionsMenu(menu);
        }

        private void Mnu_consulta_QueryTextSubmit(object sender, Android.Support.V7.Widget.SearchView.QueryTextSubmitEventArgs e)
        {           
            ListaClientes(e.Query);
        }


        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    this.Finish();
                    return true;
                case Resource.Id.Mnu_Adicionar:
                                      
                    // Creating a customer requires the Mobile_Clientes_Cadastrar privilege; the
                    // new screen opens without a customer ID.
                    if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Clientes_Cadastrar, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        Intent intent = new Intent(this, typeof(CadClientesActivity));
                        StartActivityForResult(intent, 0);
                    }
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void ListaClientes(String ATextoPesquisa)
        {
            // FiltraClientes receives tblClientes and the search text, and the adapter is then
            // rebuilt from the same list so positions match rows.
            _mdLocClientes.FiltraClientes(tblClientes, ATextoPesquisa);
            custom_adapter.LocClientesCustomAdapter adapter = new custom_adapter.LocClientesCustomAdapter(this, tblClientes);
            lstClientes.Adapter = adapter;

            txtQuantRegistros.Text = "Clientes: " + tblClientes.Count.ToString();
            // With no results the information text is shown and the list hidden; with results the
            // reverse.
            txtInformacaoConsulta.Visibility = tblClientes.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
            lstClientes.Visibility = tblClientes.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            switch (resultCode)
            {
                case Result.Ok:
                    // Request 0 covers both edit and add; any other result code is ignored here.
                    if (requestCode == 0)
                    {
                        // The list is refreshed only when a search was already entered; with an
                        // empty query it stays as it was.
                        if (mnu_consulta.Query != string.Empty)
                        {
                            ListaClientes(mnu_consulta.Query);
                        }
                    }
                break;
            }
        }
    }
}
