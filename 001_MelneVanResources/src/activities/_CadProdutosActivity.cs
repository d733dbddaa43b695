/*
 * Two Android screens for creating or editing a stock product and a product category. Each screen
 * reads an ID from the launching Intent. A positive ID loads the existing record through a data
 * service and fills the form; otherwise the form starts empty. Saving validates the fields, builds
 * a model, and calls the service's update or add depending on the ID. It then runs a partial sync,
 * returns Result.Ok and closes. The product screen opens the category screen for a result, reloads
 * its category spinner when that screen reports Result.Ok, and can fill the barcode field from a
 * camera scan.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelneVan.Resources;
using MelneVan.Resources.models;
using MelneVan.Resources.module;
using MelneVan.Resources.service;
using ZXing.Mobile;

namespace MelneVan.Resources.activities
{
    /// <summary>
    /// Product form. The layout must be set before DefineToolBar and DefineObjetos look up views,
    /// and GetCategorias must fill the spinner before SetaDados tries to select a category in it.
    /// </summary>
    [Activity(Label = "Cadastro Produto", Theme = "@style/Theme.TemaPrincipal")]
    public class CadProdutosActivity : AppCompatActivity
    {
        EditText txtCodigo;
        EditText txtDescricao;
        EditText txtPreco;
        EditText txtCodigoBarras;
        EditText txtEstoqueAtual;
        EditText txtDescontoMaximo;
        CheckBox chbxIgnorarQuantidade;
        ImageButton btnLeitorBarras;

        Button btn_Salvar;
        Button btn_Cancelar;
        Button btnAddCategoria;

        Spinner spnCategorias;
        ArrayAdapter adpCategorias;
        /// <summary>
        /// Backing list for the category spinner. GetCategorias puts a blank placeholder at index
        /// 0, and Btn_Salvar_Click uses spinner positions directly as indexes into this list.
        /// </summary>
        List<_DradaRexDBTables.ESTOQUE_CATEGORIAS> alCategorias = new List<_DradaRexDBTables.ESTOQUE_CATEGORIAS>();

        EstoqueDataService _EstoqueDataService = new EstoqueDataService();

        /// <summary>
        /// Product being edited, where 0 means a new product. It decides the title, whether the
        /// form loads or starts blank, and whether save updates or adds.
        /// </summary>
        long EstoqueID = 0;

        /// <summary>
        /// Selects whether SetaDados clears the form or loads the record for EstoqueID.
        /// </summary>
        enum TipoSetagem
        {
            NovoCadastro = 0,
            CarregaDados = 1
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.cad_produtos);

            DefineToolBar();
            DefineObjetos();

            // A missing or empty extra becomes "0", so a plain launch opens a new product, and a
            // non-numeric extra makes Convert.ToInt64 throw. Example: the extra "15" gives 15 and
            // takes the update branch.
            EstoqueID = Convert.ToInt64 (string.IsNullOrEmpty (Intent.GetStringExtra(_DradaRexPutExtras.CadProdutosActivity.FEstoqueID)) ? "0" : Intent.GetStringExtra(_DradaRexPutExtras.CadProdutosActivity.FEstoqueID));
            if (EstoqueID > 0)
            {
                Title = "Atualizar produto";
                // SetaDados is async void, so OnCreate returns while the record is still loading,
                // and the form is filled later when the await finishes.
                SetaDados(TipoSetagem.CarregaDados);
            }
            else
            {
                Title = "Cadastrar produto";
                SetaDados(TipoSetagem.NovoCadastro);
            }
        }

        /// <summary>
        /// Rebuilds the category list from the local SQLite table ordered by description, puts the
        /// blank placeholder first, and binds a fresh adapter. Example: categories "Bebidas" and
        /// "Doces" give the list ["", "Bebidas", "Doces"], so spinner position 2 is "Doces".
        /// </summary>
        private void GetCategorias()
        {
            var categorias = _DradaRexDB.ConectaBancoSqlite().Table<_DradaRexDBTables.ESTOQUE_CATEGORIAS>().OrderBy (c => c.DESCRICAO);

            // Clearing first keeps repeated calls, such as after a category is added, from
            // duplicating entries.
            alCategorias.Clear();
            // The placeholder has ID 0 and an empty description. It is what a save stores when the
            // user picks no category.
            alCategorias.Add(new _DradaRexDBTables.ESTOQUE_CATEGORIAS { CATEGORIA_ID = 0, DESCRICAO = "" });

            if (categorias != null)
            {
                foreach (var cat in categorias)
                {
                    alCategorias.Add(new _DradaRexDBTables.ESTOQUE_CATEGORIAS { CATEGORIA_ID = cat.CATEGORIA_ID, DESCRICAO = cat.DESCRICAO });
                }
            }

            // The old adapter is disposed before it is replaced, because this method runs again
            // each time the category screen returns Ok.
            if (adpCategorias != null)
                adpCategorias.Dispose();

            adpCategorias = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, alCategorias);
            spnCategorias.Adapter = adpCategorias;
        }

        /// <summary>
        /// Uses the layout's toolbar as the action bar and shows the Up arrow, which
        /// OnOptionsItemSelected treats as cancel.
        /// </summary>
        private void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.titleToolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        /// <summary>
        /// Looks up views and wires click handlers, so it must run after SetContentView. Categories
        /// are loaded here, so the spinner is populated before SetaDados runs.
        /// </summary>
        private void DefineObjetos()
        {
            txtCodigo = FindViewById<EditText>(Resource.Id.txtCodigo);
            txtDescricao = FindViewById<EditText>(Resource.Id.txtDescricao);
            txtPreco = FindViewById<EditText>(Resource.Id.txtPreco);
            txtCodigoBarras = FindViewById<EditText>(Resource.Id.txtCodigoBarras);
            txtEstoqueAtual = FindViewById<EditText>(Resource.Id.txtEstoqueAtual);
            txtDescontoMaximo = FindViewById<EditText>(Resource.Id.txtDescontoMaximo);
            chbxIgnorarQuantidade = FindViewById<CheckBox>(Resource.Id.chbxIgnorarQuantidade);
            
            btn_Salvar = FindViewById<Button>(Resource.Id.btn_Salvar);
            btn_Salvar.Click += Btn_Salvar_Click;

            btn_Cancelar = FindViewById<Button>(Resource.Id.btn_Cancelar);
            btn_Cancelar.Click += Btn_Cancelar_Click;

            btnAddCategoria = FindViewById<Button>(Resource.Id.btnAddCategoria);
            btnAddCategoria.Click += BtnAddCategoria_Click;

            spnCategorias = FindViewById<Spinner>(Resource.Id.spnCategorias);
            GetCategorias();

            btnLeitorBarras = FindViewById<ImageButton>(Resource.Id.btnLeitorBarras);
            btnLeitorBarras.Click += BtnLeitorBarras_Click;
        }

        /// <summary>
        /// Opens the category form with no ID extra, so it starts as a new category, using request
        /// code 0.
        /// </summary>
        private void BtnAddCategoria_Click(object sender, EventArgs e)
        {
            Intent i = new Intent(this, typeof(CadProdutosCategoriasActivity));
            StartActivityForResult(i, 0);
        }

        /// <summary>
        /// Any request that returns Result.Ok reloads the categories so a newly saved one appears.
        /// Cancel or Up on the category screen finishes without setting a result, so the result is
        /// not Ok and nothing is reloaded.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == Result.Ok)
            {
                //volta do cadastro produto categoria
                GetCategorias();
            }
        }

        /// <summary>
        /// Closes without setting a result. The Up arrow and a failed load also use this path.
        /// </summary>
        private void Btn_Cancelar_Click(object sender, EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// Adds the save and cancel actions from the shared menu resource.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.action_save_cancel, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Routes the Up arrow and the save action to the same handlers as the buttons. It passes a
        /// placeholder sender and args, which those handlers do not read.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Btn_Cancelar_Click(new object(), new EventArgs());
                    return true;

                case Resource.Id.action_save:
                    Btn_Salvar_Click(new object(), new EventArgs());
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Fills the form for a new or existing product. In load mode it awaits the record for
        /// EstoqueID, closes the wait dialog and copies the fields; an empty result leaves the form
        /// blank but open. On any exception it closes the dialog, shows the message and finishes
        /// the activity. The focus and keyboard steps at the end run once the load has completed.
        /// </summary>
        private async void SetaDados(TipoSetagem ATipoSetagem)
        {
            switch (ATipoSetagem)
            {
                case TipoSetagem.NovoCadastro:

                    txtCodigo.Text = string.Empty;
                    txtDescricao.Text = string.Empty;
                    txtCodigoBarras.Text = string.Empty;
                    txtPreco.Text = string.Empty;
                    txtEstoqueAtual.Text = string.Empty;
                    txtDescontoMaximo.Text = string.Empty;
                    chbxIgnorarQuantidade.Checked = false;

                    break;

                case TipoSetagem.CarregaDados:

                    ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, null);

                    try
                    {
                        var estoque = await _EstoqueDataService.GetEstoqueAsync(EstoqueID, "0");

                        // The catch block also closes the dialog, so it does not stay up when the
                        // fetch throws.
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                        // Only the first returned record is used.
                        if (estoque.Count > 0)
                        {
                            txtCodigo.Text = estoque[0].Codigo;
                            txtDescricao.Text = estoque[0].Descricao;
                            txtCodigoBarras.Text = estoque[0].CodigoBarras;
                            txtEstoqueAtual.Text = _Utils.FormatCasasQuantidades(estoque[0].EstoqueAtual);
                            chbxIgnorarQuantidade.Checked = estoque[0].IgnorarQuantidade;
                            // Zero shows as an empty field. Otherwise the percent-formatted text
                            // has its "%" removed so the value can be converted back on save.
                            txtDescontoMaximo.Text = estoque[0].DescontoMaximo == 0 ? string.Empty : _Utils.FormatCasasPorcentagem(estoque[0].DescontoMaximo).Replace("%", "");
                            // The first selection comes from the adapter position lookup, falling
                            // back to the placeholder at 0. The loop below then selects the first
                            // list entry whose description matches, overriding that choice.
                            // Example: with the list ["", "Bebidas", "Doces"] and category
                            // "Doces", the loop selects index 2; with an empty category it selects
                            // the placeholder at 0.
                            int posCategoria = adpCategorias.GetPosition(estoque[0].CategoriaDescricao);
                            spnCategorias.SetSelection(posCategoria >= 0 ? posCategoria : 0);

                            for (int i = 0; i < alCategorias.Count; i++)
                            {
                                if (alCategorias[i].DESCRICAO == estoque[0].CategoriaDescricao)
                                {
                                    spnCategorias.SetSelection(i);
                                    break;
                                }
                            }

                            // Fills the price from any price whose description equals one of the
                            // configured price types; if several match, the last one visited wins.
                            // Zero shows as empty, and the "R$" symbol is stripped for editing.
                            foreach (var precos in estoque[0].Precos)
                            {
                                foreach (var tipoPreco in _PropriedadesGlobais.ConfigMobile.FTipoPreco)
                                {
                                    if (precos.Descricao == tipoPreco)
                                    {
                                        txtPreco.Text = precos.Valor == 0 ? string.Empty : _Utils.FormatCasasValoresUnitarios(precos.Valor).Replace("R$", ""); ;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                        Toast.MakeText(this, "Não foi possivel carregar os dados. " + ex.Message, ToastLength.Long).Show();
                        Btn_Cancelar_Click(new object(), new EventArgs());
                    }

                    break;
            }

            // Moves focus to the description and hides the keyboard. In the edit case this happens
            // only after the load has finished or failed.
            txtDescricao.RequestFocus(Android.Views.FocusSearchDirection.Right);
            _Utils.FechaTeclado(this, txtDescricao);
        }

        /// <summary>
        /// Returns true when the form is valid. rto turns true at the first problem, so only the
        /// first failing field gets focus and a toast, and later checks just keep it true. Example:
        /// an empty description and price "0" focus the description, show one toast and return
        /// false.
        /// </summary>
        private bool ValidaDados()
        {
            bool rto = false;

            if (txtDescricao.Text.Trim() == string.Empty)
            {
                if (!rto)
                {
                    txtDescricao.RequestFocus(Android.Views.FocusSearchDirection.Right);
                    Toast.MakeText(this, "Descrição obrigátoria!", ToastLength.Short).Show();
                }
                rto = true;
            }

            // A price that FormataTextoToDecimal turns into zero or a negative value is rejected.
            if (_Utils.FormataTextoToDecimal(txtPreco.Text) <= 0)
            {
                if (!rto)
                {
                    txtPreco.RequestFocus(Android.Views.FocusSearchDirection.Right);
                    Toast.MakeText(this, "Preço inválido!", ToastLength.Short).Show();
                }
                rto = true;
            }

            return rto == false ? true : false;
        }

        /// <summary>
        /// Validates the form, writes the product through the data service, then syncs stock. On
        /// success it returns Result.Ok and closes. Any exception from the save or the sync closes
        /// the wait dialog and shows the message, leaving the form open for another try.
        /// </summary>
        private async void Btn_Salvar_Click(object sender, EventArgs e)
        {
            if (ValidaDados())
            {
                ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, null);

                try
                {
                    var estoque = new Estoque();
                    estoque.EstoqueID = EstoqueID;
                    estoque.Ativo = true;
                    // SelectedItemPosition indexes alCategorias directly because the adapter was
                    // built from that same list. Position 0 gives the placeholder, with ID 0 and
                    // an empty description.
                    estoque.CategoriaDescricao = alCategorias[spnCategorias.SelectedItemPosition].DESCRICAO;
                    estoque.CategoriaID = alCategorias[spnCategorias.SelectedItemPosition].CATEGORIA_ID;
                    estoque.Codigo = txtCodigo.Text;
                    estoque.CodigoBarras = txtCodigoBarras.Text;
                    estoque.Descricao = txtDescricao.Text;
                    estoque.IgnorarQuantidade = chbxIgnorarQuantidade.Checked;
                    estoque.EstoqueAtual = _Utils.FormataTextoToDecimal(txtEstoqueAtual.Text);
                    estoque.DescontoMaximo = _Utils.FormataTextoToDecimal(txtDescontoMaximo.Text);
                    // Only one price is sent, labelled with the first configured price type, even
                    // though loading accepts a price of any configured type.
                    estoque.Precos = new List<EstoquePrecos>()
                    {
                        new EstoquePrecos()
                        {
                            Descricao = _PropriedadesGlobais.ConfigMobile.FTipoPreco[0],
                            Valor = _Utils.FormataTextoToDecimal(txtPreco.Text),
                            EmpresaID = _PropriedadesGlobais.ConfigMobile.FEmpresaID
                        }
                    };

                    // The same ID rule as loading applies: a positive ID updates the existing
                    // product, and 0 adds a new one.
                    if (EstoqueID > 0)
                    {
                        await _EstoqueDataService.UpdateProduto(estoque);
                    }
                    else
                    {
                        await _EstoqueDataService.AddProduto(estoque);
                    }

                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                    // The partial stock sync runs after the dialog is closed. If it throws, the
                    // awaited save call has already completed, but the screen stays open showing
                    // the error.
                    mdSincronizacao sinc = new mdSincronizacao();
                    await sinc.SincronizaEstoque(mdSincronizacao.TipoSincronizacao.Parcial, this, null, 0);

                    Toast.MakeText(this, Resource.String.SincronizadoComSucesso, ToastLength.Long).Show();
                    
                    // Result.Ok tells the caller the product was saved.
                    SetResult(Result.Ok);
                    this.Finish();
                }
                catch (Exception ex)
                {
                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                    this.RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    });
                }
            }
        }

        /// <summary>
        /// Starts a camera scan. The scan completes in a task continuation, so the result is
        /// written back on the UI thread.
        /// </summary>
        private void BtnLeitorBarras_Click(object sender, EventArgs e)
        {
            // The scanner is initialized with this app's Application object and uninitialized once
            // the scan finishes.
            var application = this.Application;
            MobileBarcodeScanner.Initialize(application);
            var scanner = new MobileBarcodeScanner();
            scanner.UseCustomOverlay = false;
            scanner.TopText = "Posicione o código de barras";
            scanner.BottomText = "Toque na tela para focar";
            scanner.AutoFocus();
            scanner.Scan().ContinueWith(t =>
            {
                RunOnUiThread(() =>
                {
                    // A cancelled scan, a failed task or a null result leaves the current barcode
                    // text unchanged.
                    if (!t.IsFaulted && !t.IsCanceled && t.Result != null)
                    {
                        txtCodigoBarras.Text = t.Result.Text;
                    }
                });
                // Runs once the scan has finished.
                MobileBarcodeScanner.Uninitialize(application);
            });
        }
    }

    /// <summary>
    /// Category form. When launched by CadProdutosActivity, it returns Result.Ok after saving so
    /// the product screen reloads its spinner.
    /// </summary>
    [Activity(Label = "Cadastro Produto", Theme = "@style/Theme.TemaPrincipal")]
    public class CadProdutosCategoriasActivity : AppCompatActivity
    {
        TextView txtDescricao;

        Button btn_Salvar;
        Button btn_Cancelar;

        /// <summary>
        /// Category being edited, where 0 means a new category. It decides the title, whether the
        /// form loads, and whether save updates or adds.
        /// </summary>
        long intCategoriaID = 0;
        EstoqueCategoriasDataService _EstoqueCategoriasDataService = new EstoqueCategoriasDataService();

        enum TipoSetagem
        {
            NovoCadastro = 0,
            CarregaDados = 1
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.cad_produtos_categorias);

            DefineToolBar();
            DefineObjetos();

            // Parsed the same way as on the product screen: no extra gives 0 and a new category,
            // and a non-numeric extra throws.
            intCategoriaID = Convert.ToInt64(string.IsNullOrEmpty(Intent.GetStringExtra(_DradaRexPutExtras.CadProdutosCategoriasActivity.FCategoriaID)) ? "0" : Intent.GetStringExtra(_DradaRexPutExtras.CadProdutosCategoriasActivity.FCategoriaID));
            if (intCategoriaID > 0)
            {
                Title = "Atualizar categoria";
                SetaDados(TipoSetagem.CarregaDados);
            }
            else
            {
                Title = "Cadastrar categoria";
                SetaDados(TipoSetagem.NovoCadastro);
            }
        }

        private void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.titleToolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void DefineObjetos()
        {
            txtDescricao = FindViewById<TextView>(Resource.Id.txtDescricao);

            btn_Salvar = FindViewById<Button>(Resource.Id.btn_Salvar);
            btn_Salvar.Click += Btn_Salvar_Click; ;

            btn_Cancelar = FindViewById<Button>(Resource.Id.btn_Cancelar);
            btn_Cancelar.Click += Btn_Cancelar_Click; ;
        }

        /// <summary>
        /// Finishes without a result, so the product screen does not reload its categories.
        /// </summary>
        private void Btn_Cancelar_Click(object sender, EventArgs e)
        {
            Finish();
        }
        

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.action_save_cancel, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Same routing as the product screen: Up cancels, and save validates and then saves.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Btn_Cancelar_Click(new object(), new EventArgs());
                    return true;

                case Resource.Id.action_save:
                    Btn_Salvar_Click(new object(), new EventArgs());
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Follows the same flow as the product SetaDados for the single description field. A
        /// failed load shows the error and finishes the activity.
        /// </summary>
        private async void SetaDados(TipoSetagem ATipoSetagem)
        {
            switch (ATipoSetagem)
            {
                case TipoSetagem.NovoCadastro:

                    txtDescricao.Text = string.Empty;

                    break;

                case TipoSetagem.CarregaDados:

                    ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, null);

                    try
                    {
                        var categorias = await _EstoqueCategoriasDataService.GetEstoqueCategoriasAsync(intCategoriaID, "0");

                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                        if (categorias.Count > 0)
                        {
                            txtDescricao.Text = categorias[0].Descricao;
                        }
                    }
                    catch (Exception ex)
                    {
                        _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                        Toast.MakeText(this, "Não foi possivel carregar os dados. " + ex.Message, ToastLength.Long).Show();
                        Btn_Cancelar_Click(new object(), new EventArgs());
                    }

                    break;
            }

            txtDescricao.RequestFocus(Android.Views.FocusSearchDirection.Right);
            _Utils.FechaTeclado(this, txtDescricao);
        }

        /// <summary>
        /// Only the description is checked. Returns true when it is not blank after trimming;
        /// otherwise it focuses the field and shows a toast.
        /// </summary>
        private bool ValidaDados()
        {
            bool rto = false;

            if (txtDescricao.Text.Trim() == string.Empty)
            {
                if (!rto)
                {
                    txtDescricao.RequestFocus(Android.Views.FocusSearchDirection.Right);
                    Toast.MakeText(this, "Descrição obrigátoria!", ToastLength.Short).Show();
                }
                rto = true;
            }

            return rto == false ? true : false;
        }

        /// <summary>
        /// Saves the category through add or update depending on the ID, then runs a partial
        /// category sync. It returns Result.Ok so CadProdutosActivity reloads its list. Errors from
        /// the save or the sync keep the screen open with the message.
        /// </summary>
        private async void Btn_Salvar_Click(object sender, EventArgs e)
        {
            if (ValidaDados())
            {
                ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(this, null);

                try
                {
                    var categorias = new EstoqueCategorias();
                    categorias.CategoriaID = intCategoriaID;
                    categorias.Descricao = txtDescricao.Text;
                    categorias.Ativo = true;

                    if (intCategoriaID > 0)
                    {
                        await _EstoqueCategoriasDataService.UpdateCategoria(categorias);
                    }
                    else
                    {
                        await _EstoqueCategoriasDataService.AddCategoria(categorias);
                    }

                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                    mdSincronizacao sinc = new mdSincronizacao();
                    await sinc.SincronizaEstoqueCategorias(mdSincronizacao.TipoSincronizacao.Parcial, this, null);

                    Toast.MakeText(this, Resource.String.SincronizadoComSucesso, ToastLength.Long).Show();

                    SetResult(Result.Ok);
                    this.Finish();
                }
                catch (Exception ex)
                {
                    _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

                    this.RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    });
                }
            }
        }
    }
}
