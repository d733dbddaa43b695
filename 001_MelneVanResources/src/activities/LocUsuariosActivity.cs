/*
 * Lists users shown as sellers, with search, long-press edit and delete, and a toolbar action to
 * add one. It also works as a picker. When started with the FSelecionaUsuarioVenda extra set to
 * SIM, tapping a row returns that user's ID, name and formatted commission to the caller and
 * closes. ListaUsuarios is the only path that fills tblUsuarios, through mdLocUsuarios, and it
 * rebuilds the adapter and empty-state views. OnCreate does not call it, so rows appear after a
 * search is submitted or a reload runs. Edit and add use request code 0, and a Result.Ok with that
 * code reloads only when the search box holds text.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.module;
using System;
using System.Collections.Generic;
using static MelneVan.Resources.module._DradaRexDBTables;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Vendedores", Theme = "@style/Theme.TemaPrincipal")]
    public class LocUsuariosActivity : AppCompatActivity
    {
        const int intMnuEditar = 0;
        const int intMnuExcluir = 1;
        ListView lstWUsuarios;
        Android.Support.V7.Widget.SearchView mnu_consulta;
        TextView txtInformacaoConsulta;
        /// <summary>
        /// True only in picker mode; read on every row tap.
        /// </summary>
        bool booSelecionaUsuarioVenda;

        mdLocUsuarios _mdLocUsuarios = new mdLocUsuarios();
        /// <summary>
        /// Rows behind the adapter; row positions from taps and from the context menu index into
        /// this list.
        /// </summary>
        List<USUARIOS> tblUsuarios = new List<USUARIOS>();
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.locUsuarios);

            DefineToolBar();
            DefineObjetos();
            // A missing extra becomes "NAO". The text is upper-cased before comparing, so "sim" or
            // "Sim" also turn picker mode on, and any other value leaves it off.
            booSelecionaUsuarioVenda = ((this.Intent.GetStringExtra(_DradaRexPutExtras.LocUsuariosActivity.FSelecionaUsuarioVenda) ?? "NAO").ToUpper().Equals("SIM")); //se não passar, padrao é NAO

            lstWUsuarios.RequestFocus(Android.Views.FocusSearchDirection.Right);
            _Utils.FechaTeclado(this, lstWUsuarios);
        }

        private void DefineToolBar()
        {
            Android.Support.V7.Widget.Toolbar llTop = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(llTop);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void DefineObjetos()
        {
            txtInformacaoConsulta = FindViewById<TextView>(Resource.Id.txtInformacaoConsulta);
            lstWUsuarios = FindViewById<ListView>(Resource.Id.lstUsuarios);
            // Taps are always routed to LstWUsuarios_ItemClick, but it acts only in picker mode.
            // Long presses go to the context menu in both modes.
            lstWUsuarios.ItemClick += LstWUsuarios_ItemClick;
            RegisterForContextMenu(lstWUsuarios);
        }

        private void LstWUsuarios_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Outside picker mode a tap does nothing.
            if (booSelecionaUsuarioVenda)
            {
                // The Intent only carries the result extras back through SetResult; the
                // VendasActivity class set on it is not started from here.
                Intent objIntent = new Intent(this, typeof(VendasActivity));
                objIntent.PutExtra(_DradaRexPutExtras.LocUsuariosActivity.FResultUsuarioID, tblUsuarios[e.Position].USUARIO_ID.ToString());
                objIntent.PutExtra(_DradaRexPutExtras.LocUsuariosActivity.FResultUsuarioNome, tblUsuarios[e.Position].NOME);
                // The commission goes back as text produced by _Utils.FormataDecimalToText, not as
                // a number.
                objIntent.PutExtra(_DradaRexPutExtras.LocUsuariosActivity.FResultUsuarioComissao, _Utils.FormataDecimalToText(tblUsuarios[e.Position].COMISSAO));

                // Result.Ok lets the caller tell a chosen user from a back press, which finishes
                // with a canceled result.
                SetResult(Android.App.Result.Ok, objIntent);
                Finish();
            }
        }

        #region LongClick

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            // Only the user list gets the Editar/Excluir items.
            if (v.Id == Resource.Id.lstUsuarios)
            {
                AdapterView.AdapterContextMenuInfo info = (AdapterView.AdapterContextMenuInfo)menuInfo;
                menu.SetHeaderTitle("Selecione uma opção:");
                menu.SetHeaderIcon(Resource.Drawable.gear_24);

                menu.Add(0, intMnuEditar, 0, "Editar");
                menu.Add(0, intMnuExcluir, 0, "Excluir");
            }
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            AdapterView.AdapterContextMenuInfo info = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;

            // The pressed row's ID and name are read before the dialog opens, so the delete lambda
            // uses these captured values.
            long intUsuarioID = tblUsuarios[info.Position].USUARIO_ID;
            string strNome = tblUsuarios[info.Position].NOME;

            if (item.ItemId == intMnuEditar)
            {
                // Editing requires the seller edit privilege. The ID goes to CadUsuariosActivity
                // as a string under FUsuarioID, with request code 0.
                if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendedores_Editar, _PropriedadesGlobais.Login.UsuarioID, this))
                {
                    Intent objIntent = new Intent(this, typeof(CadUsuariosActivity));
                    objIntent.PutExtra(_DradaRexPutExtras.CadUsuariosActivity.FUsuarioID, intUsuarioID.ToString());
                    StartActivityForResult(objIntent, 0);
                }
            }
            else if (item.ItemId == intMnuExcluir)
            {
                Android.App.AlertDialog.Builder objAlert = new AlertDialog.Builder(this);
                // Not cancelable: only Excluir or Cancelar closes it.
                objAlert.SetCancelable(false);
                objAlert.SetTitle("Confirmação");
                objAlert.SetMessage("Deseja realmente excluir o vendedor: " + strNome);
                objAlert.SetPositiveButton("Excluir", (senderAlert, args) =>
                {
                    // Permission is checked after confirmation; without it, the confirmed delete
                    // does nothing further here.
                    if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendedores_Excluir, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        string strMensagem = string.Empty;

                        // ExcluiUsuario reports through strMensagem, and the toast shows it in
                        // both outcomes. Only a successful delete reloads, using the current
                        // search text.
                        if (_mdLocUsuarios.ExcluiUsuario(intUsuarioID, ref strMensagem))
                        {
                            ListaUsuarios(mnu_consulta.Query);
                        }

                        Toast.MakeText(this, strMensagem, ToastLength.Short).Show();
                    }
                });
                objAlert.SetNegativeButton("Cancelar", (senderAlert, args) =>
                {
                    Toast.MakeText(this, "Cancelado!", ToastLength.Short).Show();
                });
                Dialog objDialog = objAlert.Create();
                objDialog.Show();
            }

            return true;
        }
        #endregion

        #region Searchview
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Uses its own menu resource. That resource must provide mnu_consulta and mnu_menu for
            // the lookup below and for OnOptionsItemSelected.
            this.MenuInflater.Inflate(Resource.Menu.menu_locusuarios, menu);

            View objMenuAction = Android.Support.V4.View.MenuItemCompat.GetActionView(menu.FindItem(Resource.Id.mnu_consulta));
            mnu_consulta = objMenuAction.JavaCast<Android.Support.V7.Widget.SearchView>();

            mnu_consulta.QueryTextSubmit += Mnu_consulta_QueryTextSubmit;
            return base.OnCreateOptionsMenu(menu);
        }

        private void Mnu_consulta_QueryTextSubmit(object sender, Android.Support.V7.Widget.SearchView.QueryTextSubmitEventArgs e)
        {
            // The query comes from the event arguments, which hold the submitted text.
            ListaUsuarios(e.Query);
        }
        #endregion
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();   // Returns to main activity
                    return true;
                case Resource.Id.mnu_menu:
                    // Adding a seller needs the register privilege. The screen opens with no ID
                    // extra and with request code 0.
                    if(_Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendedores_Cadastrar, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        Intent objIntent = new Intent(this, typeof(CadUsuariosActivity));
                        StartActivityForResult(objIntent, 0);
                    }
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void ListaUsuarios(string ATextoPesquisa)
        {
            // FiltraUsuarios refills tblUsuarios in place, since the field is not reassigned; the
            // adapter below is built from that list.
            _mdLocUsuarios.FiltraUsuarios(tblUsuarios, ATextoPesquisa);
            LocUsuariosCustomAdapter objUsuariosAdapter = new LocUsuariosCustomAdapter(this, tblUsuarios);
            lstWUsuarios.Adapter = objUsuariosAdapter;

            // This screen has no counter. With 0 rows only txtInformacaoConsulta shows; otherwise
            // only the list shows.
            txtInformacaoConsulta.Visibility = (tblUsuarios.Count <= 0) ? ViewStates.Visible : ViewStates.Gone;
            lstWUsuarios.Visibility = (tblUsuarios.Count <= 0) ? ViewStates.Gone : ViewStates.Visible;
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            
            // Both add and edit return here with request code 0.
            if ((int)resultCode == (int)Result.Ok && requestCode == 0)
            {//atualiza depois que cadastrar
                //busca novamente a lista de vendedores
                if (mnu_consulta.Query != string.Empty)
                {
                    // Reload happens only while the search box has text; with an empty box the
                    // list stays as it was.
                    ListaUsuarios(mnu_consulta.Query);
                }
            }
        }
    }
}
