/*
 * Shows a searchable list of cities and returns the one the user taps to the activity that started
 * it. OnCreate sets up the toolbar and binds the list view, but the search view is hooked only
 * once the options menu is inflated, so no list is shown until a query is submitted. Each
 * submitted query refills the shared tblCidades list, builds a new adapter on it and updates the
 * counter and the empty-result text. A tap reads the same list by position to build the result
 * intent.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.module;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Consulte a cidade", Theme = "@style/Theme.TemaPrincipal")]
    public class LocCidadesActivity : AppCompatActivity
    {
        mdLocCidades _mdLocCidades = new mdLocCidades();
        /// <summary>
        /// Shared by ListaCidades, the adapter and lstCidades_ItemClick. Because the adapter is
        /// built on this same list instance, a position in the list view is also an index into it.
        /// </summary>
        List<_DradaRexDBTables.CIDADES> tblCidades = new List<_DradaRexDBTables.CIDADES>();

        private ListView lstCidades;
        private Android.Support.V7.Widget.SearchView mnu_consulta;
        private TextView txtQuantRegistros;
        private TextView txtInformacaoConsulta;


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layout_loclist_cidades);

            DefineToolBar();
            DefineObjetos();
        }

        private void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void DefineObjetos()
        {
            txtQuantRegistros = FindViewById<TextView>(Resource.Id.txtQuantRegistros);
            txtInformacaoConsulta = FindViewById<TextView>(Resource.Id.txtInformacaoConsulta);

            lstCidades = FindViewById<ListView>(Resource.Id.lstCidades);
            lstCidades.ItemClick += lstCidades_ItemClick;
            RegisterForContextMenu(lstCidades);
        }

        /// <summary>
        /// Passes the tapped city's id (as text), name and state back to the caller with Result.Ok,
        /// then closes. The intent is handed to SetResult and is not started, so naming
        /// CadClientesActivity does not open that screen here.
        /// </summary>
        private void lstCidades_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(CadClientesActivity));
            intent.PutExtra(_DradaRexPutExtras.LocCidadesActivity.FResultCidadeID, tblCidades[e.Position].CIDADE_ID.ToString());
            intent.PutExtra(_DradaRexPutExtras.LocCidadesActivity.FResultCidadeNome, tblCidades[e.Position].NOME);
            intent.PutExtra(_DradaRexPutExtras.LocCidadesActivity.FResultCidadeUF, tblCidades[e.Position].UF);
            SetResult(Result.Ok, intent);
            Finish();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.action_consulta, menu);

            // The search view lives inside the menu item's action view, so it can only be reached
            // and hooked after the menu is inflated. JavaCast converts the Java view into the
            // support SearchView type.
            View consultaMenu = MenuItemCompat.GetActionView(menu.FindItem(Resource.Id.mnu_consulta));
            mnu_consulta = consultaMenu.JavaCast<Android.Support.V7.Widget.SearchView>();
            mnu_consulta.QueryTextSubmit += Mnu_consulta_QueryTextSubmit;

            return base.OnCreateOptionsMenu(menu);
        }

        private void Mnu_consulta_QueryTextSubmit(object sender, Android.Support.V7.Widget.SearchView.QueryTextSubmitEventArgs e)
        {
            ListaCidades(mnu_consulta.Query);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // 16908332 is Android's home (up) item id, raised by the toolbar back arrow
                // enabled in DefineToolBar.
                case 16908332: //botão voltar do toolbar
                    Finish();
                    return true;

                case Resource.Id.mnu_add_protocolo:
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Example: a query that leaves three cities in tblCidades gives the label "Cidades: 3",
        /// shows the list and hides txtInformacaoConsulta. With no match, the list hides and the
        /// info text appears instead.
        /// </summary>
        private void ListaCidades(string ATextoPesquisa)
        {
            _mdLocCidades.FiltraCidades(tblCidades, ATextoPesquisa);

            LocCidadesCustomAdapter LocCidadesCustomAdapter = new LocCidadesCustomAdapter(this, tblCidades);
            lstCidades.Adapter = LocCidadesCustomAdapter;

            txtQuantRegistros.Text = "Cidades: " + tblCidades.Count.ToString();
            txtInformacaoConsulta.Visibility = tblCidades.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
            lstCidades.Visibility = tblCidades.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
