/*
 * Shows how much of one stock item each stock account holds, then returns the account the user
 * taps. OnCreateView reads the item ID and description from the string arguments before binding
 * the views, because the title and local total need both values. It binds the views before
 * listing, because the listing sets the list's adapter. The module object's tblEstoqueQuantidades
 * is shared: the adapter draws its rows from it and the tap handler indexes into it.
 * objContaEstoque and result are set by the tap and read back in OnDismiss, which raises
 * DialogClosed.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.module;

namespace MelneVan.Resources.fragment
{
    public class EstoqueQuantidadesFragment : DialogFragment
    {
        /// <summary>
        /// Shown as the dialog title. It is null when the description argument is missing.
        /// </summary>
        private string EstoqueDescricao = string.Empty;

        /// <summary>
        /// After FiltraEstoqueQuantidades finishes, this object holds tblEstoqueQuantidades, which
        /// feeds both the adapter and the tap lookup.
        /// </summary>
        private mdEstoqueQuantidadesFragment _mdEstoqueQuantidadesFragment = new mdEstoqueQuantidadesFragment();

        private ListView lstContasEstoque;
        private TextView txtTitulo;
        private TextView txtTotQuantOnline;
        private TextView txtTotQuantDispositivo;

        /// <summary>
        /// Stays 0 when the ID argument is missing or empty.
        /// </summary>
        private long EstoqueID;
        /// <summary>
        /// Only a row tap sets this to Ok. Any other dismissal leaves the enum default, which is
        /// Result.Canceled.
        /// </summary>
        private Result result;
        /// <summary>
        /// Created up front so OnDismiss can read its fields even when no row was tapped.
        /// </summary>
        private mdEstoqueQuantidadesFragment.ESTOQUE_QUANTIDADES objContaEstoque = new mdEstoqueQuantidadesFragment.ESTOQUE_QUANTIDADES();

        /// <summary>
        /// Raised from OnDismiss on every close, whether or not a row was picked, so handlers
        /// should check FResult.
        /// </summary>
        public event EventHandler<DialogEventArgs> DialogClosed;
        public class DialogEventArgs
        {
            public int FContaEstID { get; set; }
            public string FContaEstDescricao { get; set; }
            public int FEmpresaID { get; set; }
            public string FEmpresaNome { get; set; }
            public decimal FQuantidadeDisponivel { get; set; }
            public Result FResult { get; set; }

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.estoque_qtde_mobile, container, false);

            CarregaParametrosGetString();

            DefineObjetos(view);

            // ListaContasEstoque is async void. OnCreateView returns before the rows arrive, and
            // the list and online total fill in later.
            ListaContasEstoque();

            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // RequestFeature must come before the dialog gets its content view, which
            // base.OnActivityCreated sets, so the order of these two lines matters.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            if (DialogClosed != null)
            {
                // The account and company fields come from the tapped row; they stay at their
                // defaults when the dialog closes without one.
                DialogClosed(this, new DialogEventArgs()
                {
                    FContaEstID = objContaEstoque.CONTA_EST_ID,
                    FContaEstDescricao = objContaEstoque.DESCRICAO,
                    FEmpresaID = objContaEstoque.EMPRESA_ID,
                    FEmpresaNome = objContaEstoque.EMPRESA_NOME,
                    FQuantidadeDisponivel = objContaEstoque.QUANTIDADE_DISPONIVEL,
                    FResult = result,
                });
            }
        }

        private void DefineObjetos(View view)
        {
            txtTitulo = (TextView)view.FindViewById(Resource.Id.txtTitulo);
            txtTitulo.Text = EstoqueDescricao;

            txtTotQuantOnline = (TextView)view.FindViewById(Resource.Id.txtTotQuantOnline);
            txtTotQuantDispositivo = (TextView)view.FindViewById(Resource.Id.txtTotQuantDispositivo);
            // The local figure is computed on the spot from EstoqueID. It appears before the
            // online rows finish loading.
            txtTotQuantDispositivo.Text = "Local: " + _Utils.FormatCasasQuantidades(_Utils.PegaQuantidadeEmEstoque(EstoqueID));

            lstContasEstoque = (ListView)view.FindViewById(Resource.Id.lstContasEstoque);
            lstContasEstoque.ItemClick += LstContasEstoque_ItemClick;
        }

        private void LstContasEstoque_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // e.Position lines up with the list only because the adapter was built from this same
            // table.
            objContaEstoque = _mdEstoqueQuantidadesFragment.tblEstoqueQuantidades[e.Position];
            result = Result.Ok;
            Dismiss();
        }

        private void CarregaParametrosGetString()
        {
            // Convert.ToInt64 throws FormatException if the argument is not numeric.
            string params_strEstoqueID = Arguments.GetString(_DradaRexPutExtras.EstoqueQuantidadesFragment.FEstoqueID);

            if (!String.IsNullOrEmpty(params_strEstoqueID))
            {
                EstoqueID = Convert.ToInt64(params_strEstoqueID);
            }

            EstoqueDescricao = Arguments.GetString(_DradaRexPutExtras.EstoqueQuantidadesFragment.FEstoqueDescricao);
        }

        private async void ListaContasEstoque()
        {
            decimal decTotQuantDisponivel = 0;

            // The progress dialog opens before the await and closes in finally, so it also closes
            // when the filter throws.
            Android.App.ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(Activity);

            try
            {
                await _mdEstoqueQuantidadesFragment.FiltraEstoqueQuantidades(Activity, EstoqueID);

                // The adapter is created only after the await, so it sees the loaded rows.
                custom_adapter.EstoqueQuantidadesFragmentCustomAdapter BDAdapter = new custom_adapter.EstoqueQuantidadesFragmentCustomAdapter(Activity, _mdEstoqueQuantidadesFragment.tblEstoqueQuantidades);
                lstContasEstoque.Adapter = BDAdapter;

                foreach (mdEstoqueQuantidadesFragment.ESTOQUE_QUANTIDADES dtRow in _mdEstoqueQuantidadesFragment.tblEstoqueQuantidades)
                {
                    // The online figure is the sum over every stock account, or 0 when the list
                    // is empty.
                    decTotQuantDisponivel += dtRow.QUANTIDADE_DISPONIVEL;
                }

                // Example: rows with 2.5 and 4 give 6.5, shown as "Online: " plus that value
                // formatted by FormatCasasQuantidades.
                txtTotQuantOnline.Text = "Online: " + _Utils.FormatCasasQuantidades(decTotQuantDisponivel);
            }
            finally
            {
                _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
            }
        }
    }
}
