/*
 * Turns one sale stored in SQLite into printable output: a PDF (a full A4 page or a narrow A7
 * receipt) opened in a viewer, or 32-column plain text sent to the device printer with an NFC-e QR
 * code, plus TEF card receipts and the remembered print-model choice. FiltraDados opens the shared
 * connection in db and builds three queries (sale header, non-cancelled items, payment rows)
 * filtered by sale ID. The section methods only read those query fields and append to a Document
 * or StringBuilder in a fixed order. So FiltraDados must run before any section, and DesconectaDB
 * only after the last one has read its data.
 */
using static MelneVan._PropriedadesGlobais;
using static MelneVan.Resources._Utils;
using MelneVan.Resources.module;
using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using Android.Widget;
using static Android.Print.PrintAttributes;
using static Android.Resource;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Java.IO;
using System.Data;
using System.IO;
using System.Collections.Generic;
using Android;

namespace MelneVan
{
    /// <summary>
    /// Holds one open connection and one set of filtered queries at a time, so a single instance
    /// should not render two sales at once; each public print call replaces the state of the
    /// previous one.
    /// </summary>
    public class _ImpVenda
    {
        /// <summary>
        /// Chooses the PDF layout in ImpVendaPDFAsync: A4 builds an A4 page with a 113-character
        /// grid, and Colunas40 builds an A7 page with a 40-character grid. The device-printer path
        /// ignores this setting and always uses 32 columns.
        /// </summary>
        public enum ModeloImpressao
        {
            A4,
            Colunas40
        }

        /// <summary>
        /// Connection shared by FiltraDados, the three query fields and DesconectaDB; it stays null
        /// until the first FiltraDados call.
        /// </summary>
        SQLite.SQLiteConnection db;

        /// <summary>
        /// Header rows of the current sale. Every section method uses FirstOrDefault on this query
        /// for header fields and reads through db, so the connection must still be open when the
        /// section runs.
        /// </summary>
        SQLite.TableQuery<_DradaRexDBTables.VENDAS> lstVendas;
        /// <summary>
        /// Items of the current sale, with cancelled lines already excluded by the filter in
        /// FiltraDados.
        /// </summary>
        SQLite.TableQuery<_DradaRexDBTables.VENDAS_ITENS> lstVendasItens;
        /// <summary>
        /// Payment rows of the current sale, one per payment form, also used by the TEF receipt
        /// printing to find one row by its ID.
        /// </summary>
        SQLite.TableQuery<_DradaRexDBTables.VENDAS_FECHAMENTO> lstVendasFechamento;

        /// <summary>
        /// Defaults to A4, the first enum member, until the caller sets FmodeloImpressao.
        /// </summary>
        ModeloImpressao modeloImpressao;
        public ModeloImpressao FmodeloImpressao
        {
            get => this.modeloImpressao;
            set => this.modeloImpressao = value;
        }

        void ConectaDB()
        {
            db = _DradaRexDB.ConectaBancoSqlite();
        }

        void DesconectaDB()
        {
            _DradaRexDB.DesconectaBancoSqLite(db);
        }

        /// <summary>
        /// Returns the most recent saved print-model choice as a list with zero or one element. It
        /// uses its own short-lived connection, separate from db, so it can be called without
        /// FiltraDados.
        /// </summary>
        public List<_DradaRexDBTables.VENDAS_IMPRESSAO> PegaUltimoModeloSelecionado()
        {
            var FDB = _DradaRexDB.ConectaBancoSqlite();
            var FImpressao = FDB.Table<_DradaRexDBTables.VENDAS_IMPRESSAO>();
            // Picks the row with the highest REGISTRO_ID; an empty table gives null and the method
            // returns an empty list.
            var FImpressaoMax = FImpressao.OrderByDescending(c => c.REGISTRO_ID).FirstOrDefault();

            var lstRegistroMax = new List<_DradaRexDBTables.VENDAS_IMPRESSAO>();
            if (FImpressaoMax != null)
            {
                // Copies only REGISTRO_ID and INDEX_MODELO into a new object, so the returned
                // record carries no other columns from the table.
                var FRegistro = new _DradaRexDBTables.VENDAS_IMPRESSAO();
                FRegistro.REGISTRO_ID = FImpressaoMax.REGISTRO_ID;
                FRegistro.INDEX_MODELO = FImpressaoMax.INDEX_MODELO;
                lstRegistroMax.Add(FRegistro);
            }

            _DradaRexDB.DesconectaBancoSqLite(FDB);
            return lstRegistroMax;
        }

        /// <summary>
        /// Records the chosen model index by inserting a new row rather than updating one, so rows
        /// accumulate and PegaUltimoModeloSelecionado reads back whichever has the highest
        /// REGISTRO_ID.
        /// </summary>
        public void SalvaUltimoModeloSelecionado(int AIndexModelo)
        {
            var FDB = _DradaRexDB.ConectaBancoSqlite();
            var FRegistro = new _DradaRexDBTables.VENDAS_IMPRESSAO();
            FRegistro.INDEX_MODELO = AIndexModelo;
            FDB.Insert(FRegistro);
            _DradaRexDB.DesconectaBancoSqLite(FDB);
        }

        /// <summary>
        /// Prepares the shared state for one sale: it reopens db and points the three query fields
        /// at that sale ID. All Imp* section methods rely on this having run.
        /// </summary>
        void FiltraDados(long AVendaID)
        {
            // Any previous connection is closed first so repeated prints do not leave connections
            // open.
            if (db != null)
            {
                DesconectaDB();
            }
            ConectaDB();

            if (lstVendas != null)
            {
                lstVendas = null;
            }
            lstVendas = db.Table<_DradaRexDBTables.VENDAS>().Where(c => c.VENDAS_ID == AVendaID);

            if (lstVendasItens != null)
            {
                lstVendasItens = null;
            }
            // The CANCELADO == false condition keeps cancelled items off every layout and out of
            // the item totals that the sections sum.
            lstVendasItens = db.Table<_DradaRexDBTables.VENDAS_ITENS>().Where(c => c.VENDAS_ID == AVendaID && c.CANCELADO == false);

            if (lstVendasFechamento != null)
            {
                lstVendasFechamento = null;
            }
            lstVendasFechamento = db.Table<_DradaRexDBTables.VENDAS_FECHAMENTO>().Where(c => c.VENDAS_ID == AVendaID);
        }

