/*
 * Runs whole sales on a released Dispositivo against a BackOffice and checks both the local SQLite
 * rows and the JSON in BackOffice.Dados. The flows cover adding items, discounts, cart editing,
 * split payments and stock deduction, and leaving a sale open then resuming, printing and deleting
 * it. They also cover budgets that do not move stock, a pending send while the server is stopped,
 * online stock and history, the seller report, and closing a shipping invoice when its stock runs
 * out. The rule tests expect refusals and assert nothing was stored.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using MelneVan.Resources.module;
using SQLite;
using Xunit;

namespace MelneVan.Tests
{
    public class VendasTests
    {
        /// <summary>
        /// Opens the client search, types "Bom" and picks the first result.
        /// </summary>
        const string ClienteBomPreco = "tap linearLayoutCliente\ntype Mnu_Consulta Bom\nrow lstClientes 0\n";
        /// <summary>
        /// Pays with method row 3, confirms, finalizes and answers Sim; callers append the answer
        /// to the dialog that follows.
        /// </summary>
        const string PagaEmDinheiroEFinaliza = "tap linearLayoutFormasPagamentoDados\nrow lstFormasPagamento 3\ntap fragmentBtnConfirmaBottom\ntap btnFinalizarBootom\ndialog Sim\n";

        [Fact]
        public void Venda_ItensDescontoDinheiroECrediario_FechaBaixaEstoqueEVaiAoBackOffice()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            // Logs in as admin with RegistrarLocalizacaoVenda on, so the sale stores a latitude.
            d.Liberado(s, m => { m["RegistrarLocalizacaoVenda"] = true; }, ALogin: "admin");
            // An empty search lists the users and row 1 becomes the seller.
            d.Run("tap btnVendas\ntap linearLayoutVendedor\ntype mnu_consulta \nrow lstUsuarios 1\n" + ClienteBomPreco + "tap linearLayoutItens");
            // one tap, a category, a search with the quantity dialog and its discount, a barcode;
            // R$ 3.00 off two rice is 5.38 %, but off one it is 10.75 %, above the product's 10 %
            Assert.Contains("toast: Desconto superior ao máximo permitido (10.00%).", d.Run("row lstProdutos 3\nrow lstCategorias 2\nrow lstProdutos 1\nrow lstCategorias 0\ntype svProdutos Arroz\nlongtap lstProdutos 0\n"
                + "menu Adicionar Item no carrinho\ntype dialog_txtQuantidade 2\ntap dialog_txtDescontoCab\ntype dialog_txtDescontoVr 3\ntype dialog_txtQuantidade 1\ntap dialog_btnConfirmaBootom"));
            string saida = d.Run("type dialog_txtQuantidade 2\ntype dialog_txtDescontoPercent 5\ntap dialog_btnConfirmaBootom\n"
                + "tap btnLeitorBarras\nscan 7891000400401\nwait 800\ntap dialog_btnConfirmaBootom\ntap tab1");
            Assert.Contains("2: 003 | VAREJO | Arroz Tipo 1 5kg | X 2.00 | R$ 27.90 | - R$ 2.79 | R$ 53.01", saida);
            Assert.Contains("3: 004 | VAREJO | Café Torrado 500g | X 1.00 | R$ 18.75", saida);
            // the cart: a long press edits a line, a line dragged to the end and swiped there is removed
            saida = d.Run("longtap vendasItensCarrinhoRecyclerView 0\ntype dialog_txtQuantidade 3\ntap dialog_btnConfirmaBootom\ndrag vendasItensCarrinhoRecyclerView 1 3\nswipe vendasItensCarrinhoRecyclerView 3\nmenu menu_Cancelar");
            Assert.Contains("txtItensVrTotal TextView \"R$ 98.73\"", saida);
            // A 0.73 discount brings 98.73 to 98.00. R$ 20 is paid by method row 3 and the
            // remaining 78 by method row 2 in two installments.
            saida = d.Run("tap linearLayoutDescontoPagamento\ntype fragmentDescontoVr 0.73\ntap fragmentBtnConfirmaBottom\ntap linearLayoutFormasPagamentoDados\n"
                + "row lstFormasPagamento 3\ntype txtValor 20\ntap fragmentBtnConfirmaBottom\nrow lstFormasPagamento 2\ntype txtPromissoriaParcelas 2\ntap fragmentBtnConfirmaBottom");
            Assert.Contains("txtTotalVenda TextView \"R$ 98.00\"", saida);
            Assert.Contains("txtFormaPgtoValor TextView \"R$ 20.00\nR$ 78.00\"", saida.Replace("\r", ""));
            Assert.Contains("toast: Venda enviada com sucesso!", d.Run("tap btnFinalizarBootom\ndialog Sim\ndialog Não"));

            using (var db = new SQLiteConnection(d.DbPath, true))
            {
                var v = db.Table<_DradaRexDBTables.VENDAS>().Single();
                Assert.True(v.FECHADO && v.TRANSMITIDO);
                Assert.Equal((98m, -23.55052), (v.VALOR_TOTAL, v.LATITUDE));
                // Stock ids 1 to 4 after the sale; id 3 drops from 50 to 48 for the two rice.
                Assert.Equal(new[] { 97m, 300m, 48m, 39m }, db.Table<_DradaRexDBTables.ESTOQUE>().OrderBy(e => e.ESTOQUE_ID).Take(4).Select(e => e.ESTOQUE_ATUAL).ToArray());
            }
            var dados = s.Dados;
            var venda = dados["Vendas"].AsArray().Single();
            Assert.Equal(("Maria Souza", 2, 98m), ((string)venda["VendedorNome"], (int)venda["ClienteID"], (decimal)venda["ValorTotal"]));
            // Items keep their original order and the swiped line stays, flagged Cancelado.
            Assert.Equal(new[] { false, true, false, false }, venda["Itens"].AsArray().Select(i => (bool)i["Cancelado"]).ToArray());
            Assert.Equal(new[] { 20m, 78m }, venda["FormasFechamento"].AsArray().Select(f => (decimal)f["Valor"]).ToArray());
            // The two-installment payment becomes two open receivables for client 2, 1/2 and 2/2.
            Assert.Equal(new[] { "1/2", "2/2" }, dados["TitulosReceber"].AsArray().Where(t => (int)t["ClienteID"] == 2 && !(bool)t["Baixado"]).Select(t => (string)t["Parcela"]).ToArray());
            Assert.Equal(37m, (decimal)dados["Estoque"][0]["Saldos"][0]["Quantidade"]);
        }

        [Fact]
        public void Venda_DeixaEmAbertoRetomaImprimeEExclui()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, ALogin: "admin");
            // Leaves a sale with one rice and an observation, then backs out.
            d.Run("tap btnVendas\ntap linearLayoutItens\nrow lstProdutos 1\nmenu menu_Cancelar\ntype txtObservacao entregar amanhã");
            Assert.Contains("Deseja realmente sair?", d.Run("back"));
            string saida = d.Run("dialog Sim\nmenu mnu_Vendas_Consultar_Listaemaberto");
            // The open sale is listed as pending with today's date in dd/MM/yyyy.
            Assert.Contains("0: [pendente_26] | " + DateTime.Now.ToString("dd/MM/yyyy"), saida);
            saida = d.Run("longtap lstVendas 0\nmenu Editar");
            Assert.Contains("txtObservacao EditText \"entregar amanhã\"", saida);
            Assert.Contains("txtItensVrTotal TextView \"R$ 27.90\"", saida);
            // Saves it back as open, then Imprimir opens VendasImpActivity.
            Assert.Contains("[VendasImpActivity]", d.Run("tap btnVendaAbertoBootom\ndialog Sim\nlongtap lstVendas 0\nmenu Imprimir"));
            saida = d.Run("back\nlongtap lstVendas 0\nmenu Excluir\ndialog Excluir");
            Assert.Contains("toast: Venda excluída", saida);
            Assert.Contains("txtQuantRegistros TextView \"Vendas: 0\"", saida);
            using var db = new SQLiteConnection(d.DbPath, true);
            Assert.Equal(0, db.Table<_DradaRexDBTables.VENDAS>().Count());
            // After the deletion, stock id 3 reads 50.
            Assert.Equal(50m, db.Find<_DradaRexDBTables.ESTOQUE>(3L).ESTOQUE_ATUAL);
        }

        [Fact]
        public void Orcamento_NaoMoveEstoqueEFicaNaListaDeOrcamentos()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            string saida = d.Run("menu mnu_Orcamentos_consultaremaberto\nmenu mnu_nova_venda\ntap linearLayoutItens\nrow lstProdutos 1\nrow lstProdutos 1\ntap tab1\n"
                + "longtap vendasItensCarrinhoRecyclerView 0\ntype dialog_txtQuantidade 60\ntap dialog_btnConfirmaBootom\nswipe vendasItensCarrinhoRecyclerView 1\nmenu menu_Cancelar");
            Assert.Contains("[VendasActivity] Orçamento", saida);
            Assert.Contains("txtItensVrTotal TextView \"R$ 1,674.00\"", saida);
            Assert.Contains("toast: Orçamento enviado com sucesso!", d.Run(PagaEmDinheiroEFinaliza + "dialog Não"));
            Assert.Contains("0: [transmitido_26]", d.Run("back\nmenu mnu_Orcamentos_consultar"));
            using (var db = new SQLiteConnection(d.DbPath, true))
                Assert.Equal(50m, db.Find<_DradaRexDBTables.ESTOQUE>(3L).ESTOQUE_ATUAL);
            var dados = s.Dados;
            Assert.Equal("ORCAMENTO", (string)dados["Vendas"][0]["ModoTrabalho"]);
            Assert.Equal(20m, (decimal)dados["Estoque"][2]["Saldos"][0]["Quantidade"]);
        }

        [Fact]
        public void Venda_FechadaSemServidorFicaPendenteEVaiPelaLista()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            // Stopping the server before the sale leaves it pending; the server is restarted
            // before sending by hand.
            s.Para();
            d.Run("tap btnVendas\ntap linearLayoutItens\nrow lstProdutos 9\nmenu menu_Cancelar\n" + PagaEmDinheiroEFinaliza + "dialog Não");
            s.Inicia();
            Assert.Contains("0: [pendente_26]", d.Run("menu mnu_Vendas_Consultar_Lista"));
            string saida = d.Run("longtap lstVendas 0\nmenu Enviar\ndialog Sim");
            Assert.Contains("toast: Venda enviada com sucesso!", saida);
            Assert.Contains("0: [transmitido_26]", saida);
            // The sale is the single item on product row 9, so the BackOffice receives 2.5.
            Assert.Equal(2.5m, (decimal)s.Dados["Vendas"].AsArray().Single()["ValorTotal"]);
            // A second send of a transmitted sale is refused.
            Assert.Contains("toast: Venda já foi enviada anteriormente.", d.Run("longtap lstVendas 0\nmenu Enviar"));
        }

        /// <summary>Sales the back office already holds: Maria's to Bom Preço (2 rice) and the admin's to José.</summary>
        static void VendasNoBackOffice(BackOffice s) => s.Edita(r =>
        {
            // The "s" format gives a sortable ISO 8601 timestamp, used for both the sale and its
            // item.
            string hoje = DateTime.Now.ToString("s");
            // Each tuple is id, seller, seller name, client, stock id, product, quantity and unit
            // price. The totals are 2 × 27.90 = 55.80 and 1 × 8.99.
            foreach (var (id, vendedor, nome, cliente, estoque, produto, qtd, valor) in new[] { (1, 2, "Maria Souza", 2, 3, "Arroz Tipo 1 5kg", 2, 27.9m), (2, 1, "Administrador", 1, 1, "Refrigerante Cola 2L", 1, 8.99m) })
                r["Vendas"].AsArray().Add(new JsonObject
                {
                    ["CodigoID"] = id, ["ModoTrabalho"] = "PRE-PEDIDO", ["ModOrigem"] = "PRÉ-PEDIDO", ["Processado"] = false, ["EmpresaID"] = 1, ["DataEmissao"] = hoje,
                    ["VendedorID"] = vendedor, ["VendedorNome"] = nome, ["ClienteID"] = cliente, ["ValorTotal"] = qtd * valor,
                    ["Itens"] = new JsonArray(new JsonObject { ["DataHora"] = hoje, ["EstoqueID"] = estoque, ["Descricao"] = produto, ["Quantidade"] = qtd, ["ValorUnitario"] = valor, ["ValorTotalLiquido"] = qtd * valor })
                });
        });

        [Fact]
        public void Produto_EstoqueOnlinePorContaEHistoricoDoCliente()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            VendasNoBackOffice(s);
            d.Liberado(s);
            string saida = d.Run("tap btnVendas\n" + ClienteBomPreco + "tap linearLayoutItens\nlongtap lstProdutos 0\nmenu Visualizar Quant. Online");
            // The online total 50 is the sum of the two account balances below, 20 and 30.
            Assert.Contains("txtTotQuantOnline TextView \"Online: 50.00\"", saida);
            Assert.Contains("0: Comercial Exemplo Ltda | 1 - Loja | 20.00", saida);
            Assert.Contains("1: Comercial Exemplo Ltda | 2 - Depósito | 30.00", saida);
            saida = d.Run("back\nlongtap lstProdutos 0\nmenu Visualizar histórico de vendas");
            Assert.Contains("txtQuantRegistros TextView \"Produtos: 1\"", saida);
            // Bom Preço's history shows the two rice from the BackOffice sale.
            Assert.Contains("| Arroz Tipo 1 5kg | 2.00 | R$ 27.90 |", saida);
        }

        [Fact]
        public void Relatorio_VendasDoVendedorEDoClienteComOsItens()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            VendasNoBackOffice(s);
            d.Liberado(s);
            string saida = d.Run("menu mnu_Venda_Relatorio");
            Assert.Contains("txtQuantRegistros TextView \"Vendas: 1\"", saida);
            // Only the R$ 55,80 sale is counted; the 8,99 one is not.
            Assert.Contains("txtQuantTotalVendas TextView \"Total: R$ 55.80\"", saida);
            saida = d.Run("row lstVendas 0");
            Assert.Contains("[viewVendasItensActivity] Produtos da venda", saida);
            Assert.Contains("| Arroz Tipo 1 5kg | 2.00 |", saida);
            // José's client history shows the admin's 8,99 sale.
            saida = d.Run("back\nback\ntap btnVendas\ntap linearLayoutCliente\ntype Mnu_Consulta Jos\nrow lstClientes 0\ntap linearLayoutClienteHistoricoVendas");
            Assert.Contains("txtQuantTotalVendas TextView \"Total: R$ 8.99\"", saida);
            Assert.Contains("| Administrador |", saida);
        }

        [Fact]
        public void NotaRemessa_VendidoTodoOEstoqueEncerraNoBackOffice()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            // Turns on the shipping invoice and ties the mobile to invoice 1.
            d.Liberado(s, m => { m["UsarNFRemessa"] = true; m["NF_Id"] = 1; });
            string saida = d.Run("tap btnVendas\ntap linearLayoutItens\nrow lstProdutos 1\nrow lstProdutos 3\nrow lstProdutos 3\nrow lstProdutos 3");
            // The repeated taps on product row 3 exhaust its stock and the dialog reports zero.
            Assert.Contains("Prod. Indisponível, Estoque atual (0.00)", saida);
            saida = d.Run("dialog OK\nmenu menu_Cancelar\n" + PagaEmDinheiroEFinaliza + "dialog Não");
            Assert.Contains("[dialog] Faturamento encerrado!", saida);
            Assert.Contains("Nota fiscal encerrada com sucesso!", d.Run("dialog OK"));
            var dados = s.Dados;
            Assert.True((bool)dados["NotasFiscaisSaida"][0]["Encerrada"]);
            // After the close the mobile's NF_Id is back to 0, while the sale keeps MobileNF_Id 1.
            Assert.Equal((0, 1), ((int)dados["Mobiles"][0]["NF_Id"], (int)dados["Vendas"][0]["MobileNF_Id"]));
            Assert.Equal(100m, (decimal)dados["Estoque"][1]["Saldos"][0]["Quantidade"]);
        }

        [Fact]
        public void Regras_QuantidadeDescontoDoItemCodigoEHistoricoSemCliente()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            d.Run("tap btnVendas\ntap linearLayoutItens\nlongtap lstProdutos 1\nmenu Adicionar Item no carrinho");
            // Zero is refused, and 51 exceeds the 50 available of this product.
            Assert.Contains("toast: Quantidade inválida", d.Run("type dialog_txtQuantidade 0\ntap dialog_btnConfirmaBootom"));
            Assert.Contains("toast: Quantidade superior ao disponível!", d.Run("type dialog_txtQuantidade 51\ntap dialog_btnConfirmaBootom"));
            // 20 % is above the product's 10 % limit.
            Assert.Contains("toast: Desconto superior ao máximo permitido (10.00%).", d.Run("type dialog_txtQuantidade 1\ntap dialog_txtDescontoCab\ntype dialog_txtDescontoPercent 20\ntap dialog_btnConfirmaBootom"));
            // Cancels the dialog, then scans an unknown code.
            Assert.Contains("toast: Produto não encontrado: 999", d.Run("tap dialog_btnCancelarBootom\ntap btnLeitorBarras\nscan 999\nwait 800"));
            // Sales history needs a client, and none was chosen.
            Assert.Contains("toast: Informe o cliente e tente novamente.", d.Run("longtap lstProdutos 1\nmenu Visualizar histórico de vendas"));
            using var db = new SQLiteConnection(d.DbPath, true);
            // None of the refused attempts stored an item.
            Assert.Equal(0, db.Table<_DradaRexDBTables.VENDAS_ITENS>().Count());
        }

        [Fact]
        public void Regras_ClienteExigidoDescontoDaVendaCreditoEPagamentoCurto()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            // Backdates TitulosReceber[0] by five days so it is overdue when the sale reaches the
            // credit method.
            s.Edita(r => r["TitulosReceber"][0]["DataVencimento"] = DateTime.Today.AddDays(-5).ToString("s"));
            d.Liberado(s, m => { m["ExigirCliente"] = true; });
            // With ExigirCliente on, items cannot be opened before a client is picked.
            Assert.Contains("toast: Informe o cliente!", d.Run("tap btnVendas\ntap linearLayoutItens"));
            d.Run("tap linearLayoutCliente\ntype Mnu_Consulta Jos\nrow lstClientes 0\ntap linearLayoutItens\nrow lstProdutos 0\nmenu menu_Cancelar");
            // Finalizing with no payment is refused with a dialog.
            Assert.Contains("Pagamento não finalizado", d.Run("tap btnFinalizarBootom"));
            // The sale-level discount limit here is 5 %, so 10 % is refused.
            Assert.Contains("toast: Desconto superior ao máximo permitido (5.00%).", d.Run("dialog OK\ntap linearLayoutDescontoPagamento\ntype fragmentDescontoPercent 10\ntap fragmentBtnConfirmaBottom"));
            string saida = d.Run("tap fragmentBtnCancelarBottom\ntap linearLayoutFormasPagamentoDados\nrow lstFormasPagamento 2");
            Assert.Contains("toast: Cliente com títulos vencidos!", saida);
            // A zero amount is refused for method row 3.
            Assert.Contains("toast: Valor inválido", d.Run("row lstFormasPagamento 3\ntype txtValor 0\ntap fragmentBtnConfirmaBottom"));
            using var db = new SQLiteConnection(d.DbPath, true);
            // No payment row was saved by any of the refused steps.
            Assert.Equal(0, db.Table<_DradaRexDBTables.VENDAS_FECHAMENTO>().Count());
        }
    }
}
