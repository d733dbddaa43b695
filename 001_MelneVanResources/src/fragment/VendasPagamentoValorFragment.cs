/*
 * Dialog for entering the amount paid with one payment method on a sale, with extra fields that
 * depend on that method. The arguments give an optional position, the method's ID and the amount
 * still to pay. The ID is looked up in _Utils.ListaFormasPagamento, and the amount prefills the
 * amount field. For methods that generate receivable titles, an installment count and a first due
 * date are shown and validated. When the method's fiscal description is credit card, a credit or
 * debit choice is shown. Confirm runs ValidaDados and dismisses with Ok only if every rule passes,
 * and OnDismiss reports the entered values and the result through DialogClosed.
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
using System.Linq;

namespace MelneVan.Resources.fragment
{
    public class VendasPagamentoValorFragment : DialogFragment
    {
        /// <summary>
        /// -1 means no position argument was given; the value is returned unchanged in FPosition.
        /// </summary>
        private int intPosition = -1;

        /// <summary>
        /// Stays at its default, Result.Canceled, unless confirmation passes validation.
        /// </summary>
        Android.App.Result result;

        Button btnConfirmaBootom;
        Button btnCancelarBootom;

        EditText txtValor;
        TextView txtFormaPagamento;
        TextView txtVrTotalAPagar;
        TextView lblParcelas;
        EditText txtPromissoriaParcelas;
        TextView lblVencimento;
        DatePicker dtPromissoriaVencimento;

        TextView lblTipoCartao;
        LinearLayout linearLayoutTEF;
        RadioButton rbTEFCredito;
        RadioButton rbTEFDebito;

        /// <summary>
        /// Amount still to pay; it stays zero when the argument is missing or empty. For
        /// title-generating methods it is the upper bound on the amount entered.
        /// </summary>
        decimal decValorPagar;
        int intFormaPagID;

        /// <summary>
        /// The payment method record whose flags decide which fields are shown and which rules
        /// ValidaDados applies.
        /// </summary>
        _DradaRexDBTables.FORMAS_PAGAMENTO formaDePagamento;

        public event EventHandler<DialogEventArgs> DialogClosed;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.vendasPagamentoValor, container, false);

            // Must run before DefineObjetos, which reads formaDePagamento and decValorPagar.
            CarregaParametrosGetString();
            DefineObjetos(view);

            return view;
        }

        private void DefineObjetos(View view)
        {
            txtValor = view.FindViewById<EditText>(Resource.Id.txtValor);
            // Prefilled with the full remaining amount; the user may enter less.
            txtValor.Text = _Utils.FormatCasasValoresTotais(decValorPagar);
            txtValor.NextFocusDownId = Resource.Id.txtPromissoriaParcelas;

            txtFormaPagamento = view.FindViewById<TextView>(Resource.Id.txtFormaPagamento);
            txtFormaPagamento.Text = formaDePagamento.DESCRICAO;

            txtVrTotalAPagar = view.FindViewById<TextView>(Resource.Id.txtVrTotalAPagar);
            txtVrTotalAPagar.Text = _Utils.FormatCasasValoresUnitarios(decValorPagar);

            btnCancelarBootom = view.FindViewById<Button>(Resource.Id.fragmentBtnCancelarBottom);
            btnCancelarBootom.Click += BtnCancelarBootom_Click;

            btnConfirmaBootom = view.FindViewById<Button>(Resource.Id.fragmentBtnConfirmaBottom);
            btnConfirmaBootom.Click += BtnConfirmaBootom_Click;

            lblParcelas = view.FindViewById<TextView>(Resource.Id.lblParcelas);
            // These four views share the RECEBER_GERAR_TITULOS flag, so the installment and
            // due-date inputs appear only for title-generating methods.
            lblParcelas.Visibility = formaDePagamento.RECEBER_GERAR_TITULOS ? ViewStates.Visible : ViewStates.Gone;

            txtPromissoriaParcelas = view.FindViewById<EditText>(Resource.Id.txtPromissoriaParcelas);
            // The installment count starts at the method's maximum allowed.
            txtPromissoriaParcelas.Text = formaDePagamento.MAX_PARCELAS_PERMITIDO.ToString();
            txtPromissoriaParcelas.Visibility = formaDePagamento.RECEBER_GERAR_TITULOS ? ViewStates.Visible : ViewStates.Gone;

            lblVencimento = view.FindViewById<TextView>(Resource.Id.lblVencimento);
            lblVencimento.Text = "1º Vencimento (Demais parcelas " + formaDePagamento.QUANT_DIAS_VENCIMENTO.ToString() + " dias)";
            lblVencimento.Visibility = formaDePagamento.RECEBER_GERAR_TITULOS ? ViewStates.Visible : ViewStates.Gone;

            dtPromissoriaVencimento = view.FindViewById<DatePicker>(Resource.Id.dtpromissoriaVencimento);
            // The first due date defaults to today plus the method's day interval, for example 30
            // days ahead when QUANT_DIAS_VENCIMENTO is 30.
            dtPromissoriaVencimento.DateTime = DateTime.Now.AddDays(formaDePagamento.QUANT_DIAS_VENCIMENTO);
            dtPromissoriaVencimento.Visibility = formaDePagamento.RECEBER_GERAR_TITULOS ? ViewStates.Visible : ViewStates.Gone;

            lblTipoCartao = view.FindViewById<TextView>(Resource.Id.lblTipoCartao);
            // This is an exact string comparison with the fiscal description; any other value
            // hides the card-type choice.
            lblTipoCartao.Visibility = formaDePagamento.DESCRICAO_FISCAL == "03-Cartão de Crédito" ? ViewStates.Visible : ViewStates.Gone;
            linearLayoutTEF = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutTEF);
            // The radio-button container follows the label's visibility.
            linearLayoutTEF.Visibility = lblTipoCartao.Visibility;
            rbTEFCredito = view.FindViewById<RadioButton>(Resource.Id.rbTEFCredito);
            rbTEFDebito = view.FindViewById<RadioButton>(Resource.Id.rbTEFDebito);
        }

        private void CarregaParametrosGetString()
        {
            string strPosition = base.Arguments.GetString(_DradaRexPutExtras.VendasPagamentoValorFragment.FPosition);
            if (!string.IsNullOrEmpty(strPosition)) { intPosition = Convert.ToInt32(strPosition); }

            // Convert.ToInt32 returns 0 for a missing argument and throws on non-numeric text.
            // FirstOrDefault yields null when no method has this ID.
            intFormaPagID = Convert.ToInt32(base.Arguments.GetString(_DradaRexPutExtras.VendasPagamentoValorFragment.FFormaPagID));
            formaDePagamento = _Utils.ListaFormasPagamento().Where(c => c.FORMA_PAG_ID == intFormaPagID).FirstOrDefault();

            string strValorPagar = base.Arguments.GetString(_DradaRexPutExtras.VendasPagamentoValorFragment.FValorPagar);
            if (!string.IsNullOrEmpty(strValorPagar))
            {
                decValorPagar = _Utils.FormataTextoToDecimal(strValorPagar);
            }
        }

        private void BtnCancelarBootom_Click(object sender, EventArgs e)
        {
            result = Result.Canceled;
            this.Dismiss();
        }

        private bool ValidaDados()
        {
            // Every rule is checked, but this flag lets only the first failing rule show its toast
            // and take focus; later failures only keep the result false.
            bool existeProblema = false;
            decimal decValor = _Utils.FormataTextoToDecimal(txtValor.Text == string.Empty ? "0" : txtValor.Text);

            // Applies to every payment method, including an empty field, which counts as 0.
            if (decValor <= 0)
            {
                if (!existeProblema)
                {
                    Toast.MakeText(this.Activity, "Valor inválido", ToastLength.Short).Show();
                    _Utils.SetFocusExibeTeclado(txtValor);
                }

                existeProblema = true;
            }

            // The rules below apply only to title-generating methods.
            if (formaDePagamento.RECEBER_GERAR_TITULOS)
            {
                // Example: entering 150 when 100 is left to pay fails here.
                if (decValor > decValorPagar)
                {
                    if (!existeProblema)
                    {
                        Toast.MakeText(this.Activity, "Valor superior a venda", ToastLength.Short).Show();
                        _Utils.SetFocusExibeTeclado(txtValor);
                    }

                    existeProblema = true;
                }

                // An empty field counts as 0; text that isn't an integer makes Convert.ToInt32
                // throw.
                if (Convert.ToInt32(txtPromissoriaParcelas.Text == string.Empty ? "0" : txtPromissoriaParcelas.Text) <= 0)
                {
                    if (!existeProblema)
                    {
                        Toast.MakeText(this.Activity, "Informe a Quantidade de parcelas", ToastLength.Short).Show();
                        _Utils.SetFocusExibeTeclado(txtPromissoriaParcelas);
                    }

                    existeProblema = true;
                }

                // Together with the check above, this makes the valid range 1 to
                // MAX_PARCELAS_PERMITIDO. For example, with a maximum of 3, entering 4 shows the
                // limit message.
                if (Convert.ToInt32(txtPromissoriaParcelas.Text == string.Empty ? "0" : txtPromissoriaParcelas.Text) > formaDePagamento.MAX_PARCELAS_PERMITIDO)
                {
                    if (!existeProblema)
                    {
                        Toast.MakeText(this.Activity, "Limite de parcelas e de " + formaDePagamento.MAX_PARCELAS_PERMITIDO.ToString(), ToastLength.Short).Show();
                        _Utils.SetFocusExibeTeclado(txtPromissoriaParcelas);
                    }

                    existeProblema = true;
                }
            }

            return !existeProblema;
        }

        private void BtnConfirmaBootom_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while validating and re-enabled in finally, even after Dismiss or an
                // exception.
                btnConfirmaBootom.Enabled = false;

                if (ValidaDados())
                {
                    result = Result.Ok;
                    this.Dismiss();
                }
            }
            finally
            {
                btnConfirmaBootom.Enabled = true;
            }
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // Must run before base.OnActivityCreated, which sets the dialog's content.
            this.Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);

            // Raised on every dismissal, so listeners rely on FResult.
            if (DialogClosed != null)
            {
                int intParcelas = 0;
                int intParcelasDias = 0;
                DateTime dtVencimento = DateTime.Now;

                // Methods that don't generate titles report zero installments, zero days and the
                // current time as the due date.
                if (formaDePagamento.RECEBER_GERAR_TITULOS)
                {
                    intParcelas = Convert.ToInt32(txtPromissoriaParcelas.Text == string.Empty ? "0" : txtPromissoriaParcelas.Text);
                    intParcelasDias = formaDePagamento.QUANT_DIAS_VENCIMENTO;
                    dtVencimento = dtPromissoriaVencimento.DateTime;
                }

                // The TEF type is CREDITO or DEBITO from the checked radio button, or empty when
                // neither is checked. The cheque fields are always sent as empty strings from
                // here.
                DialogEventArgs eventArgs = new DialogEventArgs()
                {
                    FPosition = this.intPosition,
                    FValor = _Utils.FormataTextoToDecimal(txtValor.Text),
                    FParcelas = intParcelas,
                    FParcelasDias = intParcelasDias,
                    FVencimento = dtVencimento,
                    FTEF_TipoCartao = rbTEFCredito.Checked ? "CREDITO" : rbTEFDebito.Checked ? "DEBITO" : string.Empty,
                    FChequeBanco = string.Empty,
                    FChequeAgencia = string.Empty,
                    FChequeAgenciaDigito = string.Empty,
                    FChequeConta = string.Empty,
                    FChequeContaDigito = string.Empty,
                    FChequeNumero = string.Empty,
                    FResult = result
                };

                DialogClosed(this, eventArgs);
            }
        }

        /// <summary>
        /// Values passed to DialogClosed listeners. FParcelasDias is the day interval shown in the
        /// due-date label, and FPosition echoes the position argument.
        /// </summary>
        public class DialogEventArgs
        {
            public int FPosition { get; set; }
            public decimal FValor { get; set; }
            public int FParcelas { get; set; }
            public int FParcelasDias { get; set; }
            public DateTime FVencimento { get; set; }

            public string FChequeBanco { get; set; }
            public string FChequeConta { get; set; }
            public string FChequeContaDigito { get; set; }
            public string FChequeAgencia { get; set; }
            public string FChequeAgenciaDigito { get; set; }
            public string FChequeNumero { get; set; }
            public string FTEF_TipoCartao { get; set; }
            public Android.App.Result FResult { get; set; }
        }
    }
}
