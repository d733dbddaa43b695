/*
 * Exercises NFC-e issuing end to end. Each test enrols a device whose mobile record ModoNFCe sets
 * to NFC-e, with series 1 and last number 100. It then runs command scripts and checks the output,
 * the SQLite VENDAS and CONFIGURACOES_NFCE tables, and the back office's Dados. The next sale
 * number is therefore 101, which appears in the stored sale, the access key, the printout and the
 * back office record. Back office edits between steps, such as switching the authoriser off or
 * stopping the server, drive the contingency and error paths.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using MelneVan.Resources.module;
using SQLite;
using Xunit;

namespace MelneVan.Tests
{
    public class NFCeTests
    {
        /// <summary>
        /// Ends with a newline so further steps can be appended straight after it; ImpressaoDireta
        /// and VendaEmDinheiro follow the same convention.
        /// </summary>
        const string Login = "menu mnu_usuario\ntype txtLogin maria\ntype txtSenha 123\ntap btnConfirmaBootom\n";
        const string ImpressaoDireta = "menu mnu_ConfiguracoesImpressao\nrow SpinnerConfigImpressaoModo 1\ntap buttonConfigImpressaoSalvar\n";
        /// <summary>
        /// Ends with a space so the attempt count the caller appends becomes the typed value.
        /// </summary>
        const string Tentativas = "menu mnu_ConfiguracoesCE\ntype EditTextConfigPerifericos_NFCe_TentativasTransm ";
        const string VendaEmDinheiro = "tap linearLayoutItens\nrow lstProdutos 1\nmenu menu_Cancelar\ntap linearLayoutFormasPagamentoDados\nrow lstFormasPagamento 3\ntap fragmentBtnConfirmaBottom\n";

        /// <summary>The device as the back office sets it for NFC-e: series 1, last number 100.</summary>
        static void ModoNFCe(JsonObject m) { m["ModoTrabalho"] = "NFC-e"; m["NFCe_Serie"] = 1; m["NFCe_Numero"] = 100; }

        [Fact]
        public void ConfiguracoesNFCe_TentativasGravaERecarrega()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, ModoNFCe);
            // Number and series come from the back office; the attempt count shows 5 before
            // anything has been saved.
            string saida = d.Run("menu mnu_ConfiguracoesCE");
            Assert.Contains("EditTextConfigPerifericos_NFCe_Numero EditText \"100\"", saida);
            Assert.Contains("EditTextConfigPerifericos_NFCe_Ser EditText \"1\"", saida);
            Assert.Contains("EditTextConfigPerifericos_NFCe_TentativasTransm EditText \"5\"", saida);
            Assert.Contains("toast: Configurações salvas com sucesso!", d.Run("type EditTextConfigPerifericos_NFCe_TentativasTransm 3\nmenu action_gravar"));
            // Rebooting and logging in again shows that the saved 3 is read back from storage, not
            // just kept on screen.
            d.Boot();
            Assert.Contains("EditTextConfigPerifericos_NFCe_TentativasTransm EditText \"3\"", d.Run(Login + "menu mnu_ConfiguracoesCE"));
            using var db = new SQLiteConnection(d.DbPath, true);
            Assert.Equal(3, db.Table<_DradaRexDBTables.CONFIGURACOES_NFCE>().Single().TENTASTIVAS_TRAMISSAO);
        }

        [Fact]
        public void NFCe_VendaComCPFBuscaNumeroChaveEProtocoloEImprimeComQrCode()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, ModoNFCe);
            // The CPF is typed as bare digits and stored formatted, while the QR code's cDest
            // keeps the bare digits.
            string saida = d.Run(ImpressaoDireta + "tap btnVendas\ntap linearLayoutAddClienteCPF\ntype txtCPF 52998224725\ntap btnConfirmaBootom\n" + VendaEmDinheiro + "dialog Sim");
            Assert.Contains("toast: Venda enviada com sucesso!", saida);
            var servidor = s.Dados["Vendas"].AsArray().Single();
            using var db = new SQLiteConnection(d.DbPath, true);
            var v = db.Table<_DradaRexDBTables.VENDAS>().Single();
            Assert.Equal(("529.982.247-25", 101, 1, true, "HOMOLOGACAO"), (v.CLIENTE_CPF, v.NFCE_NUMERO, v.NFCE_SERIE, v.NFCE_TRANSMITIDA, v.NFCE_AMBIENTE));
            Assert.Equal(((string)servidor["NFCe_Chave"], (string)servidor["NFCe_Protocolo"]), (v.NFCE_CHAVE, v.NFCE_PROTOCOLO));
            // The key follows the NFC-e access key layout: 35 and the current yyMM, the company's
            // 14 digits, model 65, series 001, number 000000101, emission type 1, then nine more
            // digits.
            Assert.Matches("^35" + DateTime.Now.ToString("yyMM") + "11222333000181650010000001011[0-9]{9}$", v.NFCE_CHAVE);
            Assert.Equal(DateTime.Today, v.NFCE_TRANSMISSAO_DATA.Date);
            Assert.Contains("printer: Numero: 00000101 Serie: 1\n", saida);
            Assert.Contains("printer: https://www.homologacao.nfce.faz\nprinter: enda.sp.gov.br/qrcode\n", saida);
            // The 44-digit key prints on two lines, 32 digits then 12, the same 32-character width
            // that splits the lookup URL above.
            Assert.Contains("printer: " + v.NFCE_CHAVE.Substring(0, 32) + "\nprinter: " + v.NFCE_CHAVE.Substring(32) + "\n", saida);
            // tpAmb=2 goes with the HOMOLOGACAO environment stored on the sale.
            Assert.Contains("[QR_CODE 300x300: https://www.homologacao.nfce.fazenda.sp.gov.br/qrcode?chNFe=" + v.NFCE_CHAVE + "&nVersao=100&tpAmb=2&cDest=52998224725&", saida);
            // The back office advances its last number to 101 as well.
            Assert.Equal(101, (int)s.Dados["Mobiles"][0]["NFCe_Numero"]);
        }

        [Fact]
        public void NFCe_SemAutorizadorImprimeEmContingenciaESincronizacaoBuscaDepois()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            // a company in RJ, whose lookup address ends in "?"
            s.Edita(r => { r["Empresas"][0]["NFCe_Autorizador"] = false; r["Empresas"][0]["CidadeID"] = 3; });
            d.Liberado(s, ModoNFCe);
            // With one transmission attempt and the authoriser off, the sale is printed in
            // contingency with number 0 and series 0, and stays untransmitted.
            string saida = d.Run(Tentativas + "1\ntap buttonConfigPerifericos_NFCe_Salvar\n" + ImpressaoDireta + "tap btnVendas\n" + VendaEmDinheiro + "dialog Sim");
            Assert.Contains("printer: EMITIDA EM CONTINGENCIA\nprinter: Numero: 00000000 Serie: 0\n", saida);
            using (var db = new SQLiteConnection(d.DbPath, true))
                Assert.False(db.Table<_DradaRexDBTables.VENDAS>().Single().NFCE_TRANSMITIDA);

            // With the authoriser back on, a sync transmits the pending sale and the next Vendas
            // tap reports completed NFC-e sales; the sale then carries number 101 and the key the
            // back office holds.
            s.Edita(r => r["Empresas"][0]["NFCe_Autorizador"] = true);
            saida = d.Run("tap btnSincronizacao\ntap btnVendas");
            Assert.Contains("\"Vendas NFC-e concluídas\"", saida);
            using (var db = new SQLiteConnection(d.DbPath, true))
            {
                var v = db.Table<_DradaRexDBTables.VENDAS>().Single();
                Assert.Equal((true, 101, (string)s.Dados["Vendas"][0]["NFCe_Chave"]), (v.NFCE_TRANSMITIDA, v.NFCE_NUMERO, v.NFCE_CHAVE));
            }
            // Logging back in and reprinting from the sale list shows the receipt no longer marked
            // contingency, with the RJ lookup address in the QR code.
            saida = d.Run("back\n" + Login + "menu mnu_Vendas_Consultar_Lista\nlongtap lstVendas 0\nmenu Imprimir");
            Assert.DoesNotContain("CONTINGENCIA", saida);
            Assert.Contains("[QR_CODE 300x300: http://www4.fazenda.rj.gov.br/consultaNFCe/QRCode?chNFe=", saida);
        }

        [Fact]
        public void Regras_TentativasZeroServidorParadoECPFInvalido()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, ModoNFCe);
            // A count of zero attempts is rejected on save, which leaves CONFIGURACOES_NFCE empty,
            // as the row count at the end checks.
            Assert.Contains("toast: Número de tentativas deve ser maior que 0 (zero)!", d.Run(Tentativas + "0\ntap buttonConfigPerifericos_NFCe_Salvar"));
            // With the server stopped, opening Vendas reports no communication and the main screen
            // stays current.
            s.Para();
            string saida = d.Run("back\ntap btnVendas");
            Assert.Contains("toast: Sem comunicação com o servidor!", saida);
            Assert.Equal("MainActivity", Android.Host.Windows.Current.GetType().Name);
            s.Inicia();
            // An invalid CPF is reported both as a toast and in txtInfo, and the sale row keeps an
            // empty CLIENTE_CPF.
            saida = d.Run("tap btnVendas\ntap linearLayoutAddClienteCPF\ntype txtCPF 12345678900\ntap btnConfirmaBootom");
            Assert.Contains("toast: CPF Inválido!", saida);
            Assert.Contains("txtInfo TextView \"CPF Inválido!\"", saida);
            using var db = new SQLiteConnection(d.DbPath, true);
            Assert.Equal(0, db.Table<_DradaRexDBTables.CONFIGURACOES_NFCE>().Count());
            Assert.True(string.IsNullOrEmpty(db.Table<_DradaRexDBTables.VENDAS>().Single().CLIENTE_CPF));
        }
    }
}