        /// <summary>
        /// Entry point for the PDF output. It checks storage permission, filters the sale, writes
        /// one PDF per header row into the external-storage folder, closes the connection and opens
        /// the file through a FileProvider URI. Any exception, including a missing PDF viewer, ends
        /// in a Toast with its message.
        /// </summary>
        public async void ImpVendaPDFAsync(Activity AActivity, long AVendaID)
        {
            try
            {
                if (await PermissoesDispositivo.VerificaPermissaoAndroidAsync(AActivity, PermissoesDispositivo.TipoPermissao.Storage))
                {
                    // Runs before the file is created and shared.
                    DesativaExposicaoUriOnFile();

                    FiltraDados(AVendaID);

                    foreach (var FDadosCabecalho in lstVendas)
                    {
                        // The folder sits directly under the external storage root and is created
                        // on first use.
                        var directory = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory, "MelneVan").ToString();
                        if (!System.IO.Directory.Exists(directory))
                        {
                            System.IO.Directory.CreateDirectory(directory);
                        }

                        // The file name is MODO_TRABALHO, an underscore and the sale ID padded to
                        // at least four digits. For example, ID 42 gives "_0042.pdf", while 12345
                        // stays "12345" because the format pads but never truncates.
                        string filePath = System.IO.Path.Combine(directory, FDadosCabecalho.MODO_TRABALHO + "_" + string.Format("{0:0000}", AVendaID) + ".pdf");
                        // A PDF from an earlier print of the same sale is deleted, so the new one
                        // replaces it.
                        if (System.IO.File.Exists(filePath))
                        {
                            System.IO.File.Delete(filePath);
                        }

                        if (modeloImpressao == ModeloImpressao.A4)
                        {
                            var fs = new FileStream(filePath, FileMode.Create);
                            // In iTextSharp the margins are left, right, top and bottom in points,
                            // giving a 25/25 side and 30/30 vertical margin on A4.
                            var ADocumentoPDF = new Document(PageSize.A4, 25, 25, 30, 30);
                            var ADocumentoPDFWriter = PdfWriter.GetInstance(ADocumentoPDF, fs);

                            // The section calls must stay in this order because each one appends
                            // paragraphs after the previous one; the header comes first and the
                            // footer last.
                            ADocumentoPDF.Open();
                            ImpCabecalhoA4(ADocumentoPDF);
                            ImpItensA4(ADocumentoPDF);
                            ImpTotalizadoresA4(ADocumentoPDF);
                            ImpFormasDePagamentoA4(ADocumentoPDF);
                            ImpRodapeInfoDataSyncA4(ADocumentoPDF);
                            // The Document is closed before the writer and the stream so the PDF
                            // is fully written and flushed before the file handle is released.
                            ADocumentoPDF.Close();

                            ADocumentoPDFWriter.Close();
                            fs.Close();
                        }
                        else if (modeloImpressao == ModeloImpressao.Colunas40)
                        {
                            var fs = new FileStream(filePath, FileMode.Create);
                            // A7 with 5-point side margins and no top or bottom margin, for a
                            // narrow receipt-like page laid out on a 40-character grid.
                            var ADocumentoPDF = new Document(PageSize.A7, 5, 5, 0, 0);
                            var ADocumentoPDFWriter = PdfWriter.GetInstance(ADocumentoPDF, fs);

                            ADocumentoPDF.Open();
                            ImpCabecalhoColColunas40(ADocumentoPDF);
                            ImpItensColunas40(ADocumentoPDF);
                            ImpTotalizadoresColunas40(ADocumentoPDF);
                            ImpFormasDePagamentoColunas40(ADocumentoPDF);
                            ImpRodapeInfoDataSyncColunas40(ADocumentoPDF);
                            ADocumentoPDF.Close();

                            ADocumentoPDFWriter.Close();
                            fs.Close();
                        }
                        // The connection is released only after every section has read its query
                        // fields.
                        DesconectaDB();

                        Java.IO.File file = new Java.IO.File(filePath);

                        // The authority PackageName + ".provider" must match the FileProvider
                        // declared in the app manifest, otherwise GetUriForFile throws and the
                        // catch below shows the error.
                        global::Android.Net.Uri URI = FileProvider.GetUriForFile(AActivity, AActivity.PackageName + ".provider", file);

                        global::Android.Content.Intent intent = new global::Android.Content.Intent(Android.Content.Intent.ActionView);
                        intent.SetDataAndType(URI, "application/pdf");
                        // GrantReadUriPermission lets the chosen PDF viewer read the content URI,
                        // and NewTask allows the activity to start as a separate task.
                        intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.GrantReadUriPermission);

                        AActivity.PackageManager.QueryIntentActivities(intent, 0);
                        AActivity.StartActivity(intent);
                    }
                }
                else
                {
                    Toast.MakeText(AActivity, "Conceda permissão para o app acessar o armazenamento.", ToastLength.Long).Show();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(AActivity, "Error: " + ex.Message, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Writes the A4 header: company data from ConfigMobile, the sale number and status, dates
        /// and seller, then the customer block. It is called only inside the loop over lstVendas,
        /// so FirstOrDefault finds a row.
        /// </summary>
        void ImpCabecalhoA4(Document ADocumentoPDF)
        {
            var FDadosCabecalho = lstVendas.FirstOrDefault();
            ADocumentoPDF.Add(new Paragraph(ConfigMobile.FEmpresaFantasia, FontePDF.FFonteGrandeNegrito));
            ADocumentoPDF.Add(new Paragraph(ConfigMobile.FEmpresaNome + " - " + ConfigMobile.FEmpresaCNPJ, FontePDF.FFonteNormalNegrito));
            ADocumentoPDF.Add(new Paragraph(ConfigMobile.FEmpresaEndereco + ", " + ConfigMobile.FEmpresaNumero + " - " + ConfigMobile.FEmpresaBairro + " " + ConfigMobile.FEmpresaCidade + " - " + ConfigMobile.FEmpresaCidadeUF + " " + ConfigMobile.FEmpresaTelefone, FontePDF.FFonteNormalNegrito));
            ADocumentoPDF.Add(new Paragraph(" "));
            // When both INDEX_DESCRICAO and INDEX_VALOR are filled, the sale number is padded to
            // 63 characters and the index text is right-aligned in 50, which fills the
            // 113-character width of ImpLinhaA4. Otherwise the number goes alone in the large
            // font.
            if (!string.IsNullOrEmpty(FDadosCabecalho.INDEX_DESCRICAO) && !string.IsNullOrEmpty(FDadosCabecalho.INDEX_VALOR))
            {
                // FECHADO selects the label: a closed sale prints as a finished sale number and an
                // open one as an open order number.
                ADocumentoPDF.Add(new Paragraph(((FDadosCabecalho.FECHADO ? "N° VENDA FINALIZADA" : "N° PEDIDO ABERTO") + " " + FDadosCabecalho.VENDAS_ID.ToString()).PadRight(63, ' ') + (FDadosCabecalho.INDEX_DESCRICAO + ": " + FDadosCabecalho.INDEX_VALOR).PadLeft(50, ' '), FontePDF.FFonteNormalNegrito));
            }
            else
            {
                ADocumentoPDF.Add(new Paragraph((FDadosCabecalho.FECHADO ? "N° VENDA FINALIZADA" : "N° PEDIDO ABERTO") + " " + FDadosCabecalho.VENDAS_ID.ToString(), FontePDF.FFonteGrandeNegrito));
            }

            ADocumentoPDF.Add(new Paragraph(FDadosCabecalho.MODO_TRABALHO + " - " + FDadosCabecalho.MODO_TRABALHO_ID.ToString(), FontePDF.FFonteGrandeNegrito));
            ADocumentoPDF.Add(new Paragraph("Data de emissão: " + string.Format("{0:dd/MM/yyyy HH:mm}", FDadosCabecalho.DATA_EMISSAO), FontePDF.FFonteNormal));
            // The second timestamp is the moment of printing, not a stored value, so it differs
            // between reprints.
            ADocumentoPDF.Add(new Paragraph("Data hora: " + string.Format("{0:dd/MM/yyyy HH:mm}", DateTime.Now), FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph("Vendedor: " + (string.IsNullOrEmpty(FDadosCabecalho.VENDEDOR_NOME) ? string.Empty : FDadosCabecalho.VENDEDOR_NOME), FontePDF.FFonteNormal));

            ImpLinhaA4(ADocumentoPDF);
            // Each customer line pads its left part to 80 characters before the right-hand label.
            // The document field shows CLIENTE_CNPJ when ValidaCNPJ accepts it, otherwise
            // CLIENTE_CPF or blank. A CLIENTE_ID of 0 prints an empty ID.
            ADocumentoPDF.Add(new Paragraph(("Cliente: " + (FDadosCabecalho.CLIENTE_ID == 0 ? string.Empty : FDadosCabecalho.CLIENTE_ID.ToString()) + " - " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_NOME_RAZAO) ? string.Empty : FDadosCabecalho.CLIENTE_NOME_RAZAO)).PadRight(80) + "CPF/CNPJ: " + (ValidaCNPJ(FDadosCabecalho.CLIENTE_CNPJ) ? FDadosCabecalho.CLIENTE_CNPJ : (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CPF) ? string.Empty : FDadosCabecalho.CLIENTE_CPF)), FontePDF.FFonteNormal));
            if (!string.IsNullOrWhiteSpace(FDadosCabecalho.CLIENTE_FANTASIA))
            {
                // The A4 header prints the fantasia line only when the value has non-blank text;
                // the other customer lines always print, with empty values left blank.
                ADocumentoPDF.Add(new Paragraph(("Fantasia: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_FANTASIA) ? string.Empty : FDadosCabecalho.CLIENTE_FANTASIA)).PadRight(80), FontePDF.FFonteNormal));
            }
            ADocumentoPDF.Add(new Paragraph(("Endereço: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_ENDERECO) ? string.Empty : FDadosCabecalho.CLIENTE_ENDERECO) + ", " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_NUMERO) ? string.Empty : FDadosCabecalho.CLIENTE_NUMERO) + " - " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_BAIRRO) ? string.Empty : FDadosCabecalho.CLIENTE_BAIRRO)).PadRight(80) + "Fone: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_FONE) ? string.Empty : FDadosCabecalho.CLIENTE_FONE), FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph(("Complemento: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_COMPLEMENTO) ? string.Empty : FDadosCabecalho.CLIENTE_COMPLEMENTO)).PadRight(80) + "Cel: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CELULAR) ? string.Empty : FDadosCabecalho.CLIENTE_CELULAR), FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph(("Cidade: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CIDADE_NOME) ? string.Empty : FDadosCabecalho.CLIENTE_CIDADE_NOME) + " - " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CIDADE_UF) ? string.Empty : FDadosCabecalho.CLIENTE_CIDADE_UF)).PadRight(80) + "CEP: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CEP) ? string.Empty : FDadosCabecalho.CLIENTE_CEP), FontePDF.FFonteNormal));
        }

        /// <summary>
        /// Writes the A4 item table. The column widths 14+49+10+15+10+15 add up to 113, the same
        /// length as the separator in ImpLinhaA4, and a totals row uses the same columns.
        /// </summary>
        void ImpItensA4(Document ADocumentoPDF)
        {
            int TamanhoCODIGO = 14;
            int TamanhoDESCRICAO = 49;
            int TamanhoQTD = 10;
            int TamanhoVALOR_UNITARIO = 15;
            int TamanhoDESCONTO = 10;
            int TamanhoVALOR_TOTAL = 15;

            int FQtdItens = 0;
            decimal FValorDesconto = 0;
            decimal FQuantidade = 0;
            decimal FValorTotalLiq = 0;

            ImpLinhaA4(ADocumentoPDF);
            ADocumentoPDF.Add(new Paragraph("Codigo".PadRight(TamanhoCODIGO, ' ')
                            + "Descrição".PadRight(TamanhoDESCRICAO, ' ')
                            + "Quant.".PadLeft(TamanhoQTD, ' ')
                            + "Unit.".PadLeft(TamanhoVALOR_UNITARIO, ' ')
                            + "Desc.".PadLeft(TamanhoDESCONTO, ' ')
                            + "Total".PadLeft(TamanhoVALOR_TOTAL, ' '), FontePDF.FFonteNormalNegrito));
            ImpLinhaA4(ADocumentoPDF);

            foreach (var FVendaItem in lstVendasItens)
            {
                // The code column falls back from barcode to CODIGO to ESTOQUE_ID. PadRight pads
                // but never truncates, so a code longer than 14 characters pushes the rest of the
                // row right.
                ADocumentoPDF.Add(new Paragraph((!string.IsNullOrEmpty(FVendaItem.CODIGO_BARRAS) ? FVendaItem.CODIGO_BARRAS : (!string.IsNullOrEmpty(FVendaItem.CODIGO) ? FVendaItem.CODIGO : FVendaItem.ESTOQUE_ID.ToString())).PadRight(TamanhoCODIGO, ' ')
                                + (string.IsNullOrEmpty(FVendaItem.DESCRICAO) ? string.Empty : FVendaItem.DESCRICAO).PadRight(TamanhoDESCRICAO, ' ').Substring(0, TamanhoDESCRICAO)
                                + FormatCasasQuantidades(FVendaItem.QUANTIDADE).PadLeft(TamanhoQTD, ' ')
                                + FormatCasasValoresUnitarios(FVendaItem.VALOR_UNITARIO).Replace("R$", "").PadLeft(TamanhoVALOR_UNITARIO, ' ')
                                + ("-" + FormatCasasValoresTotais(FVendaItem.VALOR_DESCONTO).Replace("R$", "")).PadLeft(TamanhoDESCONTO, ' ')
                                + FormatCasasValoresTotais(FVendaItem.VALOR_TOTAL_LIQUIDO).Replace("R$", "").PadLeft(TamanhoVALOR_TOTAL, ' '), FontePDF.FFonteNormal));
                if (!string.IsNullOrWhiteSpace(FVendaItem.OBS))
                {
                    ADocumentoPDF.Add(new Paragraph(FVendaItem.OBS, FontePDF.FFonteNormal));
                }
                // Running sums feed the totals row. They cover only the non-cancelled items
                // returned by the query.
                FQtdItens++;
                FValorDesconto = FValorDesconto + FVendaItem.VALOR_DESCONTO;
                FQuantidade = FQuantidade + FVendaItem.QUANTIDADE;
                FValorTotalLiq = FValorTotalLiq + FVendaItem.VALOR_TOTAL_LIQUIDO;
            }

            ImpLinhaA4(ADocumentoPDF);
            // The totals row leaves the unit-price column as 15 blanks, since a sum of unit prices
            // has no meaning.
            ADocumentoPDF.Add(new Paragraph("Totais".PadRight(TamanhoCODIGO, ' ')
                            + ("Quantidade de itens: " + FQtdItens.ToString()).PadRight(TamanhoDESCRICAO, ' ')
                            + FormatCasasQuantidades(FQuantidade).PadLeft(TamanhoQTD, ' ')
                            + "".PadLeft(TamanhoVALOR_UNITARIO, ' ')
                            + ("-" + FormatCasasValoresTotais(FValorDesconto).Replace("R$", "")).PadLeft(TamanhoDESCONTO, ' ')
                            + FormatCasasValoresTotais(FValorTotalLiq).Replace("R$", "").PadLeft(TamanhoVALOR_TOTAL, ' '), FontePDF.FFonteNormalNegrito));
        }

        /// <summary>
        /// Writes the sale-level discount and total on the A4 grid: label right-aligned in 88
        /// characters plus value in 25, for 113. These values come from the header row, not from
        /// the item sums printed above, so the two can differ.
        /// </summary>
        void ImpTotalizadoresA4(Document ADocumentoPDF)
        {
            int TamanhoCODIGO = 88;
            int TamanhoDESCRICAO = 25;

            var FDadosCabecalho = lstVendas.FirstOrDefault();

            ADocumentoPDF.Add(new Paragraph("Desconto:".PadLeft(TamanhoCODIGO, ' ') + ("-" + FormatCasasValoresTotais(FDadosCabecalho.VALOR_DESCONTO).Replace("R$", "")).PadLeft(TamanhoDESCRICAO, ' '), FontePDF.FFonteNormalNegrito));
            // Unlike the discount line, the total keeps whatever "R$" text the formatter produces.
            ADocumentoPDF.Add(new Paragraph("Total:".PadLeft(TamanhoCODIGO, ' ') + FormatCasasValoresTotais(FDadosCabecalho.VALOR_TOTAL).PadLeft(TamanhoDESCRICAO, ' '), FontePDF.FFonteNormalNegrito));
            // The observation block, with a blank line and a bold title, appears only when the
            // header OBS has non-blank text.
            if (!string.IsNullOrWhiteSpace(FDadosCabecalho.OBS))
            {
                ADocumentoPDF.Add(new Paragraph(" ", FontePDF.FFonteNormal));
                ADocumentoPDF.Add(new Paragraph("Observação", FontePDF.FFonteNormalNegrito));
                ADocumentoPDF.Add(new Paragraph(FDadosCabecalho.OBS, FontePDF.FFonteNormal));
            }
        }

        /// <summary>
        /// Writes the payment table on A4 with one row per payment row of the sale, then a totals
        /// row summing VALOR and TROCO. The column widths add up to 104 characters.
        /// </summary>
        void ImpFormasDePagamentoA4(Document ADocumentoPDF)
        {
            int TamanhoFORMA = 30;
            int TamanhoValor = 20;
            int TamanhoTroco = 20;
            int TamanhoVencimento = 20;
            int TamanhoParcelas = 7;
            int TamanhoDias = 7;

            decimal FTotalValor = 0;
            decimal FTotalTroco = 0;

            ADocumentoPDF.Add(new Paragraph(" ", FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph("Negociação", FontePDF.FFonteNormalNegrito));

            ADocumentoPDF.Add(new Paragraph("Forma Pagamento".PadRight(TamanhoFORMA, ' ')
                                + "Valor".PadLeft(TamanhoValor, ' ')
                                + "Troco".PadLeft(TamanhoTroco, ' ')
                                + " 1° Vencimento".PadRight(TamanhoVencimento, ' ')
                                + "Parc.".PadRight(TamanhoParcelas, ' ')
                                + "Dias".PadRight(TamanhoDias, ' '), FontePDF.FFonteNormalNegrito));
            ImpLinhaA4(ADocumentoPDF);

            foreach (var FVendaFechamento in lstVendasFechamento)
            {
                // The due date gets a leading space so it does not touch the change column.
                // PARCELAS and PARCELAS_DIAS print blank when zero rather than showing "0".
                ADocumentoPDF.Add(new Paragraph(FVendaFechamento.FORMA_PAG_DESCRICAO.PadRight(TamanhoFORMA, ' ')
                                + FormatCasasValoresTotais(FVendaFechamento.VALOR).PadLeft(TamanhoValor, ' ')
                                + FormatCasasValoresTotais(FVendaFechamento.TROCO).PadLeft(TamanhoTroco, ' ')
                                + (" " + string.Format("{0:dd/MM/yyyy}", FVendaFechamento.VENCIMENTO)).PadRight(TamanhoVencimento, ' ')
                                + (FVendaFechamento.PARCELAS == 0 ? string.Empty : FVendaFechamento.PARCELAS.ToString()).PadRight(TamanhoParcelas, ' ')
                                + (FVendaFechamento.PARCELAS_DIAS == 0 ? string.Empty : FVendaFechamento.PARCELAS_DIAS.ToString()).PadRight(TamanhoDias, ' '), FontePDF.FFonteNormal));
                FTotalValor = FTotalValor + FVendaFechamento.VALOR;
                FTotalTroco = FTotalTroco + FVendaFechamento.TROCO;
            }
            ADocumentoPDF.Add(new Paragraph("Totais".PadRight(TamanhoFORMA, ' ')
                                + FormatCasasValoresTotais(FTotalValor).PadLeft(TamanhoValor, ' ')
                                + FormatCasasValoresTotais(FTotalTroco).PadLeft(TamanhoTroco, ' ')
                                + "".PadRight(TamanhoVencimento, ' ')
                                + "".PadRight(TamanhoParcelas, ' ')
                                + "".PadRight(TamanhoDias, ' '), FontePDF.FFonteNormalNegrito));
        }

        /// <summary>
        /// Closes the A4 page with a separator and a centered credit line in the mini font.
        /// </summary>
        void ImpRodapeInfoDataSyncA4(Document ADocumentoPDF)
        {
            ImpLinhaA4(ADocumentoPDF);
            var FInfoDataSyncSite = new Paragraph("Desenvolvido por: www.softhouse.example (000) 0000-0000", FontePDF.FFonteMiniNegrito);
            FInfoDataSyncSite.Alignment = Element.ALIGN_CENTER;
            ADocumentoPDF.Add(FInfoDataSyncSite);
        }

        /// <summary>
        /// Separator of 113 underscores, matching the combined item-column width, so it lines up
        /// with the A4 rows.
        /// </summary>
        void ImpLinhaA4(Document ADocumentoPDF)
        {
            ADocumentoPDF.Add(new Paragraph("".PadRight(113, '_'), FontePDF.FFonteNormal));
        }

        /// <summary>
        /// Writes the header for the 40-column PDF. Company phone goes on its own line, and each
        /// customer field gets a separate line that is skipped when the field is empty, to fit the
        /// narrow width.
        /// </summary>
        void ImpCabecalhoColColunas40(Document ADocumentoPDF)
        {
            var FDadosCabecalho = lstVendas.FirstOrDefault();
            ADocumentoPDF.Add(new Paragraph(ConfigMobile.FEmpresaFantasia, FontePDF.FFonteGrandeNegrito));
            ADocumentoPDF.Add(new Paragraph(ConfigMobile.FEmpresaNome + " - " + ConfigMobile.FEmpresaCNPJ, FontePDF.FFonteNormalNegrito));
            ADocumentoPDF.Add(new Paragraph(ConfigMobile.FEmpresaEndereco + ", " + ConfigMobile.FEmpresaNumero + " - " + ConfigMobile.FEmpresaBairro + " " + ConfigMobile.FEmpresaCidade + " - " + ConfigMobile.FEmpresaCidadeUF, FontePDF.FFonteNormalNegrito));
            ADocumentoPDF.Add(new Paragraph("Telefone: " + ConfigMobile.FEmpresaTelefone, FontePDF.FFonteNormalNegrito));
            ADocumentoPDF.Add(new Paragraph(" "));
            // Reuses the 63/50 split from the A4 header, which produces a line wider than 40
            // characters.
            if (!string.IsNullOrEmpty(FDadosCabecalho.INDEX_DESCRICAO) && !string.IsNullOrEmpty(FDadosCabecalho.INDEX_VALOR))
            {
                ADocumentoPDF.Add(new Paragraph(((FDadosCabecalho.FECHADO ? "N° VENDA FINALIZADA" : "N° PEDIDO ABERTO") + " " + FDadosCabecalho.VENDAS_ID.ToString()).PadRight(63, ' ') + (FDadosCabecalho.INDEX_DESCRICAO + ": " + FDadosCabecalho.INDEX_VALOR).PadLeft(50, ' '), FontePDF.FFonteNormalNegrito));
            }
            else
            {
                ADocumentoPDF.Add(new Paragraph((FDadosCabecalho.FECHADO ? "N° VENDA FINALIZADA" : "N° PEDIDO ABERTO") + " " + FDadosCabecalho.VENDAS_ID.ToString(), FontePDF.FFonteGrandeNegrito));
            }
            ADocumentoPDF.Add(new Paragraph(FDadosCabecalho.MODO_TRABALHO + " - " + FDadosCabecalho.MODO_TRABALHO_ID.ToString(), FontePDF.FFonteGrandeNegrito));
            ADocumentoPDF.Add(new Paragraph("Data de emissão: " + string.Format("{0:dd/MM/yyyy HH:mm}", FDadosCabecalho.DATA_EMISSAO), FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph("Data hora: " + string.Format("{0:dd/MM/yyyy HH:mm}", DateTime.Now), FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph("Vendedor: " + (string.IsNullOrEmpty(FDadosCabecalho.VENDEDOR_NOME) ? string.Empty : FDadosCabecalho.VENDEDOR_NOME), FontePDF.FFonteNormal));

            ImpLinhaColunas40(ADocumentoPDF);
            // Here the customer ID and name are not padded, because the CPF/CNPJ goes on the next
            // line instead of sharing a row.
            ADocumentoPDF.Add(new Paragraph("Cliente: " + (FDadosCabecalho.CLIENTE_ID == 0 ? string.Empty : FDadosCabecalho.CLIENTE_ID.ToString()) + " - " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_NOME_RAZAO) ? string.Empty : FDadosCabecalho.CLIENTE_NOME_RAZAO), FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph("CPF/CNPJ: " + (ValidaCNPJ(FDadosCabecalho.CLIENTE_CNPJ) ? FDadosCabecalho.CLIENTE_CNPJ : (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CPF) ? string.Empty : FDadosCabecalho.CLIENTE_CPF)), FontePDF.FFonteNormal));

            if (!string.IsNullOrWhiteSpace(FDadosCabecalho.CLIENTE_FANTASIA))
            {
                ADocumentoPDF.Add(new Paragraph("Fantasia: " + FDadosCabecalho.CLIENTE_FANTASIA, FontePDF.FFonteNormal));
            }
            // The address line is written only when CLIENTE_ENDERECO has non-blank text; number
            // and neighbourhood then follow with blank fallbacks.
            if (!string.IsNullOrWhiteSpace(FDadosCabecalho.CLIENTE_ENDERECO))
            {
                ADocumentoPDF.Add(new Paragraph("Endereço: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_ENDERECO) ? string.Empty : FDadosCabecalho.CLIENTE_ENDERECO) + ", " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_NUMERO) ? string.Empty : FDadosCabecalho.CLIENTE_NUMERO) + " - " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_BAIRRO) ? string.Empty : FDadosCabecalho.CLIENTE_BAIRRO), FontePDF.FFonteNormal));
            }
            if (!string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_COMPLEMENTO))
            {
                ADocumentoPDF.Add(new Paragraph("Complemento: " + FDadosCabecalho.CLIENTE_COMPLEMENTO, FontePDF.FFonteNormal));
            }
            if (!string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CIDADE_NOME))
            {
                ADocumentoPDF.Add(new Paragraph("Cidade: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CIDADE_NOME) ? string.Empty : FDadosCabecalho.CLIENTE_CIDADE_NOME) + " - " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CIDADE_UF) ? string.Empty : FDadosCabecalho.CLIENTE_CIDADE_UF) + "CEP: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CEP) ? string.Empty : FDadosCabecalho.CLIENTE_CEP), FontePDF.FFonteNormal));
            }
            // The phone line appears if either mobile or landline is present. Each part is padded
            // to 20 characters so the pair fills the 40-column width.
            if (!string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CELULAR) || !string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_FONE))
            {
                ADocumentoPDF.Add(new Paragraph(("Cel: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CELULAR) ? string.Empty : FDadosCabecalho.CLIENTE_CELULAR)).PadRight(20) + ("Fone: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_FONE) ? string.Empty : FDadosCabecalho.CLIENTE_FONE)).PadRight(20), FontePDF.FFonteNormal));
            }
        }

        /// <summary>
        /// Writes the 40-column item list, two lines per item: code plus description (14+26), then
        /// quantity, unit price, discount and total (4 × 10). Each pair adds up to 40.
        /// </summary>
        void ImpItensColunas40(Document ADocumentoPDF)
        {
            int TamanhoCODIGO = 14;
            int TamanhoDESCRICAO = 26;

            int TamanhoQTD = 10;
            int TamanhoVALOR_UNITARIO = 10;
            int TamanhoDESCONTO = 10;
            int TamanhoVALOR_TOTAL = 10;

            int TamanhoTITULO_T1 = 25;
            int TamanhoTITULO_T2 = 15;

            int FQtdItens = 0;
            decimal FValorDesconto = 0;
            decimal FQuantidade = 0;
            decimal FValorTotalLiq = 0;

            ImpLinhaColunas40(ADocumentoPDF);
            ADocumentoPDF.Add(new Paragraph("Codigo".PadRight(TamanhoCODIGO, ' ')
                            + "Descrição".PadRight(TamanhoDESCRICAO, ' '), FontePDF.FFonteNormalNegrito));
            ADocumentoPDF.Add(new Paragraph("Quant.".PadLeft(TamanhoQTD, ' ')
                            + "Unit.".PadLeft(TamanhoVALOR_UNITARIO, ' ')
                            + "Desc.".PadLeft(TamanhoDESCONTO, ' ')
                            + "Total".PadLeft(TamanhoVALOR_TOTAL, ' '), FontePDF.FFonteNormalNegrito));
            ImpLinhaColunas40(ADocumentoPDF);

            foreach (var FVendaItem in lstVendasItens)
            {
                ADocumentoPDF.Add(new Paragraph((!string.IsNullOrEmpty(FVendaItem.CODIGO_BARRAS) ? FVendaItem.CODIGO_BARRAS : (!string.IsNullOrEmpty(FVendaItem.CODIGO) ? FVendaItem.CODIGO : FVendaItem.ESTOQUE_ID.ToString())).PadRight(TamanhoCODIGO, ' ')
                                + (string.IsNullOrEmpty(FVendaItem.DESCRICAO) ? string.Empty : FVendaItem.DESCRICAO).PadRight(TamanhoDESCRICAO, ' ').Substring(0, TamanhoDESCRICAO), FontePDF.FFonteNormal));
                ADocumentoPDF.Add(new Paragraph(FormatCasasQuantidades(FVendaItem.QUANTIDADE).PadLeft(TamanhoQTD, ' ')

                                + FormatCasasValoresUnitarios(FVendaItem.VALOR_UNITARIO).Replace("R$", "").PadLeft(TamanhoVALOR_UNITARIO, ' ')
                                + ("-" + FormatCasasValoresTotais(FVendaItem.VALOR_DESCONTO).Replace("R$", "")).PadLeft(TamanhoDESCONTO, ' ')
                                + FormatCasasValoresTotais(FVendaItem.VALOR_TOTAL_LIQUIDO).Replace("R$", "").PadLeft(TamanhoVALOR_TOTAL, ' '), FontePDF.FFonteNormal));
                // Item observations go on their own line, unpadded, after the numeric line.
                if (!string.IsNullOrWhiteSpace(FVendaItem.OBS))
                {
                    ADocumentoPDF.Add(new Paragraph(FVendaItem.OBS, FontePDF.FFonteNormal));
                }
                FQtdItens++;
                FValorDesconto = FValorDesconto + FVendaItem.VALOR_DESCONTO;
                FQuantidade = FQuantidade + FVendaItem.QUANTIDADE;
                FValorTotalLiq = FValorTotalLiq + FVendaItem.VALOR_TOTAL_LIQUIDO;
            }
            ImpLinhaColunas40(ADocumentoPDF);
            // The summary lines use a 25-character label and a 15-character right-aligned value,
            // again 40 in total. Only the item count and the sum of VALOR_TOTAL_LIQUIDO are
            // printed; the discount comes from ImpTotalizadoresColunas40.
            ADocumentoPDF.Add(new Paragraph("QTD. TOTAL DE ITENS:".PadRight(TamanhoTITULO_T1, ' ') + FQtdItens.ToString().PadLeft(TamanhoTITULO_T2, ' '), FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph("VALOR TOTAL DOS PRODUTOS:".PadRight(TamanhoTITULO_T1, ' ')
            + FormatCasasValoresTotais(FValorTotalLiq).Replace("R$", "").PadLeft(TamanhoTITULO_T2, ' '), FontePDF.FFonteNormal));
        }

        /// <summary>
        /// Writes the header-level discount and total on the 25+15 grid, followed by the optional
        /// observation block, in the same way as the A4 version.
        /// </summary>
        void ImpTotalizadoresColunas40(Document ADocumentoPDF)
        {
            int TamanhoTIT = 25;
            int TamanhoDESCRICAO = 15;

            var FDadosCabecalho = lstVendas.FirstOrDefault();

            ADocumentoPDF.Add(new Paragraph("DESCONTO:".PadRight(TamanhoTIT, ' ') + ("-" + FormatCasasValoresTotais(FDadosCabecalho.VALOR_DESCONTO).Replace("R$", "")).PadLeft(TamanhoDESCRICAO, ' '), FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph("VALOR TOTAL:".PadRight(TamanhoTIT, ' ') + FormatCasasValoresTotais(FDadosCabecalho.VALOR_TOTAL).PadLeft(TamanhoDESCRICAO, ' '), FontePDF.FFonteNormalNegrito));
            if (!string.IsNullOrWhiteSpace(FDadosCabecalho.OBS))
            {
                ADocumentoPDF.Add(new Paragraph(" ", FontePDF.FFonteNormal));
                ADocumentoPDF.Add(new Paragraph("Observação", FontePDF.FFonteNormalNegrito));
                ADocumentoPDF.Add(new Paragraph(FDadosCabecalho.OBS, FontePDF.FFonteNormal));
            }
        }

        /// <summary>
        /// Writes the 40-column payment table with only form and value (20+20). Change is summed
        /// per row and shown as a separate final line instead of a column.
        /// </summary>
        void ImpFormasDePagamentoColunas40(Document ADocumentoPDF)
        {
            int TamanhoFORMA = 20;
            int TamanhoValor = 20;
            int TamanhoTroco = 20;

            decimal FTotalValor = 0;
            decimal FTotalTroco = 0;

            ADocumentoPDF.Add(new Paragraph(" ", FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph("Negociação", FontePDF.FFonteNormalNegrito));

            ADocumentoPDF.Add(new Paragraph("Forma Pagamento".PadRight(TamanhoFORMA, ' ')
                                + "Valor".PadLeft(TamanhoValor, ' '), FontePDF.FFonteNormalNegrito));
            ImpLinhaColunas40(ADocumentoPDF);

            foreach (var FVendaFechamento in lstVendasFechamento)
            {
                ADocumentoPDF.Add(new Paragraph(FVendaFechamento.FORMA_PAG_DESCRICAO.PadRight(TamanhoFORMA, ' ')
                                + FormatCasasValoresTotais(FVendaFechamento.VALOR).PadLeft(TamanhoValor, ' '), FontePDF.FFonteNormal));
                FTotalValor = FTotalValor + FVendaFechamento.VALOR;
                FTotalTroco = FTotalTroco + FVendaFechamento.TROCO;
            }
            ADocumentoPDF.Add(new Paragraph("Totais".PadRight(TamanhoFORMA, ' ')
                                + FormatCasasValoresTotais(FTotalValor).PadLeft(TamanhoValor, ' '), FontePDF.FFonteNormalNegrito));

            ADocumentoPDF.Add(new Paragraph("Troco".PadRight(TamanhoFORMA, ' ')
                                + FormatCasasValoresTotais(FTotalTroco).PadLeft(TamanhoTroco, ' '), FontePDF.FFonteNormalNegrito));
        }

        /// <summary>
        /// Ends the 40-column receipt with a separator, two centered credit lines and two blank
        /// paragraphs, which leave empty space below the footer on the A7 page.
        /// </summary>
        void ImpRodapeInfoDataSyncColunas40(Document ADocumentoPDF)
        {
            ImpLinhaColunas40(ADocumentoPDF);
            var FInfoDataSyncLinha = new Paragraph("Desenvolvido por Softhouse Exemplo", FontePDF.FFonteMiniNegrito);
            FInfoDataSyncLinha.Alignment = Element.ALIGN_CENTER;
            var FInfoDataSyncSite = new Paragraph("www.softhouse.example (000) 0000-0000", FontePDF.FFonteMiniNegrito);
            FInfoDataSyncSite.Alignment = Element.ALIGN_CENTER;
            ADocumentoPDF.Add(FInfoDataSyncLinha);
            ADocumentoPDF.Add(FInfoDataSyncSite);

            ADocumentoPDF.Add(new Paragraph(" ", FontePDF.FFonteNormal));
            ADocumentoPDF.Add(new Paragraph(" ", FontePDF.FFonteNormal));
        }

        /// <summary>
        /// Separator of 40 underscores, the width shared by every 40-column row.
        /// </summary>
        void ImpLinhaColunas40(Document ADocumentoPDF)
        {
            ADocumentoPDF.Add(new Paragraph("".PadRight(40, '_'), FontePDF.FFonteNormal));
        }

        //*************************************************************************
        //IMPRESSORA DISPOSITIVO DO CELULAR
        //*************************************************************************
        public async void ImpVendaImpressoraDispositivo32Colunas(long AVendaID)
        {
            // Loads the same query fields the PDF path uses. The item, payment and NFC-e helpers
            // below read them, so this must run before they are called.
            FiltraDados(AVendaID);

            var strTextoImpressao = new StringBuilder();
            // Builds one complete receipt text per header row and sends it to the printer before
            // moving to the next row.
            foreach (var FDadosCabecalho in lstVendas)
            {
                strTextoImpressao.AppendLine(SemAcentos(ConfigMobile.FEmpresaFantasia));
                strTextoImpressao.AppendLine(SemAcentos(ConfigMobile.FEmpresaNome));
                strTextoImpressao.AppendLine(ConfigMobile.FEmpresaCNPJ);
                strTextoImpressao.AppendLine(SemAcentos(ConfigMobile.FEmpresaEndereco + ", " + ConfigMobile.FEmpresaNumero + " - " + ConfigMobile.FEmpresaBairro + " " + ConfigMobile.FEmpresaCidade + " - " + ConfigMobile.FEmpresaCidadeUF));
                strTextoImpressao.AppendLine("Telefone: " + ConfigMobile.FEmpresaTelefone);

                if (!string.IsNullOrEmpty(FDadosCabecalho.INDEX_DESCRICAO) && !string.IsNullOrEmpty(FDadosCabecalho.INDEX_VALOR))
                {
                    // The index text is right-aligned to 32 characters; a longer value is not cut
                    // and wraps on the printer.
                    strTextoImpressao.AppendLine((FDadosCabecalho.INDEX_DESCRICAO + ": " + FDadosCabecalho.INDEX_VALOR).PadLeft(32, ' '));
                }
                // The mode line prints only when MODO_TRABALHO_ID is positive. This differs from
                // the PDF header, which always prints it.
                if (FDadosCabecalho.MODO_TRABALHO_ID > 0)
                {
                    strTextoImpressao.AppendLine(FDadosCabecalho.MODO_TRABALHO + " - " + FDadosCabecalho.MODO_TRABALHO_ID.ToString());
                }
                strTextoImpressao.AppendLine("Data: " + string.Format("{0:dd/MM/yyyy HH:mm}", FDadosCabecalho.DATA_EMISSAO));
                strTextoImpressao.AppendLine(SemAcentos("Vendedor: " + (string.IsNullOrEmpty(FDadosCabecalho.VENDEDOR_NOME) ? string.Empty : FDadosCabecalho.VENDEDOR_NOME)));

                // The whole customer block is skipped when CLIENTE_ID is not positive, so
                // anonymous sales print no customer lines.
                if (FDadosCabecalho.CLIENTE_ID > 0)
                {
                    strTextoImpressao.AppendLine(SemAcentos("Cliente: " + (FDadosCabecalho.CLIENTE_ID == 0 ? string.Empty : FDadosCabecalho.CLIENTE_ID.ToString()) + " - " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_NOME_RAZAO) ? string.Empty : FDadosCabecalho.CLIENTE_NOME_RAZAO)));
                    strTextoImpressao.AppendLine("CPF/CNPJ: " + (ValidaCNPJ(FDadosCabecalho.CLIENTE_CNPJ) ? FDadosCabecalho.CLIENTE_CNPJ : (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CPF) ? string.Empty : FDadosCabecalho.CLIENTE_CPF)));

                    if (!string.IsNullOrWhiteSpace(FDadosCabecalho.CLIENTE_FANTASIA))
                    {
                        strTextoImpressao.AppendLine(SemAcentos("Fantasia: " + FDadosCabecalho.CLIENTE_FANTASIA));
                    }
                    if (!string.IsNullOrWhiteSpace(FDadosCabecalho.CLIENTE_ENDERECO))
                    {
                        // Separators are added only for parts that are present. For example,
                        // street "Rua A", number "10", neighbourhood "Centro" and UF "SP", with
                        // the rest empty, gives "Endereço: Rua A, Nº10, Centro-SP" before
                        // SemAcentos runs.
                        strTextoImpressao.AppendLine(SemAcentos("Endereço: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_ENDERECO) ? string.Empty : FDadosCabecalho.CLIENTE_ENDERECO) + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_NUMERO) ? string.Empty : ", Nº" + FDadosCabecalho.CLIENTE_NUMERO) + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_COMPLEMENTO) ? string.Empty : " " + FDadosCabecalho.CLIENTE_COMPLEMENTO) + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_BAIRRO) ? string.Empty : ", " + FDadosCabecalho.CLIENTE_BAIRRO) + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CIDADE_NOME) ? string.Empty : " " + FDadosCabecalho.CLIENTE_CIDADE_NOME) + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CIDADE_UF) ? string.Empty : "-" + FDadosCabecalho.CLIENTE_CIDADE_UF) + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CEP) ? string.Empty : " - " + FDadosCabecalho.CLIENTE_CEP)));
                    }
                    // The test uses RetornaNumeros, so a phone field holding only punctuation or
                    // spaces does not produce a line. The printed values are the raw fields with
                    // spaces removed.
                    if (!string.IsNullOrEmpty(RetornaNumeros(FDadosCabecalho.CLIENTE_CELULAR)) || !string.IsNullOrEmpty(RetornaNumeros(FDadosCabecalho.CLIENTE_FONE)))
                    {
                        strTextoImpressao.AppendLine("Fone: " + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_CELULAR) ? string.Empty : FDadosCabecalho.CLIENTE_CELULAR).Replace(" ", "") + (string.IsNullOrEmpty(FDadosCabecalho.CLIENTE_FONE) ? string.Empty : " / " + FDadosCabecalho.CLIENTE_FONE).Replace(" ", ""));
                    }

                }

                // These three helpers append the item table, the payments, and the NFC-e data with
                // its separators, in that order.
                strTextoImpressao.Append(ImpVendaImpressoraDispositivoItens32Colunas());
                strTextoImpressao.Append(ImpVendaImpressoraDispositivoFormasDePagamento32Colunas());
                strTextoImpressao.Append(ImpVendaImpressoraDispositivoInfoNFCe32Colunas());

                // The QR code content is built from this header row and passed next to the text,
                // so the printer output ends with the NFC-e QR code for the same sale.
                await _Impressao.ImprimirAsync(strTextoImpressao.ToString(), ImpVendaImpressoraDispositivoQrCode(FDadosCabecalho), false, false, false, _Impressao.Alinhamento.LEFT, _Impressao.Tamanho._10, _Impressao.Fontes.MONOSPACE);
            }
            // The connection is closed only after every awaited print call has finished.
            DesconectaDB();
        }

        /// <summary>
        /// Builds the 32-column item section. Each item takes three lines (code plus barcode 14+18,
        /// description 32, numbers 6+10+6+10), followed by the summary lines on a 20+12 grid.
        /// </summary>
        string ImpVendaImpressoraDispositivoItens32Colunas()
        {
            int TamanhoCODIGO = 14;
            int TamanhoCOD_BARRAS = 18;
            int TamanhoDESCRICAO = 32;

            int TamanhoQTD = 6;
            int TamanhoVALOR_UNITARIO = 10;
            int TamanhoDESCONTO = 6;
            int TamanhoVALOR_TOTAL = 10;

            int TamanhoTITULO_T1 = 20;
            int TamanhoTITULO_T2 = 12;

            int FQtdItens = 0;
            decimal FValorDesconto = 0;
            decimal FQuantidade = 0;
            decimal FValorTotalLiq = 0;

            var FDadosCabecalho = lstVendas.FirstOrDefault();
            var strTextoImpressao = new StringBuilder();
            strTextoImpressao.AppendLine(ImpVendaImpressoraDispositivoLinhaSeparadora32Colunas());
            strTextoImpressao.AppendLine("Codigo".PadRight(TamanhoCODIGO, ' ') + "Codigo de barras".PadRight(TamanhoCOD_BARRAS, ' '));
            strTextoImpressao.AppendLine("Descricao".PadRight(TamanhoDESCRICAO, ' '));
            strTextoImpressao.AppendLine("Quant.".PadLeft(TamanhoQTD, ' ') + "Unit.".PadLeft(TamanhoVALOR_UNITARIO, ' ') + "Desc.".PadLeft(TamanhoDESCONTO, ' ') + "Total".PadLeft(TamanhoVALOR_TOTAL, ' '));
            strTextoImpressao.AppendLine(ImpVendaImpressoraDispositivoLinhaSeparadora32Colunas());

            foreach (var FVendaItem in lstVendasItens)
            {
                // Unlike the PDF layouts, code and barcode get separate columns. The code falls
                // back to ESTOQUE_ID when CODIGO is empty.
                strTextoImpressao.AppendLine((!string.IsNullOrEmpty(FVendaItem.CODIGO) ? FVendaItem.CODIGO : FVendaItem.ESTOQUE_ID.ToString()).PadRight(TamanhoCODIGO, ' ')
                                + (!string.IsNullOrEmpty(FVendaItem.CODIGO_BARRAS) ? FVendaItem.CODIGO_BARRAS : string.Empty).PadRight(TamanhoCOD_BARRAS, ' '));
                // Padding and cutting the description to 32 characters gives exactly one printer
                // line per description.
                strTextoImpressao.AppendLine(SemAcentos((string.IsNullOrEmpty(FVendaItem.DESCRICAO) ? string.Empty : FVendaItem.DESCRICAO).PadRight(TamanhoDESCRICAO, ' ').Substring(0, TamanhoDESCRICAO)));
                strTextoImpressao.AppendLine(FormatCasasQuantidades(FVendaItem.QUANTIDADE).PadLeft(TamanhoQTD, ' ')
                                + FormatCasasValoresUnitarios(FVendaItem.VALOR_UNITARIO).Replace("R$", "").PadLeft(TamanhoVALOR_UNITARIO, ' ')
                                + ("-" + FormatCasasValoresTotais(FVendaItem.VALOR_DESCONTO).Replace("R$", "")).Replace(" ", "").PadLeft(TamanhoDESCONTO, ' ')
                                + FormatCasasValoresTotais(FVendaItem.VALOR_TOTAL_LIQUIDO).Replace("R$", "").PadLeft(TamanhoVALOR_TOTAL, ' '));
                if (!string.IsNullOrWhiteSpace(FVendaItem.OBS))
                {
                    strTextoImpressao.AppendLine(SemAcentos(FVendaItem.OBS));
                }

                FQtdItens++;
                FValorDesconto = FValorDesconto + FVendaItem.VALOR_DESCONTO;
                FQuantidade = FQuantidade + FVendaItem.QUANTIDADE;
                FValorTotalLiq = FValorTotalLiq + FVendaItem.VALOR_TOTAL_LIQUIDO;
            }
            strTextoImpressao.AppendLine(ImpVendaImpressoraDispositivoLinhaSeparadora32Colunas());
            strTextoImpressao.AppendLine("QTD. DE ITENS:".PadRight(TamanhoTITULO_T1, ' ') + FQtdItens.ToString().PadLeft(TamanhoTITULO_T2, ' '));
            // The products total here keeps any "R$" text from the formatter, while the item rows
            // strip it.
            strTextoImpressao.AppendLine("TOTAL PRODUTOS:".PadRight(TamanhoTITULO_T1, ' ')
            + FormatCasasValoresTotais(FValorTotalLiq).PadLeft(TamanhoTITULO_T2, ' '));
            // Discount and final total come from the header row, not from the summed items, just
            // as in the PDF totals.
            strTextoImpressao.AppendLine("DESCONTO:".PadRight(TamanhoTITULO_T1, ' ') + ("-" + FormatCasasValoresTotais(FDadosCabecalho.VALOR_DESCONTO)).PadLeft(TamanhoTITULO_T2, ' '));
            strTextoImpressao.AppendLine("VALOR TOTAL:".PadRight(TamanhoTITULO_T1, ' ') + FormatCasasValoresTotais(FDadosCabecalho.VALOR_TOTAL).PadLeft(TamanhoTITULO_T2, ' '));

            if (!string.IsNullOrWhiteSpace(FDadosCabecalho.OBS))
            {
                strTextoImpressao.AppendLine("Observacao");
                strTextoImpressao.AppendLine(SemAcentos(FDadosCabecalho.OBS));
            }

            return strTextoImpressao.ToString();
        }

        /// <summary>
        /// Builds the 32-column payment section: one line per payment row with form and value
        /// (16+16), then the summed total and change.
        /// </summary>
        string ImpVendaImpressoraDispositivoFormasDePagamento32Colunas()
        {
            int TamanhoSESSAO = 16;
            int TamanhoVALOR = 16;
            decimal FValorTotal = 0;

            decimal FTotalTroco = 0;

            var strTextoImpressao = new StringBuilder();
            strTextoImpressao.AppendLine(ImpVendaImpressoraDispositivoLinhaSeparadora32Colunas());
            strTextoImpressao.AppendLine("Formas Pagamento".PadRight(TamanhoSESSAO, ' ') + "Valor".PadLeft(TamanhoVALOR, ' '));

            foreach (var FVendaFechamento in lstVendasFechamento)
            {
                // The description is padded to 16 characters before SemAcentos, so the value
                // column starts at the same position on every line.
                strTextoImpressao.AppendLine(SemAcentos(FVendaFechamento.FORMA_PAG_DESCRICAO.PadRight(TamanhoSESSAO, ' ')) + FormatCasasValoresTotais(FVendaFechamento.VALOR).PadLeft(TamanhoVALOR, ' '));
                FValorTotal = FValorTotal + FVendaFechamento.VALOR;
                FTotalTroco = FTotalTroco + FVendaFechamento.TROCO;
            }
            strTextoImpressao.AppendLine(ImpVendaImpressoraDispositivoLinhaSeparadora32Colunas());
            strTextoImpressao.AppendLine("Total:".PadRight(TamanhoSESSAO, ' ') + FormatCasasValoresTotais(FValorTotal).PadLeft(TamanhoVALOR, ' '));
            strTextoImpressao.AppendLine("Troco:".PadRight(TamanhoSESSAO, ' ') + FormatCasasValoresTotais(FTotalTroco).PadLeft(TamanhoVALOR, ' '));
            return strTextoImpressao.ToString();
        }

        /// <summary>
        /// Prints the TEF receipts of one payment row, picked by AVendaFechamentoID from the
        /// filtered sale. The store copy prints right away, and the customer copy prints only after
        /// the user answers yes.
        /// </summary>
        async public void ImpVendaImpressoraDispositivoComprovantesTEF32Colunas(Activity AActivity, long AVendaID, long AVendaFechamentoID)
        {
            FiltraDados(AVendaID);
            foreach (var FDadosCabecalho in lstVendasFechamento.Where(c => c.VENDAS_FECHAMENTO_ID == AVendaFechamentoID))
            {
                // A non-blank TEF_NSU_CANCELAMENTO switches all three copies to the cancellation
                // receipt texts instead of the approval ones.
                var strViaEstabelecimento = !string.IsNullOrWhiteSpace(FDadosCabecalho.TEF_NSU_CANCELAMENTO) ? FDadosCabecalho.TEF_CANC_IMPRESSAO_VIA_LOJA : FDadosCabecalho.TEF_IMPRESSAO_VIA_LOJA;
                var strViaReduzida = !string.IsNullOrWhiteSpace(FDadosCabecalho.TEF_NSU_CANCELAMENTO) ? FDadosCabecalho.TEF_CANC_IMPRESSAO_VIA_REDUZIDA : FDadosCabecalho.TEF_IMPRESSAO_VIA_REDUZIDA;
                var strViaCliente = !string.IsNullOrWhiteSpace(FDadosCabecalho.TEF_NSU_CANCELAMENTO) ? FDadosCabecalho.TEF_CANC_IMPRESSAO_VIA_CLIENTE : FDadosCabecalho.TEF_IMPRESSAO_VIA_CLIENTE;

                // The store copy prints only when its full text exists. If a reduced version is
                // also present, that reduced text is printed instead of the full one.
                if (!string.IsNullOrWhiteSpace(strViaEstabelecimento))
                {
                    if (!string.IsNullOrWhiteSpace(strViaReduzida))
                    {
                        await _Impressao.ImprimirAsync(strViaReduzida, string.Empty, false, false, false, _Impressao.Alinhamento.LEFT, _Impressao.Tamanho._10, _Impressao.Fontes.MONOSPACE);
                    }
                    else
                    {
                        await _Impressao.ImprimirAsync(strViaEstabelecimento, string.Empty, false, false, false, _Impressao.Alinhamento.LEFT, _Impressao.Tamanho._10, _Impressao.Fontes.MONOSPACE);
                    }
                }

                if (!string.IsNullOrWhiteSpace(strViaCliente))
                {
                    // The dialog cannot be cancelled, so the user must pick yes or no. Because it
                    // is shown without waiting, this method returns before the answer, and the
                    // customer copy is printed later from the button handler.
                    var FAviso = new AlertDialog.Builder(AActivity);
                    FAviso.SetCancelable(false);
                    FAviso.SetTitle("Impressão");
                    FAviso.SetMessage("Imprimir via do cliente?");
                    FAviso.SetNegativeButton("Não", delegate { });
                    FAviso.SetPositiveButton("Sim", async delegate { await _Impressao.ImprimirAsync(strViaCliente, "", false, false, false, _Impressao.Alinhamento.LEFT, _Impressao.Tamanho._10, _Impressao.Fontes.MONOSPACE); });
                    FAviso.Create().Show();
                }
            }


        }

        /// <summary>
        /// Builds the NFC-e block for each header row: contingency and test-environment warnings,
        /// number and series, date, the consultation URL for the company UF and the access key. The
        /// whole text then goes through SemAcentos.
        /// </summary>
        private string ImpVendaImpressoraDispositivoInfoNFCe32Colunas()
        {
            var strTextoImpressao = new StringBuilder();
            bool isHomologacao = false;
            foreach (var FVenda in lstVendas)
            {
                // Only the exact text "HOMOLOGACAO" counts as the test environment; any other
                // value, including null, is treated as production.
                isHomologacao = FVenda.NFCE_AMBIENTE == "HOMOLOGACAO";

                strTextoImpressao.AppendLine("");
                // A sale whose NFC-e was not transmitted gets the contingency warning line.
                if (!FVenda.NFCE_TRANSMITIDA)
                {
                    strTextoImpressao.AppendLine("EMITIDA EM CONTINGÊNCIA");
                }
                if (isHomologacao)
                {
                    strTextoImpressao.AppendLine("EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL");
                }
                // The NFC-e number is zero-padded to eight digits, so 123 prints as "00000123".
                strTextoImpressao.AppendLine("Número: " + string.Format("{0:00000000}", FVenda.NFCE_NUMERO) + " Série: " + FVenda.NFCE_SERIE.ToString());
                strTextoImpressao.AppendLine("Data:" + string.Format("{0:dd/MM/yyyy HH:mm:ss}", FVenda.DATA_EMISSAO));
                strTextoImpressao.AppendLine("Consulte pela Chave de Acesso:");
                strTextoImpressao.AppendLine(ObroBex._NFCeQrCode.GetUrlConsultaNFCe(ConfigMobile.FEmpresaCidadeUF, (isHomologacao ? ObroBex._NFCeQrCode.AmbienteNFCe.Homologacao : ObroBex._NFCeQrCode.AmbienteNFCe.Producao)));
                strTextoImpressao.AppendLine("");
                strTextoImpressao.AppendLine(FVenda.NFCE_CHAVE);
            }
            return SemAcentos(strTextoImpressao.ToString());
        }

        /// <summary>
        /// Builds the text encoded in the printed QR code from this sale's environment, access key,
        /// transmission date, customer document, company UF and total. Only this call is shown; the
        /// remaining arguments are passed as they stand.
        /// </summary>
        private string ImpVendaImpressoraDispositivoQrCode(_DradaRexDBTables.VENDAS AVenda)
        {
            // The date is formatted with a fixed "-03:00" offset written in the pattern, not taken
            // from the stored value. The customer document is the CPF when ValidaCPF accepts it,
            // else the CNPJ when ValidaCNPJ accepts it, else empty.
            return ObroBex._NFCeQrCode.GerarUrlQrCode((AVenda.NFCE_AMBIENTE == "HOMOLOGACAO" ? ObroBex._NFCeQrCode.AmbienteNFCe.Homologacao :
                                    ObroBex._NFCeQrCode.AmbienteNFCe.Producao), AVenda.NFCE_CHAVE, string.Format("{0:yyyy-MM-ddTHH:mm:ss-03:00}", AVenda.NFCE_TRANSMISSAO_DATA),
                                    ((ValidaCPF(AVenda.CLIENTE_CPF)) ? AVenda.CLIENTE_CPF : (ValidaCNPJ(AVenda.CLIENTE_CNPJ)) ? AVenda.CLIENTE_CNPJ : string.Empty), ConfigMobile.FEmpresaCidadeUF,
                                    AVenda.VALOR_TOTAL, decimal.Zero, "CSC_TOKEN_PLACEHOLDER", "", "");
        }

        /// <summary>
        /// Padding a single "-" to 32 with '-' gives a line of exactly 32 dashes, the full printer
        /// width used by every 32-column section.
        /// </summary>
        private string ImpVendaImpressoraDispositivoLinhaSeparadora32Colunas()
        {
            return "-".PadLeft(32, '-');
        }
    }
}
