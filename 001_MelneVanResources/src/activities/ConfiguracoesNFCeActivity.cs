/*
 * NFC-e settings screen. It shows the current NFC-e number, series and transmission attempts, plus
 * a label with the value above which the app asks for a customer. OnCreate calls the static
 * mdConfiguracoesNFCe.FiltraConfiguracoesNFCe before DefineObjetos reads
 * _PropriedadesGlobais.ConfigMobile and ConfigNFCe, and then locks the screen to portrait. Saving
 * first checks that the series and the attempt count parse to positive integers, then hands the
 * attempt count to _mdConfiguracoesNFCe.SalvaConfiguracao. On success it closes with Result.Ok.
 */
using System;

using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;
using Android.Content.PM;

using MelneVan.Resources.module;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Configurações de NFC-e", Theme = "@style/Theme.TemaPrincipal")]
    public class ConfiguracoesNFCeActivity : AppCompatActivity
    {
        private EditText txtNumero;
        private EditText txtSerie;
        private EditText txtTentativasTransmissao;
        private TextView lblValorLimiteExigirCliente;
        private Button btnSalvar;
        private mdConfiguracoesNFCe _mdConfiguracoesNFCe = new mdConfiguracoesNFCe();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // This layout must be set before DefineToolBar and DefineObjetos look up their views.
            SetContentView(Resource.Layout.confignfce_activity);

            //Filtra registros
            mdConfiguracoesNFCe.FiltraConfiguracoesNFCe();

            //Define objetos
            DefineToolBar();
            // The controls are filled after the filter call, so they show the values it just
            // loaded.
            DefineObjetos();

            //Trava para não girar tela
            RequestedOrientation = ScreenOrientation.Portrait;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.action_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    {
                        // Leaving by the up arrow reports Result.Ok without saving the edited
                        // values.
                        this.SetResult(Result.Ok);
                        Finish();
                        return true;
                    }
                case Resource.Id.action_gravar:
                    {
                        // The toolbar save item runs the same validation and save as the button.
                        btnSalvar_Click(new object(), new EventArgs());
                        return true;
                    }
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void DefineToolBar()
        {
            //Set Toolbar
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbarSys);

            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void DefineObjetos()
        {
            txtNumero = FindViewById<EditText>(Resource.Id.EditTextConfigPerifericos_NFCe_Numero);
            // The number and series are shown as plain integers converted with ToString.
            txtNumero.Text = _PropriedadesGlobais.ConfigMobile.FNFCe_Numero.ToString();

            txtSerie = FindViewById<EditText>(Resource.Id.EditTextConfigPerifericos_NFCe_Ser);
            txtSerie.Text = _PropriedadesGlobais.ConfigMobile.FNFCe_Serie.ToString();

            txtTentativasTransmissao = FindViewById<EditText>(Resource.Id.EditTextConfigPerifericos_NFCe_TentativasTransm);
            txtTentativasTransmissao.Text = _PropriedadesGlobais.ConfigNFCe.FTentativasTransmissaoNFCe.ToString();

            lblValorLimiteExigirCliente = FindViewById<TextView>(Resource.Id.LabelConfigPerifericos_NFCe_ValorAcimaExigirCliente);
            // The threshold is formatted with the same helper used for sale totals. The label only
            // informs; nothing on this screen edits that value.
            lblValorLimiteExigirCliente.Text = "APP configurado para exibir cliente em vendas igual ou superior a " + _Utils.FormatCasasValoresTotais(_PropriedadesGlobais.ConfigMobile.FExigirClienteValorAcima);

            btnSalvar = FindViewById<Button>(Resource.Id.buttonConfigPerifericos_NFCe_Salvar);
            btnSalvar.Click += btnSalvar_Click;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var erro = string.Empty;
            var intSerie = 0;
            var intTentativasTransmissao = 0;

            //Verifica se informou serie
            int.TryParse(txtSerie.Text, out intSerie);
            // TryParse leaves 0 when the text is empty or not a number, so "", "abc", "0" and "-2"
            // all fail here. "1" passes.
            if (intSerie <= 0)
            {
                Android.Widget.Toast.MakeText(this, "Informe a série NFC-e!", ToastLength.Long).Show();
                return;
            }

            //Verifica se informou Número de tentativas
            int.TryParse(txtTentativasTransmissao.Text, out intTentativasTransmissao);
            // Same rule for attempts: "3" passes, while "0" or an empty field stops the save with
            // a message.
            if (intTentativasTransmissao <= 0)
            {
                Android.Widget.Toast.MakeText(this, "Número de tentativas deve ser maior que 0 (zero)!", ToastLength.Long).Show();
                return;
            }

            //Salva nas configurações
            if (_mdConfiguracoesNFCe.SalvaConfiguracao(ref erro, intTentativasTransmissao))
            {
                Android.Widget.Toast.MakeText(this, "Configurações salvas com sucesso!", ToastLength.Long).Show();
                this.SetResult(Result.Ok);
                Finish();
            }
            else
            {
                // The screen stays open after a failed save so the user can correct the values.
                Android.Widget.Toast.MakeText(this, erro, ToastLength.Long).Show();
            }
        }
    }
}
