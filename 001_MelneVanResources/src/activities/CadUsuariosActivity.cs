/*
 * Creates or edits a salesperson user record. OnCreate reads a user ID from the launching Intent:
 * a positive ID loads that user through UsuariosDataService into the form, while zero clears the
 * form for a new record. Saving checks the required name, builds a Usuarios object from the fields
 * and calls either UpdateUsuario or AddUsuario. It then runs a full user synchronization through
 * mdSincronizacao and returns Result.Ok to the caller. The UsuarioID field is set once in OnCreate
 * and decides both the screen title and the save branch.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;

using Android.Support.V4.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Java.Text;
using Java.Util;

using MelneVan.Resources.models;
using MelneVan.Resources.module;
using MelneVan.Resources.service;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Usuários", Theme = "@style/Theme.TemaPrincipal")]
    public class CadUsuariosActivity : AppCompatActivity
    {
        /// <summary>
        /// Form fields are bound in DefineObjetos, which must run before SetaDados or any click
        /// handler touches them.
        /// </summary>
        EditText txtNome;
        EditText txtLogin;
        EditText txtSenha;
        EditText txtTelefone;
        EditText txtCelular;
        EditText txtComissao;
        EditText txtDescontoMaximo;
        Button btn_Salvar;
        Button btn_Cancelar;
        /// <summary>
        /// Zero means a new record; any positive value is the key of the user being edited and is
        /// sent back unchanged on update.
        /// </summary>
        long UsuarioID = 0;
        
        /// <summary>
        /// Single data service instance used both to load the user and to add or update it.
        /// </summary>
        private UsuariosDataService _UsuariosDataService = new UsuariosDataService();

        /// <summary>
        /// Chooses whether SetaDados clears the form or fills it from the stored user.
        /// </summary>
        private enum TipoSetagem
        {
            NovoCadastro,
            CarregaDados
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_cad_usuarios);

            DefineToolBar();
            DefineObjetos();

            // A missing or empty extra becomes "0", so opening the screen without an ID starts a
            // new registration; the extra must otherwise be a numeric string for Convert.ToInt64.
            UsuarioID = Convert.ToInt64(
                String.IsNullOrEmpty(Intent.GetStringExtra(_DradaRexPutExtras.CadUsuariosActivity.FUsuarioID)) 
                ? "0" 
                : Intent.GetStringExtra(_DradaRexPutExtras.CadUsuariosActivity.FUsuarioID));

            if (UsuarioID > 0)
            {
                Title = "Atualizar Vendedor";
                SetaDados(TipoSetagem.CarregaDados);
            }
            else
            {
                Title = "Cadastrar Vendedor";
                SetaDados(TipoSetagem.NovoCadastro);
            }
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
            txtNome = FindViewById<EditText>(Resource.Id.txtNome);
            txtLogin = FindViewById<EditText>(Resource.Id.txtLogin);
            txtSenha = FindViewById<EditText>(Resource.Id.txtSenha);
            txtComissao = FindViewById<EditText>(Resource.Id.txtComissao);
            txtDescontoMaximo = FindViewById<EditText>(Resource.Id.txtDescontoMaximo);

            txtCelular = FindViewById<EditText>(Resource.Id.txtCelular);
            // Both phone fields get the same input mask, so typed digits are formatted as the user
            // types rather than at save time.
            txtCelular.AddTextChangedListener(new _Utils.Mask(txtCelular, "(##)#.####-####"));

            txtTelefone = FindViewById<EditText>(Resource.Id.txtTelefone);
            txtTelefone.AddTextChangedListener(new _Utils.Mask(txtTelefone, "(##)#.####-####"));

            btn_Salvar = FindViewById<Button>(Resource.Id.btn_Salvar);
            btn_Salvar.Click += Btn_Salvar_Click;

            btn_Cancelar = FindViewById<Button>(Resource.Id.btn_Cancelar);
            btn_Cancelar.Click += Btn_Cancelar_Click;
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
                    // The toolbar Home arrow and the Save menu item reuse the button handlers;
                    // their sender and event arguments are placeholders that the handlers ignore.
                    Btn_Cancelar_Click(new Object(), new EventArgs());
                    return true;
                case Resource.Id.Mnu_Salvar:
                    Btn_Salvar_Click(new Object(), new EventArgs());
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }


        private void Btn_Cancelar_Click(object sender, EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// async void, so callers do not wait for the load; in the CarregaDados case the fields are
        /// filled only after GetUsuariosAsync completes.
        /// </summary>
        private async void SetaDados(TipoSetagem ATipoSetagem)
        {
            switch (ATipoSetagem)
            {
                case TipoSetagem.NovoCadastro:
                    txtNome.Text = String.Empty;
                    txtLogin.Text = String.Empty;
                    txtSenha.Text = String.Empty;
                    txtTelefone.Text = String.Empty;
                    txtCelular.Text = String.Empty;
                    txtComissao.Text = String.Empty;
                    txtDescontoMaximo.Text = String.Empty;
                    break;

                case TipoSetagem.CarregaDados:
                    // The progress dialog is closed on both the success and the failure path.
                    var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, null);

                    try
                    {
                        // Looks the user up by UsuarioID; only the first returned row is used, and
                        // an empty list leaves the fields as the layout defines them.
                        var lstUsuarios = await _UsuariosDataService.GetUsuariosAsync(UsuarioID, "0");
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                        if (lstUsuarios.Count > 0)
                        {
                            txtNome.Text = lstUsuarios[0].Nome;
                            txtLogin.Text = lstUsuarios[0].Login;
                            // Password is passed through CriptDecript with the Acesso key before
                            // display; the save handler applies the same call to the typed text.
                            txtSenha.Text = _Utils.CriptDecript(lstUsuarios[0].Senha, _Utils.TipoChave.Acesso);
                            txtTelefone.Text = lstUsuarios[0].Telefone;
                            txtCelular.Text = lstUsuarios[0].Celular;
                            // A zero commission or discount shows as an empty field; any other
                            // value is formatted as a percentage and the "%" is removed, so a text
                            // such as "12,5%" becomes "12,5".
                            txtComissao.Text = lstUsuarios[0].Comissao == 0 ? string.Empty : _Utils.FormatCasasPorcentagem(lstUsuarios[0].Comissao).Replace("%", "");
                            txtDescontoMaximo.Text = lstUsuarios[0].DescontoMaximo == 0 ? string.Empty : _Utils.FormatCasasPorcentagem(lstUsuarios[0].DescontoMaximo).Replace("%", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                        Toast.MakeText(this, "Não foi possivel carregar os dados. " + ex.Message, ToastLength.Long).Show();
                        // A load failure closes the screen after the toast, so the user never
                        // edits a half-filled form.
                        Btn_Cancelar_Click(new Object(), new EventArgs());
                    }
                    break;
            }
            // Runs after either branch; for the load case this happens once the awaited query has
            // finished.
            txtNome.RequestFocus(FocusSearchDirection.Right);
            _Utils.FechaTeclado(this, txtNome);
        }


        private bool ValidaDados()
        {
            // The booError guard lets only the first failing check move focus and show a toast;
            // the name is currently the only required field.
            bool booError = false;

            if (txtNome.Text.Trim() == String.Empty)
            {
                if (!booError)
                {
                    txtNome.RequestFocus(FocusSearchDirection.Right);
                    Toast.MakeText(this, "Nome obrigátorio!", ToastLength.Short).Show();
                }
                booError = true;
            }
            
            return !booError;
        }


        // Salva os dados informados
        private async void Btn_Salvar_Click(object sender, EventArgs e)
        {
            // Nothing is saved and no dialog opens when validation fails.
            if (ValidaDados())
            {
                var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, null);

                try
                {
                    // DataCadastro is set to the current time on every save, including updates,
                    // and NivelUsuario is always "Vendedor" for users saved here.
                    var objUsuario = new Usuarios()
                    {
                        UsuarioID = UsuarioID,
                        Nome = txtNome.Text,
                        Login = txtLogin.Text,
                        Senha = _Utils.CriptDecript(txtSenha.Text, _Utils.TipoChave.Acesso),
                        Celular = txtCelular.Text,
                        Comissao = _Utils.FormataTextoToDecimal(txtComissao.Text),  
                        Telefone = txtTelefone.Text,
                        DataCadastro = DateTime.Now, 
                        NivelUsuario = "Vendedor",
                        DescontoMaximo = _Utils.FormataTextoToDecimal(txtDescontoMaximo.Text),   
                    };

                    // The branch follows the ID read in OnCreate: positive updates the existing
                    // user, zero adds a new one.
                    if (UsuarioID > 0)
                        await _UsuariosDataService.UpdateUsuario(objUsuario);
                    else
                        await _UsuariosDataService.AddUsuario(objUsuario);

                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                    mdSincronizacao _MdSincronizacao = new mdSincronizacao();
                    // Runs only after the save succeeded; an exception from this sync step is also
                    // caught below, so the record may already be stored when the error toast
                    // appears.
                    await _MdSincronizacao.SincronizaUsuarios(mdSincronizacao.TipoSincronizacao.Total, this, null);

                    Toast.MakeText(this, GetString(Resource.String.str_DadosSalvos), ToastLength.Long).Show();
                    // Result.Ok tells the calling screen that data changed.
                    SetResult(Result.Ok);
                    this.Finish();
                }
                catch (Exception ex)
                {
                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                    // On failure the activity stays open with the typed data, so the user can
                    // correct it and press save again.
                    RunOnUiThread(
                        () =>
                        {
                            Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                        }
                    );
                }
            }
        }
    }
}
