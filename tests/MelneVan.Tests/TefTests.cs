/*
 * Covers card payments through TEF: the configuration switch and the drawer item it brings, an
 * approved credit payment in installments with its NSUs and printed copies, and a partial card
 * payment closed in cash without direct printing. It also covers listing, reprinting and reversing
 * a transaction, and a refused payment that saves nothing. Scripts are built from two shared
 * fragments and begin with a tef command choosing approval or refusal. The number after aprovar
 * shows up as the stored installment count. Stored VENDAS_FECHAMENTO rows are read back through
 * Pagamentos.
 */
using System.Linq;
using MelneVan.Resources.module;
using SQLite;
using Xunit;

namespace MelneVan.Tests
{
    public class TefTests
    {
        /// <summary>
        /// Saves row 1 of the print-mode spinner, the setting under which the tests below see
        /// printer lines, and then switches TEF on.
        /// </summary>
        const string ImpressaoDiretaTefLigado = "menu mnu_ConfiguracoesImpressao\nrow SpinnerConfigImpressaoModo 1\ntap buttonConfigImpressaoSalvar\n"
            + "menu mnu_ConfiguracoesTEF\ntap SwitchConfigTEF\ntap buttonConfigTEF_Salvar";
        // a sale of one rice (R$ 27,90) up to the value dialog of the credit-card method
        const string VendaNoCartao = "tap btnVendas\ntap linearLayoutItens\nrow lstProdutos 1\nmenu menu_Cancelar\ntap linearLayoutFormasPagamentoDados\nrow lstFormasPagamento 0\n";

        /// <summary>
        /// Opens its own connection per call and materializes the rows before the connection is
        /// disposed.
        /// </summary>
        static _DradaRexDBTables.VENDAS_FECHAMENTO[] Pagamentos(Dispositivo d)
        {
            using var db = new SQLiteConnection(d.DbPath, true);
            return db.Table<_DradaRexDBTables.VENDAS_FECHAMENTO>().ToArray();
        }

        [Fact]
        public void ConfiguracaoTef_LigaGravaRecarregaEOMenuDeTransacoesAcompanha()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            // Before the switch is turned on, the main screen has no TEF transactions item.
            Assert.DoesNotContain("mnu_TEF_Transacoes", d.Run("screen"));
            Assert.Contains("drawer mnu_TEF_Transacoes \"Transações TEF\"", d.Run("menu mnu_ConfiguracoesTEF\ntap SwitchConfigTEF\ntap buttonConfigTEF_Salvar"));
            Assert.Contains("SwitchConfigTEF Switch \"Usar TEF\" [x]", d.Run("menu mnu_ConfiguracoesTEF"));
            // The setting is read back on a fresh boot, so the drawer item survives a restart.
            Assert.Contains("drawer mnu_TEF_Transacoes", d.Boot());
            // Logs in as maria and toggles the switch again. Only the output after the last
            // main-screen header is checked, because earlier output still lists the item.
            string saida = d.Run("menu mnu_usuario\ntype txtLogin maria\ntype txtSenha 123\ntap btnConfirmaBootom\nmenu mnu_ConfiguracoesTEF\ntap SwitchConfigTEF\ntap buttonConfigTEF_Salvar");
            Assert.DoesNotContain("mnu_TEF_Transacoes", saida.Substring(saida.LastIndexOf("[MainActivity]")));
            using var db = new SQLiteConnection(d.DbPath, true);
            // Single() shows toggling updates the one configuration row instead of adding another,
            // and that row now holds ATIVO false.
            Assert.False(db.Table<_DradaRexDBTables.CONFIGURACOES_TEF>().Single().ATIVO);
        }

