/*
 * Lets the user pick a print layout for one sale and starts printing it. The layout list holds two
 * fixed entries whose positions are what gets saved as the last choice and restored on the next
 * open. Print maps the selected text to a _ImpVenda print model, starts ImpVendaPDFAsync for the
 * sale id from the intent, stores the chosen position and closes with Result.Ok.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using System;
using System.Collections;

using Android.Content.PM;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Impressão", Theme = "@style/Theme.TemaPrincipal")]
    public class VendasImpActivity : AppCompatActivity
    {
        Spinner spnLayoutsImpressao;
        ArrayList layoutsImpressao;
        ArrayAdapter adapterLayoutsImpressao;
        Button btnCancelarBootom, btnImprimirBootom;

        _ImpVenda _mdVendasImp = new _ImpVenda();
        long VendaID;

        //---------------------------------------------------------------------------

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            //Carrega os dados na tela
            SetContentView(Resource.Layout.VendasImpLay);

            // The spinner must be found before the list is bound to it, and the adapter set before
            // the saved position is selected.
            DefineObjetos();
            ListaLayoutsImpressao();
            CarregaDadosUltimaImpressao();

            // A missing or empty extra gives 0; other text must be an integer or Convert.ToInt64
            // throws.
            VendaID = Convert.ToInt64(string.IsNullOrEmpty(this.Intent.GetStringExtra(_DradaRexPutExtras.VendasImpActivity.FVendaID)) ? "0" : this.Intent.GetStringExtra(_DradaRexPutExtras.VendasImpActivity.FVendaID));
            RequestedOrientation = ScreenOrientation.Portrait;
        }

        //---------------------------------------------------------
        private void DefineObjetos()
        {
            //Define os campos que serão usados
            spnLayoutsImpressao = FindViewById<Spinner>(Resource.Id.spnLayouts);

            //-----------------------------------------------------
            btnCancelarBootom = FindViewById<Button>(Resource.Id.btnCancelarID);
            btnCancelarBootom.Click += BtnCancelarBootom_Click;

            btnImprimirBootom = FindViewById<Button>(Resource.Id.btnImprimirBootomID);
            btnImprimirBootom.Click += BtnImprimirBootom_Click;
        }

        private void BtnImprimirBootom_Click(object sender, EventArgs e)
        {
            // Anything other than the exact text "Folha A4" selects the 40-column model.
            if(layoutsImpressao[spnLayoutsImpressao.SelectedItemPosition].ToString() == "Folha A4")
            {
                _mdVendasImp.FmodeloImpressao = _ImpVenda.ModeloImpressao.A4;
            } else
            {
                _mdVendasImp.FmodeloImpressao = _ImpVenda.ModeloImpressao.Colunas40;
            }

            // Not awaited, so the position is saved and the screen finishes right after printing
            // starts.
            _mdVendasImp.ImpVendaPDFAsync(this, VendaID);

            // The spinner position, not the text, is stored, so it keeps its meaning only while
            // the list order stays the same.
            _mdVendasImp.SalvaUltimoModeloSelecionado(spnLayoutsImpressao.SelectedItemPosition);

            SetResult(Result.Ok);
            Finish();
        }

        private void BtnCancelarBootom_Click(object sender, EventArgs e)
        {
            Finish();
        }

        //------------------------------------------------------------------
        private void ListaLayoutsImpressao()
        {
            //Preenche as informações de tamanho de fonte
            layoutsImpressao = new ArrayList();

            // Position 0 is A4 and 1 is 40 columns; CarregaDadosUltimaImpressao restores by these
            // positions.
            layoutsImpressao.Add("Folha A4");
            layoutsImpressao.Add("40 Colunas (não fiscal)");
            //----------------------------------------------------------------
            adapterLayoutsImpressao = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, layoutsImpressao);
            spnLayoutsImpressao.Adapter = adapterLayoutsImpressao;
        }

        private void CarregaDadosUltimaImpressao()
        {
            //pega o último index de modelo de impressão selecionado
            var lstModelos = _mdVendasImp.PegaUltimoModeloSelecionado();

            //verifica se possuiu dados e seleciona o item, senão apenas define o foco no spinner
            if (lstModelos.Count > 0)
            {
                // Any exception from SetSelection is swallowed and the spinner keeps its current
                // item.
                try
                {
                    // Only the first stored entry is used.
                    spnLayoutsImpressao.SetSelection(lstModelos[0].INDEX_MODELO);
                }
                catch { }
                spnLayoutsImpressao.RequestFocus();
            }
            else
            {
                spnLayoutsImpressao.RequestFocus();
            }
        }
    }
}
