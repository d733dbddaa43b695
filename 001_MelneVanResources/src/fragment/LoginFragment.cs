/*
 * Login dialog: it prefills the last login used, checks that both fields are filled, verifies the
 * credentials through mdLogin and then checks the mobile-access privilege. Only when both checks
 * pass does it set result to Ok and close. OnCreateView binds the views before
 * CarregaDadosUltimoAcesso, because that method writes into the text fields. On every close,
 * OnDismiss copies whatever user data _mdLogin holds into DialogClosed, together with the result.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.module;

namespace MelneVan.Resources.fragment
{
    public class LoginFragment : DialogFragment
    {
        /// <summary>
        /// VerificaLoginUsuario fills the user fields that OnDismiss copies out. They are copied
        /// even on cancel.
        /// </summary>
        private mdLogin _mdLogin = new mdLogin();

        /// <summary>
        /// Set to Ok only after both checks pass, and to Canceled by the cancel button. Any other
        /// close leaves the default, Result.Canceled.
        /// </summary>
        Result result;
        private Button btnConfirmaBootom;
        private Button btnCancelarBootom;
        private EditText txtLogin;
        private EditText txtSenha;
        private TextView txtInfo;

        public event EventHandler<DialogEventArgs> DialogClosed;
        public class DialogEventArgs
        {
            public Result FResult { get; set; }
            public long FUsuarioID { get; set; }
            public string FNomeUsuario { get; set; }
            public string FNivelUsuario { get; set; }
            public decimal FDescontoMaximo { get; set; }
            public decimal FComissao { get; set; }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.login_mobile, container, false);

            DefineObjetos(view);

            // Must run after DefineObjetos, because it writes into txtLogin and txtSenha and
            // focuses one of them.
            CarregaDadosUltimoAcesso();                               

            return view;
        }

        private void DefineObjetos(View view)
        {
            txtLogin = (EditText)view.FindViewById(Resource.Id.txtLogin);
            txtSenha = (EditText)view.FindViewById(Resource.Id.txtSenha);                   

            txtInfo = (TextView)view.FindViewById(Resource.Id.txtInfo);
            txtInfo.Text = String.Empty;
            _Utils.ExibeEfeitoFadeTextColor(Activity, txtInfo, 1200);

            btnCancelarBootom = view.FindViewById<Button>(Resource.Id.btnCancelarBootom);
            btnCancelarBootom.Click += BtnCancelarBootom_Click;

            btnConfirmaBootom = view.FindViewById<Button>(Resource.Id.btnConfirmaBootom);
            btnConfirmaBootom.Click += BtnConfirmaBootom_Click;
        }

        private void BtnCancelarBootom_Click(object sender, EventArgs e)
        {
            result = Result.Canceled;
            Dismiss();
        }

        private void BtnConfirmaBootom_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty here. The untrimmed text is what gets passed
            // to VerificaLoginUsuario.
            if (txtLogin.Text.Trim() == String.Empty)
            {
                Toast.MakeText(Activity, "Informe o login!", ToastLength.Short).Show();
                txtInfo.Text = "Informe o login!";
                txtLogin.RequestFocus(FocusSearchDirection.Right);

                return;
            }

            if (txtSenha.Text.Trim() == String.Empty)
            {
                Toast.MakeText(Activity, "Informe a senha!", ToastLength.Short).Show();
                txtInfo.Text = "Informe a senha!";
                txtSenha.RequestFocus(FocusSearchDirection.Right);

                return;
            }

            // Two stages: the credentials are checked first, and the privilege check then uses the
            // FUsuarioID that this call left in _mdLogin.
            if (_mdLogin.VerificaLoginUsuario(txtLogin.Text, txtSenha.Text))
            {
                if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Acessar_O_Sistema, _mdLogin.FUsuarioID, Activity))
                {
                    Toast.MakeText(Activity, "Bem vindo ao sistema, \n" + _mdLogin.FNomeUsuario, ToastLength.Short).Show();
                    result = Result.Ok;
                    Dismiss();
                }
                else
                {
                    // Valid credentials without the privilege keep the dialog open, and result is
                    // not set to Ok.
                    txtInfo.Text = "Acesso não autorizado!";
                    txtLogin.RequestFocus(FocusSearchDirection.Right);
                }
            }
            else
            {
                Toast.MakeText(Activity, "Usuário ou Senha invalidos!", ToastLength.Short).Show();
                txtInfo.Text = "Usuário ou Senha invalidos!";
                txtLogin.RequestFocus(FocusSearchDirection.Right);
            }
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // Handlers get the user fields whatever the outcome, so FResult decides whether they
            // count.
            if (DialogClosed != null)
            {
                DialogClosed(this, new DialogEventArgs()
                {
                    FResult = result,
                    FUsuarioID = _mdLogin.FUsuarioID,
                    FNomeUsuario = _mdLogin.FNomeUsuario,
                    FNivelUsuario = _mdLogin.FNivelUsuario,
                    FDescontoMaximo = _mdLogin.FDescontoMaximo,
                    FComissao = _mdLogin.FComissao,
                });
            }
        }

        /// <summary>
        /// Prefills from the last recorded access. With a row, it shows that login and focuses the
        /// password field. With none, it clears both fields and focuses the login field.
        /// </summary>
        private void CarregaDadosUltimoAcesso()
        {
            List<_DradaRexDBTables.LOGINS> tblLogin = _mdLogin.PegaUltimoAcesso();

            if (tblLogin.Count > 0)
            {
                // Only the first returned row is used.
                txtLogin.Text = tblLogin[0].LOGIN;
                _Utils.SetFocusExibeTeclado(txtSenha);
            }
            else
            {
                txtLogin.Text = String.Empty;
                txtSenha.Text = String.Empty;
                _Utils.SetFocusExibeTeclado(txtLogin);
            }
        }

    }
}
