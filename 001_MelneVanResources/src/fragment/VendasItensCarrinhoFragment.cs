/*
 * Shows the items of one sale as a vertical list with its net total and item quantity, and opens a
 * quantity dialog when an item is long-pressed. OnCreateView reads the sale ID and budget flag
 * from the arguments and binds the views. ListaItens then loads the items into tblItens, builds a
 * fresh adapter, attaches swipe and drag handling when the user holds the delete-item privilege,
 * and refreshes the totals. When the quantity dialog closes with Ok, the change is saved through
 * _mdVendasItens and ListaItens runs again, so the list and totals show what was saved.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.custom_adapter;
using MelneVan.Resources.module;
using System;
using System.Collections.Generic;
using XamarinItemTouchHelper;

namespace MelneVan.Resources.fragment
{
    public class VendasItensCarrinhoFragment : Fragment, IOnStartDragListener
    {
        /// <summary>
        /// Holds the sale ID read from the arguments and does the item loading, totals and quantity
        /// updates for that sale.
        /// </summary>
        mdVendasItens _mdVendasItens = new mdVendasItens();
        /// <summary>
        /// Null until ListaItens finds the delete-item privilege; a new helper is created on each
        /// reload.
        /// </summary>
        private ItemTouchHelper mItemTouchHelper;

        /// <summary>
        /// The adapter and the long-click handler share this list: a long-click position indexes it
        /// directly, so it must be the same list the adapter was built from.
        /// </summary>
        private List<_DradaRexDBTables.VENDAS_ITENS> tblItens = new List<_DradaRexDBTables.VENDAS_ITENS>();

        RecyclerView lstItens;
        VendasItensCarrinhoFragmentItensRecycleViewCustomAdapter _adapterItens;

        TextView txtVrTotal;
        TextView txtQuantItens;

        /// <summary>
        /// Set from the FOrcamento argument and passed on to the quantity dialog and to
        /// AtualizaQuantidadeItem.
        /// </summary>
        public bool booOrcamento;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.vendasItensCarrinho, container, false);

            // Order matters: the arguments must set FVendaID before ListaItens loads, and the
            // views must be bound before the adapter and totals are written to them.
            CarregaParametrosGetString();
            DefineObjetos(view);
            ListaItens();

            return view;
        }

        public void OnStartDrag(RecyclerView.ViewHolder viewHolder)
        {
            // Called by the adapter, which receives this fragment as its IOnStartDragListener in
            // ListaItens.
            mItemTouchHelper.StartDrag(viewHolder);
        }

        private void CarregaParametrosGetString()
        {
            string strVendasID = base.Arguments.GetString(_DradaRexPutExtras.VendasItensCarrinhoFragment.FVendaID);
            if (!string.IsNullOrEmpty(strVendasID))
            {
                // Non-numeric text throws a FormatException here; a missing or empty ID leaves
                // FVendaID unchanged.
                _mdVendasItens.FVendaID = Convert.ToInt64(strVendasID);
            }

            string strOrcamento = base.Arguments.GetString(_DradaRexPutExtras.VendasItensCarrinhoFragment.FOrcamento);
            // Blank or missing text becomes "false". Otherwise Convert.ToBoolean accepts "true" or
            // "false" in any letter case and throws on any other text.
            booOrcamento = Convert.ToBoolean((string.IsNullOrWhiteSpace(strOrcamento) ? "false" : base.Arguments.GetString(_DradaRexPutExtras.VendasItensCarrinhoFragment.FOrcamento)));
        }

        private void DefineObjetos(View view)
        {
            txtVrTotal = view.FindViewById<TextView>(Resource.Id.txtVrTotal);
            txtQuantItens = view.FindViewById<TextView>(Resource.Id.txtQuantItens);

            lstItens = view.FindViewById<RecyclerView>(Resource.Id.vendasItensCarrinhoRecyclerView);
            lstItens.HasFixedSize = true;
            lstItens.SetLayoutManager(new LinearLayoutManager(this.Activity, OrientationHelper.Vertical, false));
        }

        private void ListaItens()
        {
            // tblItens is passed to FiltraItens before the adapter is built from it.
            _mdVendasItens.FiltraItens(tblItens);

            // Each reload replaces the adapter, and the previous one is disposed first.
            if (_adapterItens != null)
                _adapterItens.Dispose();

            _adapterItens = new VendasItensCarrinhoFragmentItensRecycleViewCustomAdapter(tblItens, this, this);
            _adapterItens.ItemLongClick += lstItens_ItemLongClick;

            lstItens.SetAdapter(_adapterItens);

            if (_Utils.TemPermissao(_Utils.Privilegio.Mobile_Vendas_ExcluirItem, _PropriedadesGlobais.Login.UsuarioID))
            {
                // Detaches the helper from a previous reload so that two helpers don't act on the
                // same list; the new helper is bound to the new adapter.
                mItemTouchHelper?.AttachToRecyclerView(null);
                ItemTouchHelper.Callback callback = new SimpleItemTouchHelperCallback(_adapterItens);
                mItemTouchHelper = new ItemTouchHelper(callback);
                mItemTouchHelper.AttachToRecyclerView(lstItens);
            }

            // Totals are refreshed on every reload, so a saved quantity change updates them as
            // well.
            PegaTotaisItens();
        }

        private void lstItens_ItemLongClick(object sender, int e)
        {
            Bundle dictArgs = new Bundle();
            // e is the item's position in tblItens. Every value goes into the Bundle as text, and
            // the quantity dialog reads the values back as strings.
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FVendaItemID, tblItens[e].VENDAS_ITENS_ID.ToString());
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemEstoqueID, tblItens[e].ESTOQUE_ID.ToString());
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemDescricao, tblItens[e].DESCRICAO);
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemIgnoraQuantidade, tblItens[e].IGNORAR_QUANTIDADE ? "True" : "False");
            // The currency symbol is removed so that the field holds only the formatted number.
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemValorUnitario, _Utils.FormatCasasValoresUnitarios(tblItens[e].VALOR_UNITARIO).Replace("R$", ""));
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemQuantidade, _Utils.FormataDecimalToText(tblItens[e].QUANTIDADE));
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemVrDesconto, _Utils.FormataDecimalToText(tblItens[e].VALOR_DESCONTO));
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemObs, tblItens[e].OBS);
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemTipoPreco, tblItens[e].PRECO_TIPO);
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemUnidadeVendaID, tblItens[e].UNIDADE_ID_VENDA.ToString());
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FItemUnidadeVenda, tblItens[e].UNIDADE_VENDA);
            dictArgs.PutString(_DradaRexPutExtras.VendasItensQuantidadeFragment.FOrcamento, this.booOrcamento.ToString());

            var transaction = this.Activity.FragmentManager.BeginTransaction();
            var dialogFragment = new VendasItensQuantidadeFragment
            {
                Arguments = dictArgs,
            };

            dialogFragment.DialogClosed += _VendasItensQuantidadeFragment_DialogClosed;
            dialogFragment.Show(transaction, "Dialog fragment");
        }

        private void _VendasItensQuantidadeFragment_DialogClosed(object sender, VendasItensQuantidadeFragment.DialogEventArgs e)
        {
            // Any other result leaves the item unchanged.
            if (e.FResult == Android.App.Result.Ok)
            {
                string strMensagem = string.Empty;
                // AtualizaQuantidadeItem fills strMensagem when it fails, and the toast shows it.
                if (_mdVendasItens.AtualizaQuantidadeItem(ref strMensagem, e.FVendaItemID, e.FEstoqueID, e.FVrUnitario, e.FQuantidadeOriginal, e.FQuantidadeVendida, e.FVrDesconto, e.FObs, this.booOrcamento))
                {
                    ListaItens();
                }
                else
                {
                    Toast.MakeText(Activity, "Error: " + strMensagem, ToastLength.Long).Show();
                }
            }
        }

        public void PegaTotaisItens()
        {
            // Without a positive sale ID there is nothing to total, so both labels show zero in
            // the same format.
            if (_mdVendasItens.FVendaID > 0)
            {
                var result = _mdVendasItens.PegaTotaisItens();

                txtVrTotal.Text = _Utils.FormatCasasValoresTotais(result.VALOR_TOTAL_LIQUIDO);
                txtQuantItens.Text = _Utils.FormatCasasQuantidades(result.QUANTIDADE);
            }
            else
            {
                txtVrTotal.Text = _Utils.FormatCasasValoresTotais(decimal.Zero);
                txtQuantItens.Text = _Utils.FormatCasasQuantidades(decimal.Zero);
            }
        }
    }
}
