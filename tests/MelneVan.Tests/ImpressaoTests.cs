/*
 * Drives the device end to end through printing: each test enrols a fresh device against its own
 * back office with Liberado, switches print settings with command scripts, and checks the
 * `printer:`, `toast:` and `viewer:` lines each run returns. It then reads the SQLite database the
 * app wrote to confirm what was stored. Tests chain several Run calls on one device, so each step
 * starts from the screen and settings the previous step left. The remessa tests set UsarNFRemessa
 * and NF_Id in the mobile record before enrolment.
 */
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MelneVan.Resources.module;
using SQLite;
using Xunit;

namespace MelneVan.Tests
{
    public class ImpressaoTests
    {
        /// <summary>
        /// Starts with a newline so it can be appended to a command that has none, as after `menu
        /// mnu_SairUsuario`, which logs out before logging back in.
        /// </summary>
        const string Login = "\nmenu mnu_usuario\ntype txtLogin maria\ntype txtSenha 123\ntap btnConfirmaBootom";
        /// <summary>
        /// Mode row 1 prints straight to the printer; row 0 is stored as PDF, as the database check
        /// at the end of the first test shows.
        /// </summary>
        const string ImpressaoDireta = "menu mnu_ConfiguracoesImpressao\nrow SpinnerConfigImpressaoModo 1\ntap buttonConfigImpressaoSalvar";

        [Fact]
        public void ConfiguracaoImpressao_TestaNoTerminalENoBluetoothGravaERecarrega()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            // In direct mode the test print's QR code comes out with a 300x300 size tag; after
            // printer model row 1 is chosen below, the same test prints it as a bare `[QR_CODE]`
            // line.
            string saida = d.Run("menu mnu_ConfiguracoesImpressao\nrow SpinnerConfigImpressaoModo 1\ntap buttonConfigImpressaoTestarImpressora");
            Assert.Contains("toast: IMPRESSORA OK\nprinter: Teste de impressão, OK!\nprinter: \nprinter: [QR_CODE 300x300: www.exemplo.example]\n", saida);

            saida = d.Run("row SpinnerConfigImpressaoModeloImpressora 1\ntype EditTextConfigImpressaoNomeImpressora mpt-ii\ntap buttonConfigImpressaoObterMACImpressora\n"
                + "tap buttonConfigImpressaoTestarImpressora\ntap buttonConfigImpressaoSalvar\nmenu mnu_ConfiguracoesImpressao");
            Assert.Contains("toast: MAC obtido com sucesso!", saida);
            Assert.Contains("printer: Teste de impressão, OK!\nprinter: \nprinter: [QR_CODE] www.exemplo.example\n", saida);
            Assert.Contains("SpinnerConfigImpressaoModeloImpressora Spinner rows=2 selected=1", saida);
            Assert.Contains("EditTextConfigImpressaoMACImpressora EditText \"66:22:B0:00:00:01\"", saida);

            saida = d.Run("row SpinnerConfigImpressaoModo 0\ntap buttonConfigImpressaoSalvar\nmenu mnu_ConfiguracoesImpressao");
            Assert.Contains("SpinnerConfigImpressaoModo Spinner rows=2 selected=0", saida);
            // Only the screen dump after the last reopen is searched, so the test button seen
            // earlier in direct mode does not count; in PDF mode it is not shown.
            Assert.DoesNotContain("buttonConfigImpressaoTestarImpressora", saida.Substring(saida.LastIndexOf("[ConfiguracoesImpressaoActivity]")));
            using var db = new SQLiteConnection(d.DbPath, true);
            var c = db.Table<_DradaRexDBTables.CONFIGURACOES_IMPRESSAO>().Single();
            // Mode row 0 and model row 1 are stored as text, and the MAC obtained earlier is kept
            // even after leaving direct mode.
            Assert.Equal(("PDF", "Bluetooth", "66:22:B0:00:00:01"), (c.MODO_IMPRESSAO, c.IMPRESSORA, c.MAC_IMPRESSORA_BLUETOOTH));
        }

        [Fact]
        public void Venda_ImprimeAoFinalizarEExportaPdfPelaLista()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            d.Run(ImpressaoDireta);
            // Adds product row 1, pays with payment row 3, which the receipt later names Dinheiro,
            // then finalises and answers yes to both dialogs.
            string saida = d.Run("tap btnVendas\ntap linearLayoutItens\nrow lstProdutos 1\nmenu menu_Cancelar\ntap linearLayoutFormasPagamentoDados\nrow lstFormasPagamento 3\n"
                + "tap fragmentBtnConfirmaBottom\ntap btnFinalizarBootom\ndialog Sim\ndialog Sim");
            // The printed item line is checked against the description stored with the sale rather
            // than against a fixed name.
            string item;
            using (var db = new SQLiteConnection(d.DbPath, true))
                item = db.Table<_DradaRexDBTables.VENDAS_ITENS>().Single().DESCRICAO;
            Assert.Contains("printer: Comercial Exemplo\nprinter: Comercial Exemplo Ltda\nprinter: 11222333000181\n", saida);
            Assert.Contains("printer: " + item + "\nprinter:   1.00 ", saida);
            // The backreference \1 makes the Dinheiro line carry the same amount as VALOR TOTAL,
            // e.g. R$ 5.00 on both, with any number of lines between them.
            Assert.Matches(@"printer: VALOR TOTAL: +(R\$ \d+\.\d\d)\n(.*\n)*printer: Dinheiro +\1\n", saida);
            Assert.Contains("printer: [QR_CODE 300x300: https://www.nfce.fazenda.sp.gov.br/qrcode?chNFe=", saida);

