/*
 * Android screen that creates a new customer record or edits an existing one, chosen by the
 * customer ID passed in the starting Intent. OnCreate finds the views, wires the handlers and
 * calls SetaDados, which either clears the form and applies a default city or loads the record
 * through ClientesDataService. The switch decides whether the document field takes an individual
 * (CPF/RG) or a company (CNPJ/IE) number, and it swaps masks, label and length limit to match.
 * Saving validates the form, builds a Clientes object, updates or adds it, runs a partial sync,
 * returns Result.Ok and closes. The city lookup screen fills CidadeID, which the save step then
 * sends.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.models;
using MelneVan.Resources.module;
using MelneVan.Resources.service;
using static MelneVan._PropriedadesGlobais;
using static MelneVan.Resources._Utils;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Cadastro Cliente", Theme = "@style/Theme.TemaPrincipal")]
    public class CadClientesActivity : AppCompatActivity
    {
        /// <summary>
        /// Picks the SetaDados branch: NovoCadastro clears the form, and CarregaDados fills it from
        /// the stored record.
        /// </summary>
        enum TipoSetagem
        {
            NovoCadastro,
            CarregaDados
        }

        /// <summary>
        /// Passed to StartActivityForResult and matched again in OnActivityResult. The city lookup
        /// is the only activity this screen starts for a result.
        /// </summary>
        const int LocCidadesRequestCode = 0;

        private ClientesDataService _ClientesDataService = new ClientesDataService();
        /// <summary>
        /// Does local lookups: the default city's name and UF, and the CPF/CNPJ duplicate checks
        /// made during validation.
        /// </summary>
        private mdCadClientes _mdCadClientes = new mdCadClientes();

        EditText txtNome;
        EditText txtFantasia;
        EditText txtCNPJ_CPF;
        EditText txtRG_IE;
        EditText txtEmail;
        EditText txtTelefone;
        EditText txtCelular;
        EditText txtCEP;
        EditText txtEndereco;
        EditText txtNumero;
        EditText txtComplemento;
        EditText txtBairro;
        EditText txtCidade;
        EditText txtCidadeUF;
        ImageButton btnLocCidades;
        LinearLayout LinearLayoutFinanceiro;
        EditText txtVrLimiteCompra;
        EditText txtTotDebitosAtivos;
        EditText txtLimiteDisponivel;
        CheckBox cbBloqComprDebAtivosMesAnt;
        CheckBox cbBloqComprDebAtivosVenc;
        TextView lblRG_IE;
        Switch swTipoCliente;
        Button btn_Salvar;
        Button btn_Cancelar;

        /// <summary>
        /// A value of 0 means a new record. Above 0, it sets the title, triggers the load, and
        /// makes saving call UpdateCliente instead of AddCliente.
        /// </summary>
        long ClienteID;
        /// <summary>
        /// Has no text box of its own. It is set from the configured default city, from the loaded
        /// record or from the lookup result, and it is sent as-is on save.
        /// </summary>
        long CidadeID;

        /// <summary>
        /// Created once and kept, so that RemoveTextChangedListener can detach the same instance
        /// that was attached earlier when the switch toggles.
        /// </summary>
        Mask maskCPF;
        Mask maskCNPJ;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Cad_Clientes);

            DefineToolBar();

            DefineObjetos();

            // A missing or empty extra is replaced by "0" so that Convert.ToInt64 gets a number.
            // For example, an extra of "42" gives ClienteID 42 and edit mode, while no extra gives
            // 0 and a new record. A non-numeric extra would throw here.
            ClienteID = Convert.ToInt64(string.IsNullOrEmpty(Intent.GetStringExtra(_DradaRexPutExtras.CadClientesActivity.FClienteID)) ? "0" : Intent.GetStringExtra(_DradaRexPutExtras.CadClientesActivity.FClienteID));

            if (ClienteID > 0)
            {
                Title = "Atualizar cliente";
                SetaDados(TipoSetagem.CarregaDados);
            }
            else
            {
                Title = "Cadastrar cliente";
                SetaDados(TipoSetagem.NovoCadastro);
            }
        }

        private void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolBar);

            SetSupportActionBar(toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void DefineObjetos()
        {
            txtNome = FindViewById<EditText>(Resource.Id.txtNome);
            txtFantasia = FindViewById<EditText>(Resource.Id.txtFantasia);
            txtRG_IE = FindViewById<EditText>(Resource.Id.txtRG_IE);
            txtEmail = FindViewById<EditText>(Resource.Id.txtEmail);
            txtEndereco = FindViewById<EditText>(Resource.Id.txtEndereco);
            txtNumero = FindViewById<EditText>(Resource.Id.txtNumero);
            txtComplemento = FindViewById<EditText>(Resource.Id.txtComplemento);
            txtBairro = FindViewById<EditText>(Resource.Id.txtBairro);
            txtCidade = FindViewById<EditText>(Resource.Id.txtCidade);
            txtCidadeUF = FindViewById<EditText>(Resource.Id.txtCidadeUF);
            txtVrLimiteCompra = FindViewById<EditText>(Resource.Id.txtVrLimiteCompra);
            txtTotDebitosAtivos = FindViewById<EditText>(Resource.Id.txtTotDebitosAtivos);
            txtLimiteDisponivel = FindViewById<EditText>(Resource.Id.txtLimiteDisponivel);
            cbBloqComprDebAtivosMesAnt = FindViewById<CheckBox>(Resource.Id.cbBloqComprDebAtivosMesAnt);
            cbBloqComprDebAtivosVenc = FindViewById<CheckBox>(Resource.Id.cbBloqComprDebAtivosVenc);
            LinearLayoutFinanceiro = FindViewById<LinearLayout>(Resource.Id.linearLayoutFinanceiro);
            // The financial block is shown only if the logged-in user has the privilege. Hidden
            // fields are still read on save, so the credit limit and block flags are always sent.
            LinearLayoutFinanceiro.Visibility = TemPermissao(Privilegio.Mobile_Clientes_Editar_Inf_Financeiro, Login.UsuarioID) ? ViewStates.Visible : ViewStates.Gone;

            txtCelular = FindViewById<EditText>(Resource.Id.txtCelular);
            // Phone and cellphone share the same mask pattern. Each gets its own Mask instance
            // bound to its EditText.
            txtCelular.AddTextChangedListener(new Mask(txtCelular, "(###)#.####-####"));

            txtTelefone = FindViewById<EditText>(Resource.Id.txtTelefone);
            txtTelefone.AddTextChangedListener(new Mask(txtTelefone, "(###)#.####-####"));

            txtCEP = FindViewById<EditText>(Resource.Id.txtCEP);
            txtCEP.AddTextChangedListener(new Mask(txtCEP, "#####-###"));

            txtCNPJ_CPF = FindViewById<EditText>(Resource.Id.txtCNPJ_CPF);

            lblRG_IE = FindViewById<TextView>(Resource.Id.lblRG_IE);

            swTipoCliente = FindViewById<Switch>(Resource.Id.swTipoCliente);
            swTipoCliente.CheckedChange += SwTipoCliente_CheckedChange;
            // Runs the handler once by hand so that the mask, label and length filter match the
            // switch's starting state. Without this call, the document field would have no mask
            // until the first toggle.
            SwTipoCliente_CheckedChange(new object(), new CompoundButton.CheckedChangeEventArgs(swTipoCliente.Checked));

            btnLocCidades = FindViewById<ImageButton>(Resource.Id.btnLocCidades);
            btnLocCidades.Click += BtnLocCidades_Click;

            btn_Salvar = FindViewById<Button>(Resource.Id.btnSalvar);
            btn_Salvar.Click += Btn_Salvar_Click;

            btn_Cancelar = FindViewById<Button>(Resource.Id.btnCancelar);
            btn_Cancelar.Click += Btn_Cancelar_Click;
        }

        /// <summary>
        /// Every toggle wipes both document fields, because a CPF typed under a CNPJ mask, or the
        /// reverse, would be wrong. That is why SetaDados sets the switch before writing the
        /// document numbers.
        /// </summary>
        private void SwTipoCliente_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {

            txtCNPJ_CPF.Text = string.Empty;
            txtRG_IE.Text = string.Empty;

            if (maskCPF == null)
            {
                maskCPF = new Mask(txtCNPJ_CPF, "###.###.###-##");
            }

            if (maskCNPJ == null)
            {
                maskCNPJ = new Mask(txtCNPJ_CPF, "##.###.###/####-##");
            }

            if (e.IsChecked)
            { 
                swTipoCliente.Text = "CPF"; //Fisica
                // The other mask is removed before this one is added, so only one formatter is
                // ever rewriting the field.
                txtCNPJ_CPF.RemoveTextChangedListener(maskCNPJ);
                txtCNPJ_CPF.AddTextChangedListener(maskCPF);

                lblRG_IE.Text = "RG";
                // SetFilters replaces the whole filter array, so RG allows up to 30 characters
                // here and IE is later cut back to 14.
                txtRG_IE.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(30) });      
            }
            else
            {
                swTipoCliente.Text = "CNPJ"; //Juridica
                txtCNPJ_CPF.RemoveTextChangedListener(maskCPF);
                txtCNPJ_CPF.AddTextChangedListener(maskCNPJ);

                lblRG_IE.Text = "IE";
                txtRG_IE.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(14) });
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.right_menu, menu);

            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// The toolbar's up arrow acts as Cancel, and the menu's save item goes through the same
        /// validation and save path as the button.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Btn_Cancelar_Click(new object(), new EventArgs());
                    return true;
                case Resource.Id.salvarMenu:
                    Btn_Salvar_Click(new object(), new EventArgs());
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
        private void Btn_Cancelar_Click(object sender, EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// This is async void, so OnCreate returns before the record has loaded. Exceptions from
        /// the load are caught inside the method, because the caller cannot observe them.
        /// </summary>
        private async void SetaDados(TipoSetagem ATipoSetagem)
        {
            switch (ATipoSetagem)
            {
                case TipoSetagem.NovoCadastro:
                    ClienteID = 0;
                    txtNome.Text = String.Empty;
                    txtFantasia.Text = String.Empty;
                    txtCNPJ_CPF.Text = String.Empty;
                    txtRG_IE.Text = String.Empty;
                    txtEmail.Text = String.Empty;
                    txtTelefone.Text = String.Empty;
                    txtCelular.Text = String.Empty;
                    txtCEP.Text = String.Empty;
                    txtEndereco.Text = String.Empty;
                    txtNumero.Text = String.Empty;
                    txtComplemento.Text = String.Empty;
                    txtBairro.Text = String.Empty;
                    // The money fields start from 0 formatted through FormatCasasValoresTotais,
                    // not from empty text.
                    txtVrLimiteCompra.Text = FormatCasasValoresTotais(0);
                    txtTotDebitosAtivos.Text = FormatCasasValoresTotais(0);
                    txtLimiteDisponivel.Text = FormatCasasValoresTotais(0);
                    cbBloqComprDebAtivosMesAnt.Checked = false;
                    cbBloqComprDebAtivosVenc.Checked = false;

                   // A new record defaults to an individual customer (CPF).
                   swTipoCliente.Checked = true;
                    // A configured default city above 0 is looked up, and FiltraCidade returns its
                    // name and UF through the ref arguments. Otherwise the city is cleared and
                    // CidadeID is 0.
                    if (ConfigMobile.FClienteCidadeID > 0)
                    {
                        string vNome = string.Empty;
                        string vUF = string.Empty;

                        _mdCadClientes.FiltraCidade(ConfigMobile.FClienteCidadeID, ref vNome, ref vUF);

                        CidadeID = ConfigMobile.FClienteCidadeID;
                        txtCidade.Text = vNome;
                        txtCidadeUF.Text = vUF;
                    }
                    else
                    {
                        CidadeID = 0;
                        txtCidade.Text = String.Empty;
                        txtCidadeUF.Text = String.Empty;
                    }

                    break;
                case TipoSetagem.CarregaDados:
                    // The wait dialog is closed on both the success path and the exception path.
                    ProgressDialog dialog = Loading.ProgressDialogWaitMsgShow(this, null);

                    try
                    {
                        // Only the first returned record is used. An empty list leaves the form as
                        // the layout built it, with no message shown.
                        var clientes = await _ClientesDataService.GetClientesAsync(ClienteID, "0");

                        Loading.ProgressDialogWaitMsgClose(dialog);

                        if (clientes.Count > 0)
                        {
                            txtNome.Text = clientes[0].NomeRazao;
                            txtFantasia.Text = clientes[0].Fantasia;
                            txtEmail.Text = clientes[0].Email;
                            txtTelefone.Text = clientes[0].Fone;
                            txtCelular.Text = clientes[0].Celular;
                            txtCEP.Text = clientes[0].CEP;
                            txtEndereco.Text = clientes[0].Endereco;
                            txtNumero.Text = clientes[0].Numero;
                            txtComplemento.Text = clientes[0].Complemento;
                            txtBairro.Text = clientes[0].Bairro;
                            CidadeID = clientes[0].CidadeID;
                            txtCidade.Text = clientes[0].Cidade;
                            txtCidadeUF.Text = clientes[0].Cidades_UF;

                            // A limit of 0 or less shows an empty field instead of a formatted
                            // zero.
                            if (clientes[0].ValorLimiteCompra > 0)
                            {
                                txtVrLimiteCompra.Text = FormatCasasValoresTotais(clientes[0].ValorLimiteCompra);
                            }
                            else
                            {
                                txtVrLimiteCompra.Text = string.Empty;
                            }

                            txtTotDebitosAtivos.Text = FormatCasasValoresTotais(clientes[0].TotalDeDebitosAtivos);
                            // Available limit is the limit minus active debts. For example, 1000 -
                            // 250 gives 750, and a limit of 0 with 100 in debts shows -100.
                            txtLimiteDisponivel.Text = FormatCasasValoresTotais((clientes[0].ValorLimiteCompra - clientes[0].TotalDeDebitosAtivos));
                            cbBloqComprDebAtivosMesAnt.Checked = clientes[0].BloqueiaComprasDebitosAtivosMesAnterior;
                            cbBloqComprDebAtivosVenc.Checked = clientes[0].BloqueiaComprasDebitosAtivosVencidos;

                            // Only "JURIDICA" selects the company layout; any other Tipo is
                            // treated as an individual. The switch is set before the numbers, so
                            // the clearing in CheckedChange happens first and does not erase them.
                            if (clientes[0].Tipo == "JURIDICA")
                            {
                                swTipoCliente.Checked = false;
                                txtCNPJ_CPF.Text = clientes[0].CNPJ;
                                txtRG_IE.Text = clientes[0].IE;
                            }
                            else
                            {
                                swTipoCliente.Checked = true;
                                txtCNPJ_CPF.Text = clientes[0].CPF;
                                txtRG_IE.Text = clientes[0].RG;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Loading.ProgressDialogWaitMsgClose(dialog);
                        Toast.MakeText(this, $"Não foi possivel carregar os dados. {ex.Message}", ToastLength.Long).Show();
                        // If the load fails, the screen closes instead of leaving a half-filled
                        // form open for editing.
                        Btn_Cancelar_Click(new object(), new EventArgs());
                    }
                    break;
            }

            // This runs after both branches, including after a failed load, and leaves focus on
            // the name field with the soft keyboard closed.
            txtNome.RequestFocus(FocusSearchDirection.Right);
            FechaTeclado(this, txtNome);
        }

        /// <summary>
        /// Returns true when the form is valid. The result variable marks that an error was found,
        /// and only the first failure shows a toast and takes focus; later failures just keep the
        /// flag set. For example, with an empty name and a bad CPF, only "Nome obrigátorio!" is
        /// shown.
        /// </summary>
        private bool ValidaDados()
        {
            bool result = false;
            // Filled by the duplicate checks with the owning seller's description when one is
            // found. It is reused for both the CPF check and the CNPJ check.
            string _DescricaoVendedorCPF = string.Empty;

            if (txtNome.Text.Trim() == string.Empty)
            {
                if (!result)
                {
                    txtNome.RequestFocus(FocusSearchDirection.Right);
                    Toast.MakeText(this, "Nome obrigátorio!", ToastLength.Short).Show();
                }

                result = true;
            }

            if (swTipoCliente.Checked)
            {
                // Individual customers must pass the CPF check. The duplicate lookup, which also
                // takes ClienteID, runs only when the format is valid.
                if (!ValidaCPF(txtCNPJ_CPF.Text))
                {
                    if (!result)
                    {
                        txtCNPJ_CPF.RequestFocus(FocusSearchDirection.Right);
                        Toast.MakeText(this, "CPF inválido!", ToastLength.Short).Show();
                    }
                    result = true;
                }
                else if (_mdCadClientes.CPFCadastrado(ref _DescricaoVendedorCPF, txtCNPJ_CPF.Text, ClienteID))
                {
                    if (!result)
                    {
                        txtCNPJ_CPF.RequestFocus(FocusSearchDirection.Right);

                        if (_DescricaoVendedorCPF != string.Empty)
                        {
                            Toast.MakeText(this, $"CPF já cadastrado para o vendedor {_DescricaoVendedorCPF}!", ToastLength.Short).Show();
                        }
                        else
                        {
                            Toast.MakeText(this, "CPF já cadastrado!", ToastLength.Short).Show();
                        }
                    }
                    result = true;
                }
            }
            else
            {
                // Company customers are checked the same way, using CNPJ rules and the CNPJ
                // duplicate lookup.
                if (!ValidaCNPJ(txtCNPJ_CPF.Text))
                {
                    if (!result)
                    {
                        txtCNPJ_CPF.RequestFocus(FocusSearchDirection.Right);
                        Toast.MakeText(this, "CNPJ inválido!", ToastLength.Short).Show();
                    }
                    result = true;
                }
                else if (_mdCadClientes.CNPJCadastrado(ref _DescricaoVendedorCPF, txtCNPJ_CPF.Text, ClienteID))
                {
                    if (!result)
                    {
                        txtCNPJ_CPF.RequestFocus(FocusSearchDirection.Right);

                        if (_DescricaoVendedorCPF != string.Empty)
                        {
                            Toast.MakeText(this, $"CNPJ já cadastrado para o vendedor {_DescricaoVendedorCPF}!", ToastLength.Short).Show();
                        }
                        else
                        {
                            Toast.MakeText(this, "CNPJ já cadastrado!", ToastLength.Short).Show();
                        }
                    }

                    result = true;
                }
            }

            return !result;
        }

        /// <summary>
        /// Nothing is sent unless ValidaDados passes. On any exception the dialog is closed, the
        /// message is shown, and the screen stays open with the input kept.
        /// </summary>
        private async void Btn_Salvar_Click(object sender, EventArgs e)
        {
            if (ValidaDados())
            {
                ProgressDialog dialog = Loading.ProgressDialogWaitMsgShow(this, null);
                try
                {
                    Clientes iCliente = new Clientes();

                    iCliente.ClienteID = ClienteID;
                    iCliente.NomeRazao = txtNome.Text;
                    iCliente.Fantasia = txtFantasia.Text;
                    iCliente.Fone = txtTelefone.Text;
                    iCliente.Celular = txtCelular.Text;
                    iCliente.Endereco = txtEndereco.Text;
                    iCliente.Numero = txtNumero.Text;
                    iCliente.Bairro = txtBairro.Text;
                    iCliente.Complemento = txtComplemento.Text;
                    iCliente.CEP = txtCEP.Text;
                    iCliente.CidadeID = CidadeID;
                    iCliente.Cidade = txtCidade.Text;
                    iCliente.Cidades_UF = txtCidadeUF.Text;
                    // DataCadastro is set to the current time on every save, updates included.
                    iCliente.DataCadastro = DateTime.Now;
                    iCliente.Email = txtEmail.Text;
                    iCliente.Ativo = true;
                    // The logged-in user becomes the preferred seller on every save, including
                    // edits of an existing record.
                    iCliente.VendedorPreferencialID = Convert.ToInt32(Login.UsuarioID);
                    iCliente.VendedorPreferencialNome = Login.UsuarioNome;
                    iCliente.ValorLimiteCompra = FormataTextoToDecimal(txtVrLimiteCompra.Text);
                    iCliente.BloqueiaComprasDebitosAtivosMesAnterior = cbBloqComprDebAtivosMesAnt.Checked;
                    iCliente.BloqueiaComprasDebitosAtivosVencidos = cbBloqComprDebAtivosVenc.Checked;

                    // The document fields for the other type are blanked, so a record switched
                    // between individual and company keeps no leftover numbers.
                    if (swTipoCliente.Checked)
                    {
                        iCliente.Tipo = "FISICA";
                        iCliente.CPF = txtCNPJ_CPF.Text;
                        iCliente.RG = txtRG_IE.Text;
                        iCliente.CNPJ = string.Empty;
                        iCliente.IE = string.Empty;
                    }
                    else
                    {
                        iCliente.Tipo = "JURIDICA";
                        iCliente.CNPJ = txtCNPJ_CPF.Text;
                        iCliente.IE = txtRG_IE.Text;
                        iCliente.CPF = string.Empty;
                        iCliente.RG = string.Empty;
                    }


                    // ClienteID decides between an update and an insert. It is never changed after
                    // a successful add, but the screen closes right away.
                    if (ClienteID > 0)
                    {
                        await _ClientesDataService.UpdateCliente(iCliente);
                    }
                    else
                    {
                        await _ClientesDataService.AddCliente(iCliente);
                    }

                    Loading.ProgressDialogWaitMsgClose(dialog);

                    mdSincronizacao iSync = new mdSincronizacao();
                    // The partial sync runs after the record is stored. If the sync throws, the
                    // catch shows the error even though the save has already happened, and the
                    // screen stays open.
                    await iSync.SincronizaClientes(mdSincronizacao.TipoSincronizacao.Parcial, this, null);

                    Toast.MakeText(this, GetString(Resource.String.saveOK), ToastLength.Long).Show();

                    // Result.Ok tells the calling screen that a record was saved.
                    SetResult(Result.Ok);

                    Finish();
                }
                catch (Exception ex)
                {
                    Loading.ProgressDialogWaitMsgClose(dialog);
                    // Posting the toast through RunOnUiThread keeps it on the UI thread, whichever
                    // thread raised the exception.
                    RunOnUiThread(() =>
                    {
                       Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    });
                }
            }
        }

        private void BtnLocCidades_Click(object sender, EventArgs e)
        {
            Intent intentPesquisa = new Intent(this, typeof(LocCidadesActivity));
            // The lookup's answer comes back through OnActivityResult under LocCidadesRequestCode.
            StartActivityForResult(intentPesquisa, LocCidadesRequestCode);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Data is read only when the lookup returns Ok for this request code. A cancelled
            // lookup leaves the current city unchanged. The ID arrives as a string extra and is
            // parsed with Convert.ToInt64.
            if (resultCode == Result.Ok && requestCode == LocCidadesRequestCode)
            {
                CidadeID = Convert.ToInt64(data.GetStringExtra(_DradaRexPutExtras.LocCidadesActivity.FResultCidadeID));
                txtCidade.Text = data.GetStringExtra(_DradaRexPutExtras.LocCidadesActivity.FResultCidadeNome);
                txtCidadeUF.Text = data.GetStringExtra(_DradaRexPutExtras.LocCidadesActivity.FResultCidadeUF);
            }
        }
    }
}
