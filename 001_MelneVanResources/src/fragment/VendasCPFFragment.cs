/*
 * Dialog that asks for a CPF. The mask "###.###.###-##" is applied as the user types. Confirming
 * keeps the dialog open until _Utils.ValidaCPF accepts the digits, then sets result to Ok.
 * DialogClosed returns the field's text and the result on every close.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.module;

namespace MelneVan.Resources.fragment
{
    public class VendasCPFFragment : DialogFragment
    {
        /// <summary>
        /// Set to Ok only after validation passes, and to Canceled by the cancel button. Any other
        /// close leaves the default, Result.Canceled.
        /// </summary>
        Result result;
        private Button btnConfirmaBootom;
        private Button btnCancelarBootom;
        private EditText txtCPF;
        private TextView txtInfo;

        public event EventHandler<DialogEventArgs> DialogClosed;
        public class DialogEventArgs
        {
            public Result FResult { get; set; }
            public string FCPF { get; set; }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.vendas_mobilecpf, container, false);

            DefineObjetos(view);           

            return view;
        }

        private void DefineObjetos(View view)
        {
            txtCPF = (EditText)view.FindViewById(Resource.Id.txtCPF);
            // Because the mask rewrites the text with punctuation, txtCPF.Text holds the formatted
            // form, not bare digits.
            txtCPF.AddTextChangedListener(new _Utils.Mask(txtCPF, "###.###.###-##"));

            txtInfo = (TextView)view.FindViewById(Resource.Id.txtInfo);
            txtInfo.Text = String.Empty;
            _Utils.ExibeEfeitoFadeTextColor(Activity, txtInfo, 1200);

            btnCancelarBootom = view.FindViewById<Button>(Resource.Id.btnCancelarBootom);
            btnCancelarBootom.Click += BtnCancelarBootom_Click;

            btnConfirmaBootom = view.FindViewById<Button>(Resource.Id.btnConfirmaBootom);
            btnConfirmaBootom.Click += BtnConfirmaBootom_Click;

            _Utils.SetFocusExibeTeclado(txtCPF);
        }

        private void BtnCancelarBootom_Click(object sender, EventArgs e)
        {
            result = Result.Canceled;
            Dismiss();
        }

        private void BtnConfirmaBootom_Click(object sender, EventArgs e)
        {
            // RetornaNumeros strips the mask characters first, so a fully typed "###.###.###-##"
            // value reaches ValidaCPF as 11 digits.
            if (!_Utils.ValidaCPF(_Utils.RetornaNumeros(txtCPF.Text)))
            {
                // A failed check shows a toast, puts the same message in txtInfo and returns focus
                // to the field. The dialog stays open.
                Toast.MakeText(Activity, "CPF Inválido!", ToastLength.Short).Show();
                txtInfo.Text = "CPF Inválido!";
                txtCPF.RequestFocus(FocusSearchDirection.Right);

                return;
            }

            result = Result.Ok;
            Dismiss();
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            if (DialogClosed != null)
            {
                // FCPF carries the masked text, punctuation included. On cancel it still holds
                // whatever was typed.
                DialogClosed(this, new DialogEventArgs()
                {
                    FResult = result,
                    FCPF = txtCPF.Text
                });
            }
        }
    }
}
