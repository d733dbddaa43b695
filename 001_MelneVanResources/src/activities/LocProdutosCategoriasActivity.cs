/*
 * Lists product categories with a search box, long-press edit and delete, and a toolbar action to
 * add a category. ListaCategorias is the single path that fills the list: it has
 * mdLocProdutosCategorias refill lstCategorias for a search text, then rebuilds the adapter, the
 * counter and the empty-state views from it. OnCreate sets up the views but does not call
 * ListaCategorias, so rows first appear once a search is submitted or a reload runs. Edit and add
 * open CadProdutosCategoriasActivity with request code 0. OnActivityResult reloads for that code
 * only while the search box holds text.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using System.Collections.Generic;
using static MelneVan.Resources.module._DradaRexDBTables;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Categorias", Theme = "@style/Theme.TemaPrincipal")]
    public class LocProdutosCategoriasActivity : AppCompatActivity
    {
        /// <summary>
        /// Item IDs passed to menu.Add and matched against item.ItemId when a context choice is
        /// made.
        /// </summary>
        private const int intMnuEditar = 0;
        const int intMnuExcluir = 1;

        private ListView lstvCategorias;
        private Android.Support.V7.Widget.SearchView mnu_consulta;
        private TextView txtQuantRegistros;
        private TextView txtInformacaoConsulta;

        /// <summary>
        /// Rows behind the adapter. Positions from the context menu index straight into this list,
        /// so it must match what the ListView shows.
        /// </summary>
        List<ESTOQUE_CATEGORIAS> lstCategorias = new List<ESTOQUE_CATEGORIAS>();
        module.mdLocProdutosCategorias _mdLocProdutosCategorias = new module.mdLocProdutosCategorias();
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The layout must be set before DefineObjetos looks up the list and text views by ID.
            SetContentView(Resource.Layout.locProdutosCategorias);
            DefineToolBar();
            DefineObjetos();

            lstvCategorias.RequestFocus(Android.Views.FocusSearchDirection.Right);
            _Utils.FechaTeclado(this, lstvCategorias);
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
            txtQuantRegistros = FindViewById<TextView>(Resource.Id.txtQuantRegistros);
            txtInformacaoConsulta = FindViewById<TextView>(Resource.Id.txtInformacaoConsulta);
            lstvCategorias = FindViewById<ListView>(Resource.Id.lstCategorias);
            // Registers the list so that a long press opens the menu built in OnCreateContextMenu.
            RegisterForContextMenu(lstvCategorias);
        }

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            // Items are added only for the category list.
            if (v.Id == Resource.Id.lstCategorias)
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

            // info.Position is the pressed row: pressing the second row makes lstCategorias[1]
            // supply the ID and description. They are read now, so the delete lambda below uses
            // the row chosen here.
            long intCategoriaID = lstCategorias[info.Position].CATEGORIA_ID;
            string strDescricao = lstCategorias[info.Position].DESCRICAO;

            if (item.ItemId == intMnuEditar)
            {
                // Editing opens only with the category edit privilege.
                if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Categorias_Editar, _PropriedadesGlobais.Login.UsuarioID, this))
                {
                    Intent objIntent = new Intent(this, typeof(CadProdutosCategoriasActivity));
                    // The category ID is sent as a string under the FCategoriaID key, with request
                    // code 0.
                    objIntent.PutExtra(_DradaRexPutExtras.CadProdutosCategoriasActivity.FCategoriaID, intCategoriaID.ToString());
                    StartActivityForResult(objIntent, 0);
                }
            }
            else if (item.ItemId == intMnuExcluir)
            {
                Android.App.AlertDialog.Builder objAlert = new AlertDialog.Builder(this);
                // Cancelable is off, so only the two buttons close the dialog.
                objAlert.SetCancelable(false);
                objAlert.SetTitle("Confirmação");
                objAlert.SetMessage("Deseja realmente excluir a categoria: " + strDescricao);
                objAlert.SetPositiveButton("Excluir", (senderAlert, args) =>
                {
                    // The delete privilege is tested only after the user presses Excluir.
                    if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Categorias_Excluir, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        string strMensagem = string.Empty;

                        // ExcluiCategoria fills strMensagem by ref, and the toast shows it on both
                        // success and failure. Only a success reloads, using the text in the
                        // search box.
                        if (_mdLocProdutosCategorias.ExcluiCategoria(intCategoriaID, ref strMensagem))
                        {
                            ListaCategorias(mnu_consulta.Query);
                        }

                        Toast.MakeText(this, strMensagem, ToastLength.Short).Show();
                    }
                });
                objAlert.SetNegativeButton("Cancelar", (senderAlert, args) =>
                {
                    Toast.MakeText(this, "Cancelado", ToastLength.Short).Show();
                });
                Dialog objDialog = objAlert.Create();
                objDialog.Show();
            }

            return true;
        }

        #region Searchview
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The products screen's menu resource is reused, so this screen gets the same
            // mnu_consulta and mnu_menu items.
            this.MenuInflater.Inflate(Resource.Menu.menu_locprodutos, menu);

            // mnu_consulta is assigned only here; the delete and result handlers read its Query
            // afterwards.
            View objMenuAction = Android.Support.V4.View.MenuItemCompat.GetActionView(menu.FindItem(Resource.Id.mnu_consulta));
            mnu_consulta = objMenuAction.JavaCast<Android.Support.V7.Widget.SearchView>();

            // Only a submitted query lists categories; typing alone changes nothing.
            mnu_consulta.QueryTextSubmit += Mnu_consulta_QueryTextSubmit;
            return base.OnCreateOptionsMenu(menu);
        }

        private void Mnu_consulta_QueryTextSubmit(object sender, Android.Support.V7.Widget.SearchView.QueryTextSubmitEventArgs e)
        {
            ListaCategorias(mnu_consulta.Query);
        }

        #endregion

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int intItemID = item.ItemId;
            switch (intItemID)
            {
                case Android.Resource.Id.Home:
                    Finish(); //Retorna para tela principal
                    return true;
                // The add action starts CadProdutosCategoriasActivity with no ID extra and with
                // request code 0, the code OnActivityResult checks.
                case Resource.Id.mnu_menu:
                    Intent objIntent = new Intent(this, typeof(CadProdutosCategoriasActivity));
                    StartActivityForResult(objIntent, 0);

                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void ListaCategorias(string ATextoPesquisa)
        {
            // FiltraCategorias refills lstCategorias in place. The field is not reassigned, so the
            // adapter and count below read its result.
            _mdLocProdutosCategorias.FiltraCategorias(lstCategorias, ATextoPesquisa);

            LocProdutosCategoriasCustomAdapter objCategoriasAdapter = new LocProdutosCategoriasCustomAdapter(this, lstCategorias);
            lstvCategorias.Adapter = objCategoriasAdapter;

            // For example, four matches show "Categorias: 4". Zero matches hide the list and show
            // txtInformacaoConsulta instead.
            txtQuantRegistros.Text = string.Format("Categorias: {0}", lstCategorias.Count.ToString());

            txtInformacaoConsulta.Visibility = (lstCategorias.Count <= 0) ? ViewStates.Visible : ViewStates.Gone;
            lstvCategorias.Visibility = (lstCategorias.Count <= 0) ? ViewStates.Gone : ViewStates.Visible;
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {            
            base.OnActivityResult(requestCode, resultCode, data);

            // Request code 0 covers both add and edit, since both screens are started with it.
            if ((int)resultCode == (int)Result.Ok && requestCode == 0)
            {//atualiza depois que cadastrar
                //busca novamente a lista de categorias
                if (mnu_consulta.Query != string.Empty)
                {
                    // Reload happens only while the search box has text; an empty box leaves the
                    // list as it was.
                    ListaCategorias(mnu_consulta.Query);
                }

            }

        }

    }
}
