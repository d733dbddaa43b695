/*
 * Dialog that asks for one value whose label comes from
 * _PropriedadesGlobais.ConfigMobile.FIndexDescricao. That label appears in the header, the field
 * caption and the error toast. Confirm rejects blank input and otherwise sets result to Ok.
 * DialogClosed returns the raw text and the result on every close.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace MelneVan.Resources.fragment
{
    public class VendasIndexFragment : DialogFragment
    {        
        private TextView lblToolBarCab;
        private TextView lblIndexCab;
        private EditText txtIndex;        
        private Button btnConfirmaBootom;
        private Button btnCancelarBootom;

        public event EventHandler<DialogEventArgs> DialogClosed;
        public class DialogEventArgs
        {
            public string FIndexValor { get; set; }
            public Result FResult { get; set; }
        }

        /// <summary>
        /// Set to Ok only on a non-blank confirm, and to Canceled by the cancel button. Any other
        /// close leaves the default, Result.Canceled.
        /// </summary>
        Result result;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.vendas_mobileindex, container, false);

            DefineObjetos(view);

            return view;
        }

        private void DefineObjetos(View view)
        {
            lblToolBarCab = (TextView)view.FindViewById(Resource.Id.lblToolBarCab);
            // The header is the localized title_req_informar string, a space, and the configured
            // description.
            lblToolBarCab.Text = GetString(Resource.String.title_req_informar) + " " + _PropriedadesGlobais.ConfigMobile.FIndexDescricao;

            lblIndexCab = (TextView)view.FindViewById(Resource.Id.lblIndexCab);
            lblIndexCab.Text = _PropriedadesGlobais.ConfigMobile.FIndexDescricao;

            btnCancelarBootom = view.FindViewById<Button>(Resource.Id.btnCancelarBootom);
            btnCancelarBootom.Click += BtnCancelarBootom_Click;

            btnConfirmaBootom = view.FindViewById<Button>(Resource.Id.btnConfirmaBootom);
            btnConfirmaBootom.Click += BtnConfirmaBootom_Click;

            txtIndex = (EditText)view.FindViewById(Resource.Id.txtIndex);
            // Focus and keyboard go to the input as soon as the views are bound.
            _Utils.SetFocusExibeTeclado(txtIndex);
        }

        private void BtnCancelarBootom_Click(object sender, EventArgs e)
        {
            result = Result.Canceled;
            Dismiss();
        }

        private void BtnConfirmaBootom_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is rejected, but an accepted value is returned untrimmed in
            // FIndexValor.
            if (txtIndex.Text.Trim() == String.Empty)
            {
                // The message is the configured description followed by " inválido(a)". The dialog
                // stays open and the keyboard is shown again.
                Toast.MakeText(Activity, _PropriedadesGlobais.ConfigMobile.FIndexDescricao + " inválido(a)", ToastLength.Short).Show();
                _Utils.SetFocusExibeTeclado(txtIndex);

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
                // On cancel the typed text is still passed along, so handlers should check FResult
                // first.
                DialogClosed(this, new DialogEventArgs()
                {
                    FIndexValor = txtIndex.Text,
                    FResult = result,
                });
            }
        }
    }
}