            saida = d.Run("menu mnu_ConfiguracoesImpressao\nrow SpinnerConfigImpressaoModo 0\ntap buttonConfigImpressaoSalvar\n"
                + "menu mnu_Vendas_Consultar_Lista\nlongtap lstVendas 0\nmenu Imprimir\nrow spnLayouts 1\ntap btnImprimirBootomID");
            // PDF mode opens the file in a viewer; the path is taken from that line, and its
            // PRE-VENDA prefix matches the ModoTrabalho set in Liberado.
            var pdf = Regex.Match(saida, @"viewer: (\S+/external/MelneVan/PRE-VENDA_\d{4}\.pdf) \(application/pdf\)").Groups[1].Value;
            var leitor = new iTextSharp.text.pdf.PdfReader(pdf);
            // Raw page content streams are decoded as Latin-1, so text shows up as PDF string
            // literals, hence the parentheses around the company name.
            string texto = string.Concat(Enumerable.Range(1, leitor.NumberOfPages).Select(p => Encoding.Latin1.GetString(leitor.GetPageContent(p))));
            Assert.Contains("(Comercial Exemplo)", texto);
            Assert.Contains(item, texto);
            Assert.Contains("Dinheiro", texto);
        }

        [Fact]
        public void NotaRemessa_ImprimeOEstoqueDaNota()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, m => { m["UsarNFRemessa"] = true; m["NF_Id"] = 1; });
            d.Run(ImpressaoDireta);
            string saida = d.Run("tap btnImpNotaFiscalRemessa\ndialog Sim");
            Assert.Contains("printer: Numero: 123 Serie: 1\n", saida);
            // Items 1 and 2 with quantities 1.00 and 2.00 add up to the 3.00 total line, printed
            // under a 32-dash rule.
            Assert.Contains("printer: 1                1.00       0.00\nprinter: 2                2.00       0.00\nprinter: --------------------------------\n"
                + "printer: Total:           3.00       0.00\nprinter: \nprinter: Impresso em: ", saida);
        }

        [Fact]
        public void Impressao_SemPapelImpressoraNaoPareadaERemessaSemNotaOuDesligada()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, m => { m["UsarNFRemessa"] = true; m["NF_Id"] = 1; });
            // Before any print mode has been saved, printing the note only asks for the printer to
            // be configured.
            Assert.Contains("toast: Faça a configuração da impressora.", d.Run("tap btnImpNotaFiscalRemessa\ndialog Sim"));

            // `printer OUT_OF_PAPER` makes the printer fail, so the test print reports it, the
            // note print reports a communication error, and no printer line is produced.
            string saida = d.Run("printer OUT_OF_PAPER\nmenu mnu_ConfiguracoesImpressao\nrow SpinnerConfigImpressaoModo 1\ntap buttonConfigImpressaoTestarImpressora\n"
                + "tap buttonConfigImpressaoSalvar\ntap btnImpNotaFiscalRemessa\ndialog Sim");
            Assert.Contains("toast: OUT_OF_PAPER", saida);
            Assert.Contains("toast: Error de comunicação com a impressora.", saida);
            Assert.DoesNotContain("printer:", saida);
            // A printer name for which no device is found yields no MAC.
            Assert.Contains("toast: Endereço MAC não encontrado!", d.Run("menu mnu_ConfiguracoesImpressao\nrow SpinnerConfigImpressaoModeloImpressora 1\n"
                + "type EditTextConfigImpressaoNomeImpressora Outra\ntap buttonConfigImpressaoObterMACImpressora\nback"));

            // Each back office edit is followed by logging out and back in before the note button
            // is tapped; with NF_Id at 0 the device reports no linked note.
            s.Edita(r => r["Mobiles"][0]["NF_Id"] = 0);
            Assert.Contains("Nenhuma nota fiscal vinculada a seu dispositivo!", d.Run("menu mnu_SairUsuario" + Login + "\ntap btnImpNotaFiscalRemessa"));
            s.Edita(r => r["Mobiles"][0]["UsarNFRemessa"] = false);
            // `dialog OK` closes the previous message before logging out; with UsarNFRemessa off,
            // the device reports that it is not set up for remessa notes.
            Assert.Contains("Seu dispositivo não está configurado para utilizar nota fiscal de remessa!", d.Run("dialog OK\nmenu mnu_SairUsuario" + Login + "\ntap btnImpNotaFiscalRemessa"));
        }
    }
}
