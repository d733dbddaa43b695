/*
 * Dialog for entering or editing one sale item: quantity, unit price, discount as value or
 * percent, and a note, with a live line total. Item data arrives as strings in the fragment's
 * Arguments, is loaded before the views are bound, and drives the available-stock limit and the
 * minimum price checks. Discount value, discount percent and quantity recompute each other through
 * TextChanged handlers, and the two discount handlers act only on the focused field. Confirm
 * validates and dismisses with Ok, cancel dismisses with Canceled, and OnDismiss hands every field
 * back to the caller through DialogClosed.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text.Style;
using Android.Text;
using Android.Graphics;
using Android.Webkit;

using MelneVan.Resources.module;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.models;
using Android.App.Job;
using System.Net.Http;
using Newtonsoft.Json;
using Android.Media;
using Java.Interop;
using static MelneVan.Resources.fragment.VendasItensQuantidadeFragment;

namespace MelneVan.Resources.fragment
{
    public class VendasItensQuantidadeFragment : DialogFragment
    {

        /// <summary>
        /// Snapshot of the dialog passed to DialogClosed; FQuantidadeOriginal is the quantity
        /// received in Arguments and FQuantidadeVendida the one in the field at dismissal, so the
        /// caller sees both.
        /// </summary>
        public class DialogEventArgs
        {            
            public long FVendaItemID { get; set; }
            public long FEstoqueID { get; set; }
            public string FDescricao { get; set; }
            public string FCodigo { get; set; }
            public string FCodigoBarras { get; set; }
            public int FUnidadeVendaID { get; set; }
            public string FUnidadeVenda { get; set; }
            public bool FIgnoraQuantidade { get; set; }
            public decimal FQuantidadeVendida { get; set; }
            public decimal FQuantidadeOriginal { get; set; }
            public string FTipoPreco { get; set; }
            public decimal FVrUnitario { get; set; }
            public decimal FVrDesconto { get; set; }
            public string FObs { get; set; }
            public Result FResult { get; set; } 
        }
        /// <summary>
        /// Raised from OnDismiss for every dismissal, confirmed or not, so subscribers must check
        /// FResult.
        /// </summary>
        public event EventHandler<DialogEventArgs> DialogClosed;
        /// <summary>
        /// Set only by the two buttons; a dismissal by any other path leaves the enum's default
        /// value 0, which is Result.Canceled.
        /// </summary>
        private Result result;
        private Button btnConfirmaBootom;
        private Button btnCancelarBootom;
        private EditText txtQuantidade;
        private EditText txtVrUnitario;
        private TextView txtDescricaoProduto;
        private TextView txtProdValorTotal;
        private TextView txtObsCab;
        private TextView txtObs;
        private TextView txtDescontoCab;
        private TextView txtDescontoVr;
        private TextView txtDescontoPercent;
        private TextView lblQuantidade;
        private TextView lblValorUnitario;
        private LinearLayout LinearLayoutDescontos;
        private LinearLayout LinearLayoutObs;
        private ImageButton btnMais;
        private ImageButton btnMenos;
        private string strItemEstoqueID = string.Empty;
        private string strItemCodigo = string.Empty;
        private string strItemCodigoBarras = string.Empty;
        private string strItemDescricao = string.Empty;
        private string strItemIgnoraQuantidade = string.Empty;
        private string strItemValorUnitario = string.Empty;
        private string strItemQuantidade = string.Empty;
        private string strItemVrDesconto = string.Empty;
        private string strItemObs = string.Empty;
        private string strItemTipoPreco = string.Empty;
        private string strItemUnidadeVendaID = string.Empty;
        private string strItemUnidadeVenda = string.Empty;
        /// <summary>
        /// Above zero means an existing sale item is being edited; zero means a new one.
        /// </summary>
        private long intVendaItemID = 0;

        /// <summary>
        /// Upper bound for the quantity on confirmation unless booOrcamento is true; a fixed 99999
        /// when the item ignores stock.
        /// </summary>
        private decimal decQuantidadeDisponivel = 0;

        /// <summary>
        /// When true, confirmation skips the available-quantity check.
        /// </summary>
        private bool booOrcamento = false;

        mdVendasItensQuantidadeFragment _mdVendasItensQuantidadeFragment = new mdVendasItensQuantidadeFragment();

        /// <summary>
        /// Arguments must be read before DefineObjetos, which fills views from them, and totals
        /// come last because they need txtProdValorTotal already bound.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.vendas_dialog_itemquantidade, container, false);
            CarregaParametrosGetString();
            DefineObjetos(view);
            CalculaValoresTotais();
            return view;
        }

        private void DefineObjetos(View view)
        {
            lblQuantidade = view.FindViewById<TextView>(Resource.Id.dialog_lblQuantidade);
            lblQuantidade.Text = "Quantidade (" + _Utils.FormatCasasQuantidades(decQuantidadeDisponivel) + ")";
            txtQuantidade = view.FindViewById<EditText>(Resource.Id.dialog_txtQuantidade);
            // The text is set before the TextChanged handler is attached, so loading the saved
            // quantity does not trigger a recalculation; OnCreateView computes the total
            // afterwards.
            txtQuantidade.Text = string.IsNullOrEmpty(strItemQuantidade) ? string.Empty : _Utils.FormatCasasQuantidades(_Utils.FormataTextoToDecimal(strItemQuantidade));
            txtQuantidade.TextChanged += TxtQuantidade_TextChanged;
            lblValorUnitario = view.FindViewById<TextView>(Resource.Id.dialog_lblValorUnitario);
            lblValorUnitario.Text = "Valor unitário (" + strItemTipoPreco + ")";
            txtVrUnitario = view.FindViewById<EditText>(Resource.Id.dialog_txtVrUnitario);
            txtVrUnitario.Text = _Utils.FormatCasasValoresUnitarios(_Utils.FormataTextoToDecimal(strItemValorUnitario));
            txtDescricaoProduto = view.FindViewById<TextView>(Resource.Id.dialog_txtDescricaoProduto);
            txtDescricaoProduto.Text = strItemDescricao + " - " + _Utils.FormatCasasValoresUnitarios(_Utils.FormataTextoToDecimal(strItemValorUnitario));
            txtProdValorTotal = view.FindViewById<TextView>(Resource.Id.dialog_txtProdValorTotal);

            btnCancelarBootom = view.FindViewById<Button>(Resource.Id.dialog_btnCancelarBootom);
            btnCancelarBootom.Click += BtnCancelarBootom_Click;
            btnConfirmaBootom = view.FindViewById<Button>(Resource.Id.dialog_btnConfirmaBootom);
            btnConfirmaBootom.Click += BtnConfirmaBootom_Click;

            btnMais = view.FindViewById<ImageButton>(Resource.Id.dialog_btnMais);
            btnMais.Click += BtnMais_Click;
            btnMenos = view.FindViewById<ImageButton>(Resource.Id.dialog_btnMenos);
            btnMenos.Click += BtnMenos_Click;

            LinearLayoutObs = view.FindViewById<LinearLayout>(Resource.Id.dialog_LinearLayoutObs);
            LinearLayoutObs.Visibility = ViewStates.Gone;
            txtObsCab = view.FindViewById<TextView>(Resource.Id.dialog_txtObsCab);
            txtObsCab.Click += TxtObsCab_Click;
            txtObs = view.FindViewById<TextView>(Resource.Id.dialog_txtObs);            
            if (!string.IsNullOrEmpty(strItemObs))
            {
                txtObs.Text = strItemObs;
                // Opens the note panel at start when the item already has a note, reusing the
                // header's toggle handler.
                TxtObsCab_Click(new object(), new EventArgs());
            }

            LinearLayoutDescontos = view.FindViewById<LinearLayout>(Resource.Id.dialog_LinearLayoutDescontos);
            LinearLayoutDescontos.Visibility = ViewStates.Gone;
            txtDescontoCab = view.FindViewById<TextView>(Resource.Id.dialog_txtDescontoCab);
            txtDescontoCab.Click += TxtDescontoCab_Click;
            txtDescontoPercent = view.FindViewById<TextView>(Resource.Id.dialog_txtDescontoPercent);
            txtDescontoPercent.TextChanged += TxtDescontoPercent_TextChanged;
            txtDescontoVr = view.FindViewById<TextView>(Resource.Id.dialog_txtDescontoVr);
            txtDescontoVr.TextChanged += TxtDescontoVr_TextChanged;
            // An existing discount is written to the value field and its percent derived from it;
            // the field is not focused, so its TextChanged handler does nothing and
            // CalculaDescontoPercent is called directly.
            if (!string.IsNullOrEmpty(strItemVrDesconto) && _Utils.FormataTextoToDecimal(strItemVrDesconto) > 0)
            {
                // The "R$" symbol is stripped so the field holds a plain number, the same form
                // CalculaDescontoValor writes.
                txtDescontoVr.Text = _Utils.FormatCasasValoresTotais(_Utils.FormataTextoToDecimal(strItemVrDesconto)).Replace("R$", "");
                CalculaDescontoPercent();
                TxtDescontoCab_Click(new object(), new EventArgs());
            }

            // Hides both the panel and its header, so a user without the item-discount privilege
            // has nothing to click to open it.
            if (!_Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_DescontoItem, _PropriedadesGlobais.Login.UsuarioID))
            {
                LinearLayoutDescontos.Visibility = ViewStates.Gone;
                txtDescontoCab.Visibility = ViewStates.Gone;
            }
        }

        private void BtnMenos_Click(object sender, EventArgs e)
        {
            AtribuiValorQuantidade(-1);            
        }

        private void BtnMais_Click(object sender, EventArgs e)
        {
            AtribuiValorQuantidade(1);
        }

        /// <summary>
        /// Adds the step to the typed quantity, treating an empty field as 0, and clamps at zero:
        /// 0.5 with the minus button gives -0.5, shown as 0. Writing the text fires
        /// TxtQuantidade_TextChanged, which refreshes percent and total.
        /// </summary>
        private void AtribuiValorQuantidade(decimal AQuantidade)
        {
            decimal decQuantidade = _Utils.FormataTextoToDecimal(txtQuantidade.Text == string.Empty ? "0" : txtQuantidade.Text) + AQuantidade;
            if (decQuantidade > 0)            
                txtQuantidade.Text = _Utils.FormatCasasQuantidades(decQuantidade);            
            else           
                txtQuantidade.Text = _Utils.FormatCasasQuantidades(0);            
        }

        private void CarregaParametrosGetString()
        {                       
            string strVendaItemID = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FVendaItemID);
            // A missing or empty id leaves intVendaItemID at 0, the new-item case.
            if (!string.IsNullOrEmpty(strVendaItemID))
            {
                intVendaItemID = Convert.ToInt64(strVendaItemID);
            }
            strItemEstoqueID = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemEstoqueID);
            strItemCodigo = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemCodigo);
            strItemCodigoBarras = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemCodigoBarras);
            strItemDescricao = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemDescricao);
            strItemIgnoraQuantidade = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemIgnoraQuantidade);
            strItemValorUnitario = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemValorUnitario);
            strItemQuantidade = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemQuantidade);
            strItemVrDesconto = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemVrDesconto);
            strItemObs = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemObs);
            strItemTipoPreco = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemTipoPreco);
            strItemUnidadeVendaID = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemUnidadeVendaID);
            strItemUnidadeVenda = Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemUnidadeVenda);

            // Expects boolean text such as "True" or "False"; when stock is ignored the limit is a
            // fixed 99999.
            if (Convert.ToBoolean(strItemIgnoraQuantidade))
            {
                decQuantidadeDisponivel = new decimal(99999);
            }
            else 
            {
                // For example, 3 in stock plus 2 already on this item gives a limit of 5.
                if (intVendaItemID > 0 )
                    decQuantidadeDisponivel = _Utils.PegaQuantidadeEmEstoque(Convert.ToInt64(strItemEstoqueID)) + _Utils.FormataTextoToDecimal(strItemQuantidade); //na edição soma a quantidade ja vendida devido abatimento
                else
                    decQuantidadeDisponivel = _Utils.PegaQuantidadeEmEstoque(Convert.ToInt64(strItemEstoqueID));
            }

            // A missing or blank flag is read as false.
            booOrcamento = Convert.ToBoolean(string.IsNullOrWhiteSpace(Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FOrcamento)) ? "false" : Arguments.GetString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FOrcamento));
        }

        private void BtnCancelarBootom_Click(object sender, EventArgs e)
        {
            result = Result.Canceled;
            Dismiss();
        }

        private void BtnConfirmaBootom_Click(object sender, EventArgs e)
        {
            // Refreshes the total first so decVrFinal below matches the current fields.
            CalculaValoresTotais();
            decimal decVrUnitario = _Utils.FormataTextoToDecimal(txtVrUnitario.Text == string.Empty ? "0" : txtVrUnitario.Text);
            decimal decVrUnitarioTabela = _Utils.FormataTextoToDecimal(strItemValorUnitario);             
            decimal decQuantidade = _Utils.FormataTextoToDecimal(txtQuantidade.Text == string.Empty ? "0" : txtQuantidade.Text);
            decimal decVrDesconto = _Utils.FormataTextoToDecimal(txtDescontoVr.Text == string.Empty ? "0" : txtDescontoVr.Text);
            decimal decVrFinal = _Utils.FormataTextoToDecimal(txtProdValorTotal.Text == string.Empty ? "0" : txtProdValorTotal.Text);
            decimal decDescontoPercent = _Utils.FormataTextoToDecimal(txtDescontoPercent.Text == string.Empty ? "0" : txtDescontoPercent.Text);
            decimal decDescontoMaximoProduto = _mdVendasItensQuantidadeFragment.PegaDescontoMaximoProduto(Convert.ToInt64(strItemEstoqueID));            
            // Minimum prices come from the unit price received in Arguments, not the typed one,
            // and are rounded to unit-price precision by formatting and parsing back; e.g. 10.00
            // with a 5% product limit gives 9.50.
            decimal decVrUnitarioMinimoProduto = _Utils.FormataTextoToDecimal(_Utils.FormatCasasValoresUnitarios(decVrUnitarioTabela - ((decVrUnitarioTabela * decDescontoMaximoProduto) / 100)));
            decimal decVrUnitarioMinimoUsuario = _Utils.FormataTextoToDecimal(_Utils.FormatCasasValoresUnitarios(decVrUnitarioTabela - ((decVrUnitarioTabela * _PropriedadesGlobais.Login.DescontoMaximo) / 100)));

            // Checks run in this order; the first failure shows a toast and moves focus, and
            // nothing is dismissed until all pass. The price fails only when below both minimums:
            // with product minimum 9.50 and user minimum 9.00, a price of 9.20 passes.
            if (decVrUnitario < decVrUnitarioMinimoProduto && decVrUnitario < decVrUnitarioMinimoUsuario)
            {
                Toast.MakeText(Activity, "Valor unitário inferior ao mínimo permitido. Item(" + _Utils.FormatCasasValoresUnitarios(decVrUnitarioMinimoProduto) + ") Usuário(" + _Utils.FormatCasasValoresUnitarios(decVrUnitarioMinimoUsuario) + ")", ToastLength.Long).Show();
                _Utils.SetFocusExibeTeclado(txtVrUnitario);
            }
            else if (decQuantidade <= 0)
            {
                Toast.MakeText(Activity, "Quantidade inválida", ToastLength.Long).Show();
                _Utils.SetFocusExibeTeclado(txtQuantidade);
            }
            else if (!booOrcamento && decQuantidadeDisponivel < decQuantidade)
            {
                Toast.MakeText(Activity, "Quantidade superior ao disponível!", ToastLength.Long).Show();
                _Utils.SetFocusExibeTeclado(txtQuantidade);
            }
            else if (decVrFinal <= 0)
            {
                // A discount equal to or above the gross amount, e.g. 10.00 off 2 × 5.00, leaves
                // the total at 0 or below and is rejected here.
                Toast.MakeText(Activity, "Desconto inválido", ToastLength.Long).Show();
                txtDescontoVr.RequestFocus(FocusSearchDirection.Right);
            }
            else if (decDescontoPercent > decDescontoMaximoProduto)
            {
                // The percent limit here is the product's alone; the user's own limit enters only
                // through the unit-price check above.
                Toast.MakeText(Activity, "Desconto superior ao máximo permitido (" + _Utils.FormatCasasPorcentagem(decDescontoMaximoProduto) + ").", ToastLength.Long).Show();
                txtDescontoPercent.RequestFocus(FocusSearchDirection.Right);
            }
            else
            {
                // Ok must be set before Dismiss because OnDismiss reads the field when building
                // the event.
                result = Result.Ok;
                Dismiss();
            }
    }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // Requested before the base call, which attaches the view to the dialog; Android
            // accepts window features only before content is set.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
        }
              
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);

            // Values are read back from the views as they are at dismissal, on cancel as well as
            // confirm; a blank unit-of-sale id becomes 0.
            DialogClosed?.Invoke(this, new DialogEventArgs { 
                FVendaItemID = intVendaItemID,
                FEstoqueID = Convert.ToInt64(strItemEstoqueID),
                FDescricao = strItemDescricao,
                FCodigo =  strItemCodigo,
                FCodigoBarras = strItemCodigoBarras,
                FIgnoraQuantidade = Convert.ToBoolean(strItemIgnoraQuantidade),
                FQuantidadeOriginal = _Utils.FormataTextoToDecimal(strItemQuantidade),
                FQuantidadeVendida = _Utils.FormataTextoToDecimal(txtQuantidade.Text),
                FTipoPreco = strItemTipoPreco,
                FVrUnitario = _Utils.FormataTextoToDecimal(txtVrUnitario.Text),
                FVrDesconto = _Utils.FormataTextoToDecimal(txtDescontoVr.Text),
                FObs = txtObs.Text,
                FUnidadeVendaID = string.IsNullOrWhiteSpace(strItemUnidadeVendaID) ? 0 : Convert.ToInt32(strItemUnidadeVendaID),
                FUnidadeVenda = strItemUnidadeVenda,
                FResult = result
            });
        }

        #region VISUALIZAÇÃO PAINEL DESCONTO / OBSERVAÇÃO
        /// <summary>
        /// Toggles the note panel and flips the arrow; focus follows the header text, going to the
        /// note when the arrow becomes ▲ and back to quantity when it becomes ▼.
        /// </summary>
        private void TxtObsCab_Click(object sender, EventArgs e)
        {
            _Utils.ExpandRecolheLinearLayout(LinearLayoutObs);
            if (txtObsCab.Text == "Observação ▲")
            {
                txtObsCab.Text = "Observação ▼";
                txtQuantidade.RequestFocus(FocusSearchDirection.Right); 
            }
            else
            {
                txtObsCab.Text = "Observação ▲";
                txtObs.RequestFocus(FocusSearchDirection.Right); 
            }
        }

        /// <summary>
        /// Same toggle as the note header, for the discount panel; when the arrow becomes ▲ focus
        /// goes to the discount value.
        /// </summary>
        private void TxtDescontoCab_Click(object sender, EventArgs e)
        {
            _Utils.ExpandRecolheLinearLayout(LinearLayoutDescontos);                        
            if (txtDescontoCab.Text == "Desconto ▲")
            {
                txtDescontoCab.Text = "Desconto ▼";
                txtQuantidade.RequestFocus(FocusSearchDirection.Right); 
            }
            else
            {
                txtDescontoCab.Text = "Desconto ▲";
                txtDescontoVr.RequestFocus(FocusSearchDirection.Right); 
            }
        }
        #endregion

        #region CALCUlOS
        /// <summary>
        /// Only a change typed while the percent field has focus recomputes the value; the value
        /// field's handler has the same guard, so each one writing into the other does not bounce
        /// back in a loop.
        /// </summary>
        private void TxtDescontoPercent_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (txtDescontoPercent.IsFocused)
            {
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

        /// <summary>
        /// Quantity changes keep the discount value and recompute its percent: 10.00 off 1 × 50.00
        /// is 20%, and changing the quantity to 2 makes it 10%.
        /// </summary>
        private void TxtQuantidade_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            CalculaDescontoPercent();
            CalculaValoresTotais();
        }

        /// <summary>
        /// Line total is quantity × unit price from Arguments − discount value, with each
        /// unreadable field counting as 0; e.g. 3 × 4.00 − 2.00 = 10.00.
        /// </summary>
        private void CalculaValoresTotais()
        {
            decimal decQuantidade = 0;
            decimal decVrUnitario = 0;
            decimal decVrDesconto = 0;
            decimal decVrFinal = 0;
            try { decQuantidade = _Utils.FormataTextoToDecimal(txtQuantidade.Text); }catch { }
            try { decVrUnitario = _Utils.FormataTextoToDecimal(strItemValorUnitario); } catch { }
            try { decVrDesconto = _Utils.FormataTextoToDecimal(txtDescontoVr.Text); } catch { }
            decVrFinal = ((decQuantidade * decVrUnitario) - decVrDesconto);
            txtProdValorTotal.Text = _Utils.FormatCasasValoresTotais(decVrFinal);
        }

        /// <summary>
        /// Percent = discount × 100 ÷ (quantity × unit price); when quantity or price is 0 the
        /// decimal division throws and the outer catch writes 0.
        /// </summary>
        private void CalculaDescontoPercent()
        {
            try
            {
                decimal decQuantidade = 0;
                decimal decVrUnitario = 0;
                decimal decVrDesconto = 0;                
                try { decQuantidade = _Utils.FormataTextoToDecimal(txtQuantidade.Text); } catch { }
                try { decVrUnitario = _Utils.FormataTextoToDecimal(strItemValorUnitario); } catch { }
                try { decVrDesconto = _Utils.FormataTextoToDecimal(txtDescontoVr.Text); } catch { }
                txtDescontoPercent.Text = _Utils.FormatCasasPorcentagem((decVrDesconto * 100) / (decQuantidade * decVrUnitario)).Replace("%", "");
            }
            catch
            {
                txtDescontoPercent.Text = _Utils.FormatCasasPorcentagem(0).Replace("%", "");
            }
        }

        /// <summary>
        /// Value = quantity × unit price × percent ÷ 100, written without the currency symbol; e.g.
        /// 2 × 25.00 at 10% gives 5.00.
        /// </summary>
        private void CalculaDescontoValor()
        {
            try
            {
                decimal decQuantidade = 0;
                decimal decVrUnitario = 0;
                decimal decVrDescontoPercent = 0;
                try { decQuantidade = _Utils.FormataTextoToDecimal(txtQuantidade.Text); } catch { }
                try { decVrUnitario = _Utils.FormataTextoToDecimal(strItemValorUnitario); } catch { }
                try { decVrDescontoPercent = _Utils.FormataTextoToDecimal(txtDescontoPercent.Text); } catch { }                
                txtDescontoVr.Text = _Utils.FormatCasasValoresTotais((decQuantidade * decVrUnitario * decVrDescontoPercent) / 100).Replace("R$", "");
            }
            catch
            {
                txtDescontoVr.Text = _Utils.FormatCasasValoresTotais(0).Replace("R$", "");
            }
        }
        #endregion
    }
}
