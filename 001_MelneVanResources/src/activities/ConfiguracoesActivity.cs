/*
 * Shows this device's mobile configuration and lets the user edit the remote and local Web API
 * server addresses. mdConfiguracoes.FiltraConfiguracoes runs first, then DefineObjetos copies
 * company, stock account and price types from _PropriedadesGlobais into read-only labels and the
 * two server addresses into editable fields. Each address can be tested with MobilesDataService
 * before saving, and a separate button runs database maintenance through _DradaRexDB. The Save
 * menu item hands both typed addresses to mdConfiguracoes.SalvaConfiguracao and closes the screen
 * when it succeeds.
 */
using System;
using System.Linq;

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
using Xamarin.Essentials;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Configurações", Theme = "@style/Theme.TemaPrincipal")]
    public class ConfiguracoesActivity : AppCompatActivity
    {
        Button btnManutecaoBanco;
        /// <summary>
        /// Shared by OnCreate, which filters the configuration, and the save menu item, which
        /// persists it.
        /// </summary>
        mdConfiguracoes _mdConfiguracoes = new mdConfiguracoes();

        TextView txtConfgMobEmpresa;
        TextView txtConfgMobContaEst;
        TextView txtConfgMobTipoPreco;

        EditText txtServidorWebApi;
        ImageButton btnTestarConecaoServidor;

        EditText txtServidorWebApiLocal;
        ImageButton btnTestarConecaoServidorLocal;


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_configuracoes);

            // Runs before DefineObjetos, so the labels and fields are filled only after this call.
            _mdConfiguracoes.FiltraConfiguracoes();

            DefineToolBar();
            DefineObjetos();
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
            btnManutecaoBanco = FindViewById<Button>(Resource.Id.btnManutecaoBanco);
            btnManutecaoBanco.Click += BtnManutecaoBanco_Click;

            txtConfgMobEmpresa = FindViewById<TextView>(Resource.Id.txtConfgMobEmpresa);
            // The company label combines ID and name, e.g. ID 3 and name "Loja" give "3-Loja".
            txtConfgMobEmpresa.Text = _PropriedadesGlobais.ConfigMobile.FEmpresaID.ToString() + "-" + _PropriedadesGlobais.ConfigMobile.FEmpresaNome;

            txtConfgMobContaEst = FindViewById<TextView>(Resource.Id.txtConfgMobContaEst);
            txtConfgMobContaEst.Text = "Código - " + _PropriedadesGlobais.ConfigMobile.FContaEstID.ToString();

            txtConfgMobTipoPreco = FindViewById<TextView>(Resource.Id.txtConfgMobTipoPreco);
            // FTipoPreco holds several price types; they are shown as one text separated by ';'.
            txtConfgMobTipoPreco.Text = string.Join(';', _PropriedadesGlobais.ConfigMobile.FTipoPreco);

            // Configurações do dispositivo
            txtServidorWebApi = FindViewById<EditText>(Resource.Id.txtServidorWebApi);
            txtServidorWebApi.Text = _PropriedadesGlobais.Configuracoes.FConfigServidorWebApi;
           
            btnTestarConecaoServidor = FindViewById<ImageButton>(Resource.Id.btnTestarConecaoServidor);
            btnTestarConecaoServidor.Click += BtnTestarConecaoServidor_Click;

            txtServidorWebApiLocal = FindViewById<EditText>(Resource.Id.txtServidorWebApiLocal);
            txtServidorWebApiLocal.Text = _PropriedadesGlobais.Configuracoes.FConfigServidorWebApiLocal;

            btnTestarConecaoServidorLocal = FindViewById<ImageButton>(Resource.Id.btnTestarConecaoServidorLocal);
            btnTestarConecaoServidorLocal.Click += BtnTestarConecaoServidorLocal_Click;
        }

        /// <summary>
        /// Tests whatever address is currently typed, not the saved value, so a new server can be
        /// checked before saving; async void, so the click returns at once.
        /// </summary>
        private async void TestarConexao(string AServidorWebApi)
        {
            var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, null);
            try
            {
                MobilesDataService _MobilesDataService = new MobilesDataService();
                // Any exception, including an unreachable server, is reported in the toast below
                // instead of being rethrown.
                await _MobilesDataService.ServidorOnlineAsync(_PropriedadesGlobais.FSerieDispositivo, AServidorWebApi, 5);
                Toast.MakeText(this, "Conexão realizada com sucesso!", ToastLength.Long).Show();
            }
            catch (Exception e0)
            {
                Toast.MakeText(this, "Error - " + e0.Message, ToastLength.Long).Show();
            }
            // Placed after try/catch so the progress dialog closes whether or not the test
            // succeeded.
            _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
        }

        private void BtnTestarConecaoServidorLocal_Click(object sender, EventArgs e)
        {
            // The local and remote test buttons share TestarConexao and differ only in which field
            // they read.
            TestarConexao(txtServidorWebApiLocal.Text);
        }

        private void BtnTestarConecaoServidor_Click(object sender, EventArgs e)
        {
            TestarConexao(txtServidorWebApi.Text);
        }

        private void BtnManutecaoBanco_Click(object sender, EventArgs e)
        {
            // A success toast appears only when AtualizaBancoDados returns true; a false result
            // shows nothing from this screen.
            if (_DradaRexDB.AtualizaBancoDados(this))
            {
                Toast.MakeText(this, "Atuaização executada com sucesso!", ToastLength.Short).Show();
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.salvarMenu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Going back returns Result.Ok without saving, so unsaved edits to the
                    // addresses are discarded.
                    SetResult(Result.Ok);
                    this.Finish();
                    return true;
                case Resource.Id.Mnu_Salvar:
                    var strResult = string.Empty;
                    // SalvaConfiguracao reports through its return value and fills strResult by
                    // reference with a message for the user.
                    if (_mdConfiguracoes.SalvaConfiguracao(ref strResult, this.txtServidorWebApi.Text, this.txtServidorWebApiLocal.Text))
                    {
                        Toast.MakeText(this, GetString(Resource.String.str_DadosSalvos), ToastLength.Short).Show();
                        SetResult(Result.Ok);
                        this.Finish();
                    }
                    // Checked independently of the save result, so a message is shown whether the
                    // save succeeded or failed, as long as one was returned.
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        Toast.MakeText(this, strResult, ToastLength.Long).Show();
                    }
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
    }
}
