/*
 * Dialog for entering a discount on a sale total, either as a percentage or as an amount; each
 * field recalculates the other, and a label shows the resulting net value. The total and any
 * existing discount arrive as text arguments. A positive existing discount is shown in the amount
 * field, and its percentage is derived from it. Confirm checks the net value and the logged-in
 * user's percentage limit, then dismisses with Ok. OnDismiss reports the discount amount and the
 * result through DialogClosed. Example: a total of 200 with an amount of 30 gives 15 percent and a
 * net of 170.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.module;
using System;

namespace MelneVan.Resources.fragment
{
    public class VendasPagamentoDescontoFragment : DialogFragment
    {
        /// <summary>
        /// Raw argument text; each calculation parses it again rather than storing it as a number.
        /// </summary>
        string strVrTotal = string.Empty;
        string strVrDesconto = string.Empty;

        /// <summary>
        /// Stays at its default, Result.Canceled, unless Confirm passes both checks, so closing the
        /// dialog any other way reports Canceled.
        /// </summary>
        Android.App.Result result;

        Button btnConfirmaBootom;
        Button btnCancelarBootom;

        TextView txtTitulo;
        TextView txtValorTotal;
        EditText txtDescontoPercent;
        EditText txtDescontoVr;

        public event EventHandler<DialogEventArgs> DialogClosed;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.vendasPagamentoDesconto, container, false);

            // Arguments come first because DefineObjetos uses strVrTotal for the title and
            // strVrDesconto to prefill the amount. CalculaValoresTotais then fills the net label,
            // including any prefilled discount.
            CarregaParametrosGetString();
            DefineObjetos(view);
            CalculaValoresTotais();

            return view;
        }

        private void DefineObjetos(View view)
        {
            txtTitulo = view.FindViewById<TextView>(Resource.Id.fragmentTitle);
            txtTitulo.Text = "Valor da venda - " + _Utils.FormatCasasValoresTotais(_Utils.FormataTextoToDecimal(strVrTotal));

            txtValorTotal = view.FindViewById<TextView>(Resource.Id.fragmentVrTotal);

            btnCancelarBootom = view.FindViewById<Button>(Resource.Id.fragmentBtnCancelarBottom);
            btnCancelarBootom.Click += BtnCancelarBootom_Click;

            btnConfirmaBootom = view.FindViewById<Button>(Resource.Id.fragmentBtnConfirmaBottom);
            btnConfirmaBootom.Click += BtnConfirmaBootom_Click;

            txtDescontoPercent = view.FindViewById<EditText>(Resource.Id.fragmentDescontoPercent);
            txtDescontoPercent.TextChanged += TxtDescontoPercent_TextChanged;

            txtDescontoVr = view.FindViewById<EditText>(Resource.Id.fragmentDescontoVr);
            txtDescontoVr.TextChanged += TxtDescontoVr_TextChanged;

            // The prefilled text is set while neither field has focus, so the TextChanged handlers
            // skip it. CalculaDescontoPercent is therefore called explicitly to fill in the
            // percentage.
            if (!string.IsNullOrEmpty(strVrDesconto))
            {
                if (_Utils.FormataTextoToDecimal(strVrDesconto) > 0)
                {
                    txtDescontoVr.Text = _Utils.FormatCasasValoresTotais(_Utils.FormataTextoToDecimal(strVrDesconto)).Replace("R$", "");
                    CalculaDescontoPercent();
                }
            }
        }

        private void CarregaParametrosGetString()
        {
            strVrTotal = base.Arguments.GetString(_DradaRexPutExtras.VendasPagamentoDescontoFragment.FValorTotal);
            strVrDesconto = base.Arguments.GetString(_DradaRexPutExtras.VendasPagamentoDescontoFragment.FValorDesconto);
        }

        private void BtnCancelarBootom_Click(object sender, EventArgs e)
        {
            result = Result.Canceled;
            this.Dismiss();
        }

        private void BtnConfirmaBootom_Click(object sender, EventArgs e)
        {
            // Refreshes the net label from the current amount so that the check below reads an
            // up-to-date value.
            CalculaValoresTotais();

            decimal decDescontoValor = _Utils.FormataTextoToDecimal(txtDescontoVr.Text == string.Empty ? "0" : txtDescontoVr.Text);
            // The net value is parsed back from the formatted label text.
            decimal decValorTotal = _Utils.FormataTextoToDecimal(txtValorTotal.Text == string.Empty ? "0" : txtValorTotal.Text);
            decimal decDescontoPercent = _Utils.FormataTextoToDecimal(txtDescontoPercent.Text == string.Empty ? "0" : txtDescontoPercent.Text);

            // A net value of zero or less means the discount equals or exceeds the total, for
            // example a discount of 200 on a total of 200.
            if (decValorTotal <= 0)
            {
                Toast.MakeText(this.Activity, "Desconto inválido", ToastLength.Short).Show();
                _Utils.SetFocusExibeTeclado(txtDescontoVr);
            }
            else if (decDescontoPercent > _PropriedadesGlobais.Login.DescontoMaximo)
            {
                // Reached only when the net value is positive. The percentage field, as typed or
                // derived, is compared with DescontoMaximo of the logged-in user.
                Toast.MakeText(this.Activity, "Desconto superior ao máximo permitido (" + _Utils.FormatCasasPorcentagem(_PropriedadesGlobais.Login.DescontoMaximo) + ").", ToastLength.Short).Show();
                _Utils.SetFocusExibeTeclado(txtDescontoPercent);
            }
            else
            {
                result = Result.Ok;
                this.Dismiss();
            }
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // Must run before base.OnActivityCreated, which sets the dialog's content; Android
            // rejects feature requests once content has been added.
            this.Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);

            // Raised on every dismissal, Ok or not, and the amount is parsed from the field even
            // when canceled, so listeners rely on FResult.
            if (DialogClosed != null)
            {
                DialogEventArgs eventArgs = new DialogEventArgs()
                {
                    FVrDesconto = _Utils.FormataTextoToDecimal(txtDescontoVr.Text),
                    FResult = result
                };

                DialogClosed(this, eventArgs);
            }
        }

        private void TxtDescontoPercent_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Reacts only to the user's typing. When CalculaDescontoPercent writes this field it
            // isn't focused, so the two handlers don't keep triggering each other.
            if (txtDescontoPercent.IsFocused)
            {
                // The percentage is turned into an amount first, and the net label is then
                // recomputed from that amount.
                CalculaDescontoValor();
                CalculaValoresTotais();
            }
        }

        private void TxtDescontoVr_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (txtDescontoVr.IsFocused)
            {
                CalculaDescontoPercent();
                CalculaValoresTotais();
            }
        }

        private void TxtQuantidade_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            CalculaValoresTotais();
        }

        private void CalculaValoresTotais()
        {
            // A parse failure in either value falls back to zero, so the label always receives a
            // number.
            decimal vlTotal = decimal.Zero;
            decimal vlDesconto = decimal.Zero;

            try { vlTotal = _Utils.FormataTextoToDecimal(strVrTotal); } catch { }
            try { vlDesconto = _Utils.FormataTextoToDecimal(txtDescontoVr.Text); } catch { }

            // Example: a total of 200 with an amount of 30 shows 170.
            txtValorTotal.Text = _Utils.FormatCasasValoresTotais(vlTotal - vlDesconto);
        }

        private void CalculaDescontoPercent()
        {
            try
            {
                decimal vlTotal = decimal.Zero;
                decimal vlDesconto = decimal.Zero;

                try { vlTotal = _Utils.FormataTextoToDecimal(strVrTotal); } catch { }
                try { vlDesconto = _Utils.FormataTextoToDecimal(txtDescontoVr.Text); } catch { }

                // Example: an amount of 30 on a total of 200 gives 30 * 100 / 200 = 15. A zero
                // total divides by zero, and the outer catch turns that into 0 percent.
                txtDescontoPercent.Text = _Utils.FormatCasasPorcentagem(((vlDesconto * 100) / vlTotal)).Replace("%", "");
            }
            catch
            {
                txtDescontoPercent.Text = _Utils.FormatCasasPorcentagem(decimal.Zero).Replace("%", "");
            }
        }

        private void CalculaDescontoValor()
        {
            try
            {
                decimal vlTotal = decimal.Zero;
                decimal vlDesconto = decimal.Zero;

                try { vlTotal = _Utils.FormataTextoToDecimal(strVrTotal); } catch { }
                try { vlDesconto = _Utils.FormataTextoToDecimal(txtDescontoPercent.Text); } catch { }

                // Example: 10 percent of 200 gives 20. The currency symbol is removed so that the
                // field holds only the number.
                txtDescontoVr.Text = _Utils.FormatCasasValoresTotais((vlTotal * vlDesconto) / 100).Replace("R$", "");
            }
            catch
            {
                txtDescontoVr.Text = _Utils.FormatCasasValoresTotais(decimal.Zero).Replace("R$", "");
            }
        }

        /// <summary>
        /// Carries the discount amount and how the dialog was closed.
        /// </summary>
        public class DialogEventArgs
        {
            public decimal FVrDesconto { get; set; }
            public Android.App.Result FResult { get; set; }
        }
    }
}
