/*
 * Settings screen for printing: the user picks a print mode and a printer model, types a Bluetooth
 * printer name and MAC, and can look up the MAC from the name, save, or run a test print. OnCreate
 * first calls FiltraConfiguracoesImpressao, then DefineObjetos fills the controls from
 * _PropriedadesGlobais.ConfigImpressao. The two spinners show or hide the printer sections through
 * their ItemSelected handlers. Saving reads the selected spinner positions back into the string
 * lists and passes them, together with the two text fields, to
 * mdConfiguracoesImpressao.SalvaConfiguracao. The test print saves first, filters again, and then
 * prints through _Impressao.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;
using System.Collections.Generic;
using System;

using MelneVan.Resources.module;
using MelneVan.Resources.impressao.bluetooth;

namespace MelneVan.Resources.activities
{
    #region Activity

    [Activity(Label = "Configurações de Impressão", Theme = "@style/Theme.TemaPrincipal")]
    public class ConfiguracoesImpressaoActivity : AppCompatActivity
    {
        private Spinner spinnerModoImpressao;
        private Spinner spinnerModeloImpressora;
        private Button btnSalvar, btnTestarImpressora,
                       btnObterMACImpressoraBluetooth;
        private LinearLayout LinearLayoutImpressora,
                             LinearLayoutNomeImpressoraBlueTooth;
        private EditText txtNomeImpressoraBluetooth, txtMACImpressoraBluetooth;
        /// <summary>
        /// The same strings are shown in the spinner, saved as the mode, and compared in
        /// SpinnerModoImpressao_ItemSelected and CriaItensModoImpressao. Renaming an entry means
        /// changing those literal comparisons as well, or stored values stop matching.
        /// </summary>
        private List<string> itemsModoImpressao = new List<string> { "PDF", "Impressão direta" };
        /// <summary>
        /// As with the mode list, "G800" and "Bluetooth" are both the saved printer value and the
        /// literals that SpinnerModeloImpressora_ItemSelected checks. The list order is the spinner
        /// order, so a position indexes straight into this list.
        /// </summary>
        private List<string> itemsModelosImpressoras = new List<string> { "G800", "Bluetooth" };
        private mdConfiguracoesImpressao _mdConfiguracoesImpressao = new mdConfiguracoesImpressao();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout must be set before DefineToolBar and DefineObjetos call FindViewById, or
            // those lookups find no views.
            SetContentView(Resource.Layout.configimpressao_activity);

            //Filtra registros
            _mdConfiguracoesImpressao.FiltraConfiguracoesImpressao();

            //Define objetos
            DefineToolBar();
            // This runs after FiltraConfiguracoesImpressao so the controls get the freshly
            // filtered values from _PropriedadesGlobais.ConfigImpressao.
            DefineObjetos();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // action_menu supplies the action_gravar item that OnOptionsItemSelected routes to the
            // save handler.
            MenuInflater.Inflate(Resource.Menu.action_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow enabled in DefineToolBar lands here. It closes the screen with
                // Result.Ok without saving anything.
                case Android.Resource.Id.Home:
                    {
                        this.SetResult(Result.Ok);
                        Finish();
                        return true;
                    }
                case Resource.Id.action_gravar:
                    {
                        // The toolbar save item reuses the Save button handler. The dummy sender
                        // and args are not read there.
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
            LinearLayoutImpressora = FindViewById<LinearLayout>(Resource.Id.LinearLayoutConfigImpressaoImpressora);
            LinearLayoutNomeImpressoraBlueTooth = FindViewById<LinearLayout>(Resource.Id.LinearLayoutConfigImpressaoBlueTooth);

            spinnerModoImpressao = FindViewById<Spinner>(Resource.Id.SpinnerConfigImpressaoModo);
            // The adapter and the initial selection are set before the handler is attached. The
            // section visibility is changed only inside SpinnerModoImpressao_ItemSelected.
            CriaItensModoImpressao();
            spinnerModoImpressao.ItemSelected += SpinnerModoImpressao_ItemSelected;

            spinnerModeloImpressora = FindViewById<Spinner>(Resource.Id.SpinnerConfigImpressaoModeloImpressora);
            CriaItensModelosImpresora();
            spinnerModeloImpressora.ItemSelected += SpinnerModeloImpressora_ItemSelected;

            txtNomeImpressoraBluetooth = FindViewById<EditText>(Resource.Id.EditTextConfigImpressaoNomeImpressora);
            // Name and MAC start from the global print config, so they show what was last saved,
            // not what was last looked up.
            txtNomeImpressoraBluetooth.Text = _PropriedadesGlobais.ConfigImpressao.NomeImpressoraBlueTooth;

            txtMACImpressoraBluetooth = FindViewById<EditText>(Resource.Id.EditTextConfigImpressaoMACImpressora);
            txtMACImpressoraBluetooth.Text = _PropriedadesGlobais.ConfigImpressao.MACImpressoraBlueTooth;

            btnSalvar = FindViewById<Button>(Resource.Id.buttonConfigImpressaoSalvar);
            btnSalvar.Click += btnSalvar_Click;

            btnTestarImpressora = FindViewById<Button>(Resource.Id.buttonConfigImpressaoTestarImpressora);
            btnTestarImpressora.Click += BtnTestarImpressora_Click;

            btnObterMACImpressoraBluetooth = FindViewById<Button>(Resource.Id.buttonConfigImpressaoObterMACImpressora);
            btnObterMACImpressoraBluetooth.Click += BtnObterMACImpressoraBluetooth_Click;


        }

        /// <summary>
        /// Resolves the MAC address of the Bluetooth printer whose name is typed in
        /// txtNomeImpressoraBluetooth. If the Bluetooth permission check returns false, the method
        /// returns without a message. A found MAC is only written into the field; it is stored only
        /// when the user saves.
        /// </summary>
        private async void BtnObterMACImpressoraBluetooth_Click(object sender, EventArgs e)
        {
            //Verifica permissão para bluetooth
            if (!await _Utils.PermissoesDispositivo.VerificaPermissaoAndroidAsync(this,
                _Utils.PermissoesDispositivo.TipoPermissao.Bluetooth))
            {
                return;
            }

            try
            {
                // A new Impressao is built on each click, with this activity as its context.
                Impressao Impressao = new Impressao(this);

                //Procura o MAC da impressora BlueTooth a partir do nome.
                string MAC = Impressao.ObterMacAddressDaImpressora(txtNomeImpressoraBluetooth.Text);

                //Se MAC é vazio.
                if (string.IsNullOrEmpty(MAC))
                {
                    //Exibe MAC não encontrado.
                    Android.Widget.Toast.MakeText(this, "Endereço MAC não encontrado!", ToastLength.Short).Show();
                    // On a null or empty MAC the MAC field keeps its previous text.
                    return;
                }

                txtMACImpressoraBluetooth.Text = MAC;

                Android.Widget.Toast.MakeText(this, "MAC obtido com sucesso!", ToastLength.Short).Show();
            }
            catch (Exception ex)
            {
                // Any exception from the lookup ends up as a short toast, so the screen stays
                // open.
                Android.Widget.Toast.MakeText(this, "Error: " + ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// e.Position indexes itemsModelosImpressoras, which matches the adapter order. "G800"
        /// hides the Bluetooth name/MAC section and "Bluetooth" shows it. Any other string would
        /// leave the visibility as it was.
        /// </summary>
        private void SpinnerModeloImpressora_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            //Obtém selecionado.
            var itemSelected = itemsModelosImpressoras[e.Position];

            //Verifica se a impressora selecionada é G800.
            if (itemSelected == "G800")
            {
                LinearLayoutNomeImpressoraBlueTooth.Visibility = ViewStates.Gone;
            }
            else
            {
                //Verifica se a impressora selecionada é Bluetooth.
                if (itemSelected == "Bluetooth")
                {
                    LinearLayoutNomeImpressoraBlueTooth.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// "PDF" hides the whole printer section, and every other mode shows it. Example: position
        /// 1 gives "Impressão direta", so LinearLayoutImpressora becomes visible.
        /// </summary>
        private void SpinnerModoImpressao_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            //Obtém selecionado.
            var itemSelected = itemsModoImpressao[e.Position];

            //Verifica se a impressão é por PDF.
            if (itemSelected == "PDF")
            {
                //Oculta a informação do modelo da impressora e nome da impressora caso esteja visivel.
                LinearLayoutImpressora.Visibility = ViewStates.Gone;
            }
            else
            {
                //Exibe a informação do modelo da impressora.
                LinearLayoutImpressora.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Saves the current screen values, filters again so _Impressao reads them, and then prints
        /// a test only when StatusImpressora returns true. The QR code is printed only after the
        /// text print reports success. If the save fails, SalvaConfiguracoes shows its own error
        /// toast.
        /// </summary>
        private async void BtnTestarImpressora_Click(object sender, EventArgs e)
        {
            //Salva configurações
            SalvaConfiguracoes();

            //Filtra para pegar informações atualizadas para impressão
            _mdConfiguracoesImpressao.FiltraConfiguracoesImpressao();

            if (await _Impressao.StatusImpressora())
            {
                bool booStatus = await _Impressao.ImprimirAsync(
                    "Teste de impressão, OK!\n\n",
                    "",
                    false,
                    false,
                    false,
                    _Impressao.Alinhamento.LEFT,
                    _Impressao.Tamanho._10,
                    _Impressao.Fontes.MONOSPACE);

                if (booStatus)
                {
                    //Imprime QR Code
                    await _Impressao.ImprimirQrCodeAsync("www.exemplo.example");
                }
            }
        }

        private void CriaItensModoImpressao()
        {
            //Cria Adapter dos itens do Spinner.
            var adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, itemsModoImpressao);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinnerModoImpressao.Adapter = adapter;

            // FindIndex returns -1 when the stored mode (for example an empty one) is not in the
            // list. The selection is then not set, and the spinner stays on its first entry,
            // "PDF".
            var posicao = itemsModoImpressao.FindIndex(item => item == _PropriedadesGlobais.ConfigImpressao.ModoImpressao);
            if (posicao >= 0)
            {
                spinnerModoImpressao.SetSelection(posicao);
            }
        }

        private void CriaItensModelosImpresora()
        {
            //Cria Adapter dos itens do Spinner.
            var adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, itemsModelosImpressoras);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinnerModeloImpressora.Adapter = adapter;

            // Same matching as for the mode: the stored printer must equal "G800" or "Bluetooth"
            // exactly, or the spinner keeps its first entry.
            var posicao = itemsModelosImpressoras.FindIndex(item => item == _PropriedadesGlobais.ConfigImpressao.Impressora);
            if (posicao >= 0)
            {
                spinnerModeloImpressora.SetSelection(posicao);
            }
        }

        private bool SalvaConfiguracoes()
        {
            var erro = string.Empty;
            // SelectedItemPosition indexes the backing list directly. Example: a model spinner on
            // position 1 yields "Bluetooth" and a mode spinner on position 0 yields "PDF".
            var impressora = itemsModelosImpressoras[spinnerModeloImpressora.SelectedItemPosition];
            var modoImpressao = itemsModoImpressao[spinnerModoImpressao.SelectedItemPosition];

            // The name and MAC fields are sent even when their section is hidden, so a G800 setup
            // still stores whatever they contain. On failure, SalvaConfiguracao reports the reason
            // through erro.
            if (!_mdConfiguracoesImpressao.SalvaConfiguracao(ref erro, modoImpressao, impressora, txtNomeImpressoraBluetooth.Text, txtMACImpressoraBluetooth.Text))
            {
                Android.Widget.Toast.MakeText(this, erro, ToastLength.Long).Show();
                // The caller decides what to do on false. btnSalvar_Click stays on the screen; the
                // test print carries on.
                return false;
            }

            return true;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The screen closes with Result.Ok only after a successful save. On failure the error
            // toast from SalvaConfiguracoes is the only feedback.
            if (SalvaConfiguracoes())
            {
                Android.Widget.Toast.MakeText(this, "Configurações salvas com sucesso!", ToastLength.Short).Show();
                this.SetResult(Result.Ok);
                Finish();
            }
        }
    }

    #endregion
}