        [Fact]
        public void PagamentoCartao_CreditoAprovadoGravaNsusEImprimeAsVias()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            d.Run(ImpressaoDiretaTefLigado);
            // The tef command comes first so the payment app's answer is set before the sale
            // reaches it.
            string saida = d.Run("tef aprovar 3\n" + VendaNoCartao + "tap rbTEFCredito\ntap fragmentBtnConfirmaBottom");
            Assert.Contains("printer: COMPRA CREDITO\nprinter: VIA ESTABELECIMENTO\n", saida);
            // Answering Sim to the follow-up dialog prints the customer copy.
            Assert.Contains("printer: VIA CLIENTE\n", d.Run("dialog Sim"));
            var f = Pagamentos(d).Single();
            // The whole R$ 27,90 sale goes on one card row with three installments and both NSUs.
            Assert.Equal((27.9m, "CREDITO", "3", "000001", "200001"), (f.VALOR, f.TEF_TIPO_CARTAO, f.TEF_NUMERO_PARCELAS, f.TEF_NSU, f.TEF_NSU_AUTORIZACAO));
            Assert.Contains("printer: CONTROLE: " + f.TEF_CODIGO_CONTROLE + "\n", saida);
        }

        [Fact]
        public void PagamentoCartao_SemImpressaoDiretaFechaAVendaENaoLevaOCartaoAoDinheiro()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            d.Run("menu mnu_ConfiguracoesTEF\ntap SwitchConfigTEF\ntap buttonConfigTEF_Salvar");
            // R$ 10 goes on the card and the remaining R$ 17,90 on method row 3, the one
            // PagaEmDinheiroEFinaliza uses.
            string saida = d.Run("tef aprovar\n" + VendaNoCartao + "type txtValor 10\ntap rbTEFCredito\ntap fragmentBtnConfirmaBottom\nrow lstFormasPagamento 3\ntap fragmentBtnConfirmaBottom");
            Assert.StartsWith("[VendasActivity]", saida.Substring(saida.LastIndexOf("\n[") + 1));
            // The cash row has no NSU; ?? maps it to "" so the pair can be compared.
            Assert.Equal(new[] { ("000001", 10m), ("", 17.9m) }, Pagamentos(d).Select(f => (f.TEF_NSU ?? "", f.VALOR)).ToArray());
        }

        [Fact]
        public void TransacoesTef_ListaReimprimeECancelaPeloAppDePagamento()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            // Pays by debit, declines the customer copy, finalizes, and answers the two closing
            // dialogs.
            d.Run(ImpressaoDiretaTefLigado + "\n" + VendaNoCartao + "tap rbTEFDebito\ntap fragmentBtnConfirmaBottom\ndialog Não\ntap btnFinalizarBootom\ndialog Sim\ndialog Não");
            string saida = d.Run("menu mnu_TEF_Transacoes");
            Assert.Contains("| DEBITO | R$ 27.90 | 000001 | 200001 | ", saida);
            Assert.Contains("| AUTORIZADO", saida);
            Assert.Contains("printer: COMPRA DEBITO\nprinter: VIA ESTABELECIMENTO\n", d.Run("longtap lstVendasTEF 0\nmenu Reimprimir\ndialog Não"));
            // Reversal asks for confirmation, prints both copies, and is acknowledged with OK.
            saida = d.Run("longtap lstVendasTEF 0\nmenu Cancelar\ndialog Sim\ndialog OK");
            Assert.Contains("printer: CANCELAMENTO DEBITO\nprinter: VIA ESTABELECIMENTO\n", saida);
            Assert.Contains("printer: CANCELAMENTO DEBITO\nprinter: VIA CLIENTE\n", saida);
            Assert.Contains("| CANCELADO", saida);
            // The reversal takes the next NSU after the sale's 200001.
            Assert.Equal("200002", Pagamentos(d).Single().TEF_NSU_CANCELAMENTO);
            // a reversal already made: the payment app declines it
            Assert.Contains("tef: cancelamento " + Pagamentos(d).Single().TEF_CODIGO_CONTROLE + " recusado", d.Run("longtap lstVendasTEF 0\nmenu Cancelar"));
        }

        [Fact]
        public void PagamentoCartao_RecusadoNaoGravaNada()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            d.Run(ImpressaoDiretaTefLigado);
            // No card type is tapped, yet the refusal names CREDITO.
            string saida = d.Run("tef recusar\n" + VendaNoCartao + "tap fragmentBtnConfirmaBottom");
            Assert.Contains("tef: CREDITO R$ 27,90 recusada", saida);
            Assert.DoesNotContain("printer:", saida);
            Assert.Empty(Pagamentos(d));
        }
    }
}
