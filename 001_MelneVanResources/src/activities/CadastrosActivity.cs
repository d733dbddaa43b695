/*
 * Shows four buttons, each of which starts a different activity, but only after
 * _Utils.TemPermissao accepts the matching privilege for the user ID held in
 * _PropriedadesGlobais.Login. OnCreate sets the layout, configures the toolbar with an up arrow,
 * then looks up the buttons and attaches their handlers. That order matters because the buttons
 * can only be found once the layout is set. The up arrow closes the screen.
 */
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Support.V7.Widget;
using static MelneVan.Resources._Utils;
using MelneVan.Resources.module;
using MelneVan.Resources.custom_adapter;
using Android.Views.InputMethods;
using MelneVan.Resources.models;
using MelneVan.Resources.service;
using System;
using Android.Support.V7.App;
using static MelneVan.Resources.module._DradaRexDBTables;



namespace MelneVan.Resources.activities
{
    [Activity(Label = "Cadastros", Theme = "@style/Theme.TemaPrincipal")]
    public class CadastrosActivity : AppCompatActivity
    {
        Button btnProdutos;
        Button btnClientes;
        Button btnCategoria;
        Button btnVendedor;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_cadastros);

            DefineToolBar();

            DefineObjetos();
        }
        private void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            // The up arrow turned on here is handled in OnOptionsItemSelected, which finishes the
            // activity when the Home item is pressed.
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        /// <summary>
        /// Must run after SetContentView: FindViewById returns null for IDs not in the current
        /// layout, and attaching Click to null would throw.
        /// </summary>
        private void DefineObjetos()
        {
            btnProdutos = FindViewById<Button>(Resource.Id.btnProdutos);
            btnProdutos.Click += BtnProdutos_Click;

            btnClientes = FindViewById<Button>(Resource.Id.btnClientes);
            btnClientes.Click += BtnClientes_Click;

            btnCategoria = FindViewById<Button>(Resource.Id.btnCategoria);
            btnCategoria.Click += BtnCategoria_Click;

            btnVendedor = FindViewById<Button>(Resource.Id.btnVendedor);
            btnVendedor.Click += BtnVendedor_Click;
        }

        private void BtnVendedor_Click(object sender, EventArgs e)
        {
            // When TemPermissao returns false the click does nothing more here; TemPermissao
            // receives this activity as its context.
            if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendedores_Cadastrar, _PropriedadesGlobais.Login.UsuarioID, this))
            {
                Intent intent = new Intent(this, typeof(CadUsuariosActivity));
                this.StartActivity(intent);
            }
        }

        private void BtnCategoria_Click(object sender, EventArgs e)
        {
            if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Categorias_Cadastrar, _PropriedadesGlobais.Login.UsuarioID, this))
            {
                Intent intent = new Intent(this, typeof(CadProdutosCategoriasActivity));
                this.StartActivity(intent);
            }
        }

        private void BtnClientes_Click(object sender, EventArgs e)
        {
            if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Clientes_Cadastrar, _PropriedadesGlobais.Login.UsuarioID, this))
            {
                Intent intent = new Intent(this, typeof(CadClientesActivity));
                this.StartActivity(intent);
            }
            

        }

        private void BtnProdutos_Click(object sender, EventArgs e)
        {
            if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Produtos_Cadastrar, _PropriedadesGlobais.Login.UsuarioID, this))
            {
                Intent intent = new Intent(this, typeof(CadProdutosActivity));
                this.StartActivity(intent);
            }
            

        }

        /// <summary>
        /// Consumes the toolbar up arrow by finishing this activity, which returns to the screen
        /// below it. Every other item goes to the base implementation.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                this.Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

    }
}
