/*
 * Shows a searchable list of stock products. A long press on a row offers edit and delete, and a
 * toolbar action adds a product. Every listing goes through ListaProdutos: it asks mdLocProdutos
 * to refill the shared lstTableEstoque list for a search text, then rebuilds the adapter, the
 * counter and the empty-state views from that list. The context menu maps the pressed row position
 * back into the same list, so the list and the adapter must stay in step. Edit and add open
 * CadProdutosActivity with request code 0, and a Result.Ok for that code reloads the list with the
 * current search text.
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
using System.Collections.Generic;
using static MelneVan.Resources.module._DradaRexDBTables;

namespace MelneVan.Resources.activities
{
    /// <summary>
    /// Registers the screen with Android; the label becomes the title shown once DefineToolBar
    /// installs the toolbar as the action bar.
    /// </summary>
    [Activity(Label = "Produtos", Theme = "@style/Theme.TemaPrincipal")]
    public class LocProdutosActivity : AppCompatActivity
    {
        private ListView lstEstoque;
        private Android.Support.V7.Widget.SearchView mnu_consulta;
        private TextView txtQuantRegistros;
        private TextView txtInformacaoConsulta;

        /// <summary>
        /// Item IDs given to menu.Add in OnCreateContextMenu and compared with item.ItemId in
        /// OnContextItemSelected; they only need to differ from each other within this menu.
        /// </summary>
        private const int intMnuEditar = 0;
        private const int intMnuExcluir = 1;

        mdLocProdutos _mdLocProdutos = new mdLocProdutos();
        /// <summary>
        /// Rows currently on screen. FiltraProdutos refills this list rather than replacing it, so
        /// adapter row positions index straight into it.
        /// </summary>
        List<ESTOQUE> lstTableEstoque = new List<ESTOQUE>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.locProdutos);

            // Order matters: the toolbar and views must be found before ListaProdutos writes to
            // lstEstoque and the two text views. The first load uses an empty search text.
            DefineToolBar();
            DefineObjetos();
            ListaProdutos(string.Empty);

            lstEstoque.RequestFocus(Android.Views.FocusSearchDirection.Right);
            _Utils.FechaTeclado(this, lstEstoque);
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
            lstEstoque = FindViewById<ListView>(Resource.Id.lstEstoque);
            // Without this registration a long press on a row would not open the Editar/Excluir
            // menu built in OnCreateContextMenu.
            RegisterForContextMenu(lstEstoque);
        }

        #region LongClick

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            // Only the product list gets the menu; any other view reaching this method gets no
            // items.
            if (v.Id == Resource.Id.lstEstoque)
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

            // info.Position is the row index in the adapter built from lstTableEstoque, so
            // pressing the third row reads lstTableEstoque[2]. The values are captured now because
            // the delete lambda runs later, when a dialog button is pressed.
            long intEstoqueID = lstTableEstoque[info.Position].ESTOQUE_ID;
            string strDescricao = lstTableEstoque[info.Position].DESCRICAO;

            string strCodigo = lstTableEstoque[info.Position].CODIGO;

            if (item.ItemId == intMnuEditar)
            {
                // The edit screen opens only if the user holds the edit privilege; otherwise this
                // menu choice does nothing further here.
                if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Produtos_Editar, _PropriedadesGlobais.Login.UsuarioID, this))
                {
                    Intent objIntent = new Intent(this, typeof(CadProdutosActivity));
                    // The ID travels as a string extra under the FEstoqueID key.
                    objIntent.PutExtra(_DradaRexPutExtras.CadProdutosActivity.FEstoqueID, intEstoqueID.ToString());
                    // Request code 0 is the code OnActivityResult checks before reloading.
                    StartActivityForResult(objIntent, 0);
                }
            }
            else if (item.ItemId == intMnuExcluir)
            {
                Android.App.AlertDialog.Builder objAlert = new AlertDialog.Builder(this);
                // Not cancelable, so the dialog closes only through Excluir or Cancelar.
                objAlert.SetCancelable(false);
                objAlert.SetTitle("Confirmação");
                objAlert.SetMessage("Deseja realmente excluir o produto: " + strDescricao);
                objAlert.SetPositiveButton("Excluir", (senderAlert, args) =>
                {
                    // The delete privilege is checked after the user confirms, not before the
                    // dialog opens.
                    if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Produtos_Excluir, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        string strMensagem = string.Empty;

                        // ExcluiProduto fills strMensagem through ref, and the toast below shows
                        // it whether the delete succeeded or not. Only a success reloads the list,
                        // keeping the current search text.
                        if (_mdLocProdutos.ExcluiProduto(intEstoqueID, ref strMensagem))
                        {
                            ListaProdutos(mnu_consulta.Query);                            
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

            // Returning true marks the context item as handled for both choices and for any other
            // ID.
            return true;
        }
        #endregion

 
        #region Searchview
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.menu_locprodutos, menu);

            // The search box is the action view of the mnu_consulta item. The field mnu_consulta
            // is assigned only here, and the delete and result handlers read its Query afterwards.
            View objMenuAction = Android.Support.V4.View.MenuItemCompat.GetActionView(menu.FindItem(Resource.Id.mnu_consulta));
            mnu_consulta = objMenuAction.JavaCast<Android.Support.V7.Widget.SearchView>();

            // Only a submitted query triggers a reload; typing without submitting leaves the list
            // as it is.
            mnu_consulta.QueryTextSubmit += Mnu_consulta_QueryTextSubmit;
            return base.OnCreateOptionsMenu(menu);
        }

        private void Mnu_consulta_QueryTextSubmit(object sender, Android.Support.V7.Widget.SearchView.QueryTextSubmitEventArgs e)
        {
            ListaProdutos(mnu_consulta.Query);
        }
        #endregion

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // This is the up arrow enabled in DefineToolBar.
                case Android.Resource.Id.Home:
                    Finish();   // Returns to main activity
                    return true;
                case Resource.Id.mnu_menu:

                    // Adding a product needs the register privilege. The new-product screen opens
                    // with no ID extra and with request code 0.
                    if(_Utils.TemPermissao(_Utils.Privilegio.Mobile_Produtos_Cadastrar, _PropriedadesGlobais.Login.UsuarioID, this))
                    {
                        Intent objIntent = new Intent(this, typeof(CadProdutosActivity));
                        StartActivityForResult(objIntent, 0);
                    }

                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void ListaProdutos(string ATextoPesquisa)
        {
            // FiltraProdutos works on the passed list in place. The field is never reassigned, so
            // everything below reads its result from lstTableEstoque.
            _mdLocProdutos.FiltraProdutos(lstTableEstoque, ATextoPesquisa);

            // A new adapter is built on every call instead of updating the old one.
            LocProdutosCustomAdapter objProdutosAdapter = new LocProdutosCustomAdapter(this, lstTableEstoque);
            lstEstoque.Adapter = objProdutosAdapter;

            txtQuantRegistros.Text = string.Format("Produtos: {0}", lstTableEstoque.Count.ToString());

            // The two views swap visibility on the row count. With 0 rows, txtInformacaoConsulta
            // shows and the list hides. With 5 rows, the counter reads "Produtos: 5" and the list
            // shows.
            txtInformacaoConsulta.Visibility = (lstTableEstoque.Count <= 0) ? ViewStates.Visible : ViewStates.Gone;
            lstEstoque.Visibility = (lstTableEstoque.Count <= 0) ? ViewStates.Gone : ViewStates.Visible;
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            
            // A record changed in the edit screen is reloaded with the current search text.
            // With an empty query the full list is loaded again.
            if ((int)resultCode == (int)Result.Ok && requestCode == 0)
            {//atualização após cadastro
                //busca novamente a lista de produtos
                if (mnu_consulta.Query != string.Empty)
                {
                    ListaProdutos(mnu_consulta.Query);
                }
                else
                {
                    ListaProdutos(string.Empty);
                }
            }
        }
    }
}
