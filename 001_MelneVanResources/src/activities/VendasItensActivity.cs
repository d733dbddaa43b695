/*
 * Shows the item screen of a sale as two action-bar tabs, one with VendasItensProdutosFragment and
 * one with VendasItensCarrinhoFragment. OnCreate reads the sale, client, price-type and quote
 * values from the intent extras before DefineTabs, because OnTabSelected copies those values into
 * the fragment arguments as strings. Each fragment is created on its tab's first selection and is
 * then detached and reattached as tabs change. The options menu closes the screen with Result.Ok
 * or opens CadProdutosActivity for a result.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Support.V7.Widget;
using MelneVan.Resources.fragment;
using MelneVan.Resources.module;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.service;
using MelneVan.Resources.models;
using Android.Content.PM;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Support.V4.App;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Itens", Theme = "@style/Theme.Customab")]
    public class VendasItensActivity : AppCompatActivity, Android.Support.V7.App.ActionBar.ITabListener
    {
        /// <summary>
        /// Holds the sale ID read in CarregaParametrosGetString; both fragments receive it as a
        /// string argument.
        /// </summary>
        private mdVendasItens _mdVendasItens = new mdVendasItens();

        /// <summary>
        /// Created on the first selection of its tab and kept afterwards, so later selections
        /// reattach the same instance.
        /// </summary>
        private Android.Support.V4.App.Fragment fragmentVendasItensProdutos;
        private Android.Support.V4.App.Fragment fragmentVendasItensCarrinho;

        /// <summary>
        /// These positions are passed to AddTab in DefineTabs and compared with tab.Position in
        /// OnTabSelected, so both places must agree.
        /// </summary>
        private const int intTabPositionItensCategorias = 0;
        private const int intTabPositionItensCarrinho = 1;

        /// <summary>
        /// Request code for CadProdutosActivity, returned to OnActivityResult as requestCode.
        /// </summary>
        private const int intForResultCadProduto = 0;

        private int ClienteID;
        List<string> lstTiposPrecoCliente;
        bool booOrcamento;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.frgVendasItens);

            CarregaParametrosGetString();

            DefineToolBar();

            DefineTabs();

            RequestedOrientation = ScreenOrientation.Portrait;
        }

        /// <summary>
        /// Missing or blank client ID and quote extras fall back to 0 and false. The price-type
        /// extra is split on ';' into a list and joined again with ';' when handed to the products
        /// fragment.
        /// </summary>
        private void CarregaParametrosGetString()
        {
            string _strVendaID = Intent.GetStringExtra(_DradaRexPutExtras.VendasItensActivity.FVendaID);
            if (!string.IsNullOrEmpty(_strVendaID))
            {
                // FVendaID is set only when the extra is present and keeps its default otherwise.
                _mdVendasItens.FVendaID = Convert.ToInt64(_strVendaID);
            }
            ClienteID = Convert.ToInt32(string.IsNullOrWhiteSpace(Intent.GetStringExtra(_DradaRexPutExtras.VendasItensActivity.FCliente_ID)) ? "0" : Intent.GetStringExtra(_DradaRexPutExtras.VendasItensActivity.FCliente_ID));
            lstTiposPrecoCliente = Intent.GetStringExtra(_DradaRexPutExtras.VendasItensActivity.FTipoPrecoCliente).Split(";").ToList<string>();
            // Convert.ToBoolean accepts "true" or "false" in any letter case, and a blank extra
            // becomes "false".
            booOrcamento = Convert.ToBoolean(string.IsNullOrWhiteSpace(Intent.GetStringExtra(_DradaRexPutExtras.VendasItensActivity.FOrcamento)) ? "false" : Intent.GetStringExtra(_DradaRexPutExtras.VendasItensActivity.FOrcamento));
        }

        private void DefineToolBar()
        {
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void DefineTabs()
        {
            // Tab navigation has to be enabled before tabs are added, and each tab reports to this
            // activity through ITabListener.
            SupportActionBar.NavigationMode = (int)ActionBarNavigationMode.Tabs;
            Android.Support.V7.App.ActionBar.Tab tab1 = SupportActionBar.NewTab();
            tab1.SetIcon(Resource.Drawable.ic_action_search);
            tab1.SetTabListener(this);
            SupportActionBar.AddTab(tab1, intTabPositionItensCategorias);

            Android.Support.V7.App.ActionBar.Tab tab2 = SupportActionBar.NewTab();
            tab2.SetIcon(Resource.Drawable.ic_cart);
            tab2.SetTabListener(this);
            SupportActionBar.AddTab(tab2, intTabPositionItensCarrinho);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_vendas_itens, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Home and Cancelar both set Result.Ok before closing, so the caller gets the same
                // result from either one.
                case Android.Resource.Id.Home:
                    {
                        SetResult(Result.Ok);
                        Finish();
                        return true;
                    }
                case Resource.Id.menu_Cancelar:
                    {
                        SetResult(Result.Ok);
                        Finish();

                        return true;
                    }
                case Resource.Id.menu_AddProduto:
                    {
                        // Opens CadProdutosActivity for a result under request code
                        // intForResultCadProduto.
                        Android.Content.Intent it = new Android.Content.Intent(this, typeof(CadProdutosActivity));

                        StartActivityForResult(it, intForResultCadProduto);
                        return true;
                    }
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public void OnTabReselected(Android.Support.V7.App.ActionBar.Tab tab, Android.Support.V4.App.FragmentTransaction ft)
        { }

        /// <summary>
        /// The first selection of a tab builds its fragment, fills its arguments and adds it with a
        /// tag ("tag1" products, "tag2" cart). Every later selection reattaches the existing
        /// instance.
        /// </summary>
        public void OnTabSelected(Android.Support.V7.App.ActionBar.Tab tab, Android.Support.V4.App.FragmentTransaction ft)
        {
            if (tab.Position == intTabPositionItensCategorias)
            {
                if (fragmentVendasItensProdutos == null)
                {
                    Bundle bunVendasItensProdutosFragment = new Bundle();
                    bunVendasItensProdutosFragment.PutString(_DradaRexPutExtras.VendasItensProdutosFragment.FVendaID, _mdVendasItens.FVendaID.ToString()); 
                    bunVendasItensProdutosFragment.PutString(_DradaRexPutExtras.VendasItensProdutosFragment.FTipoPrecoCliente, string.Join(';', lstTiposPrecoCliente));
                    bunVendasItensProdutosFragment.PutString(_DradaRexPutExtras.VendasItensProdutosFragment.FOrcamento, booOrcamento.ToString());
                    bunVendasItensProdutosFragment.PutString(_DradaRexPutExtras.VendasItensProdutosFragment.FCliente_ID, ClienteID.ToString());
                    fragmentVendasItensProdutos = new VendasItensProdutosFragment();
                    fragmentVendasItensProdutos.Arguments = bunVendasItensProdutosFragment;
                    // API level 14 and above use the system content view as the container, and
                    // older versions use the layout's content_frame.
                    int intContentFrameLayoutResId = (int)Build.VERSION.SdkInt >= 14 ? Android.Resource.Id.Content : Resource.Id.content_frame;
                    ft.Add(intContentFrameLayoutResId, fragmentVendasItensProdutos, "tag1");
                }
                else
                {
                    ft.Attach(fragmentVendasItensProdutos);
                }
            }
            if (tab.Position == intTabPositionItensCarrinho)
            {
                if (fragmentVendasItensCarrinho == null)
                {
                    Bundle bunVendasItensCarrinhoFragment = new Bundle();
                    // The cart fragment gets only the sale ID and the quote flag, without the
                    // client or price-type values.
                    bunVendasItensCarrinhoFragment.PutString(_DradaRexPutExtras.VendasItensCarrinhoFragment.FVendaID, _mdVendasItens.FVendaID.ToString());
                    bunVendasItensCarrinhoFragment.PutString(_DradaRexPutExtras.VendasItensCarrinhoFragment.FOrcamento, booOrcamento.ToString());
                    fragmentVendasItensCarrinho = new VendasItensCarrinhoFragment();
                    fragmentVendasItensCarrinho.Arguments = bunVendasItensCarrinhoFragment;
                    int intContentFrameLayoutResId = (int)Build.VERSION.SdkInt >= 14 ? Android.Resource.Id.Content : Resource.Id.content_frame;
                    ft.Add(intContentFrameLayoutResId, fragmentVendasItensCarrinho, "tag2");
                }
                else
                {
                    ft.Attach(fragmentVendasItensCarrinho);
                }
            }
        }

        /// <summary>
        /// Detaches every fragment created so far, whichever tab is leaving; the tab being selected
        /// is then added or reattached in OnTabSelected.
        /// </summary>
        public void OnTabUnselected(Android.Support.V7.App.ActionBar.Tab tab, Android.Support.V4.App.FragmentTransaction ft)
        {
            if (fragmentVendasItensProdutos != null)
            {
                ft.Detach(fragmentVendasItensProdutos);
            }
            if (fragmentVendasItensCarrinho != null)
            {
                ft.Detach(fragmentVendasItensCarrinho);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Result.Ok is set after base.OnDestroy has run.
            SetResult(Result.Ok);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok)
            { }
        }
    }
}
