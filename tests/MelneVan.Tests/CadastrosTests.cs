/*
 * Runs the app's register screens end to end against a live back office. Each test builds its own
 * BackOffice, which serves on a free loopback port with a private copy of the seed data, and its
 * own Dispositivo; both are disposed through using. Screens are driven by Run scripts of
 * newline-separated commands, and the text Run returns is searched for expected rows, fields and
 * toasts. Results are then checked in two stores: the server's JSON file, reread on each Dados
 * access, and the device's SQLite file at DbPath. BackOffice.Edita and Para stop the server, so
 * data edits and outage checks happen between Run calls.
 */
using System.Linq;
using MelneVan.Resources.module;
using SQLite;
using Xunit;

namespace MelneVan.Tests
{
    /// <summary>Find, register, edit and delete clients, products, categories and sellers; a client's títulos.</summary>
    public class CadastrosTests
    {
        [Fact]
        public void Localiza_ClientesProdutosCategoriasVendedores()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, ALogin: "admin");
            // The client list opens with no rows, so every client row asserted below comes from a
            // typed query.
            Assert.Contains("lstClientes ListView rows=0", d.Run("tap btnClientes"));
            // The searches that follow match on name, city, a formatted CPF prefix and a formatted
            // phone, so the expected rows require punctuation in the query to be ignored against
            // the stored digits.
            Assert.Contains("0: José da Silva | José | 52998224725 | 1132221111 | São Paulo - SP", d.Run("type Mnu_Consulta silva"));
            Assert.Contains("0: Mercado Bom Preço Ltda | Bom Preço | 11444777000161 | 1932223333 | Campinas - SP", d.Run("type Mnu_Consulta campinas"));
            Assert.Contains("0: José da Silva", d.Run("type Mnu_Consulta 529.982"));
            Assert.Contains("0: Mercado Bom Preço Ltda", d.Run("type Mnu_Consulta (19) 3222-3333"));

            // Run takes several commands joined by newlines and runs them in order; "back" leaves
            // the client list before products open.
            string saida = d.Run("back\ntap btnProdutos");
            Assert.Contains("txtQuantRegistros TextView \"Produtos: 10\"", saida);
            // The row prefix is the list index, so "1:" is the second product row, not product ID
            // 1.
            Assert.Contains("1: 3 | 003 | Arroz Tipo 1 5kg | R$ 27.90 | VAREJO | 50.00", saida);
            // Searching by barcode finds a product whose row shows the ATACADO price type, the
            // other price type seen here.
            Assert.Contains("0: 2 | 002 | Água Mineral 500ml | R$ 1.90 | ATACADO | 300.00", d.Run("type mnu_consulta 7891000200209"));

            Assert.Contains("0: Limpeza", d.Run("back\nmenu mnu_Categorias\ntype mnu_consulta limp"));
            Assert.Contains("0: Maria Souza | Vendedor | 11999990000 | 3.00%", d.Run("back\nmenu mnu_Vendedores\ntype mnu_consulta souza"));
        }

        [Fact]
        public void Cliente_CadastraEditaMensagensEServidorParado()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s);
            d.Run("tap btnClientes\nmenu Mnu_Adicionar");
            // The name is validated first: an empty form reports only the missing name.
            Assert.Contains("toast: Nome obrigátorio!", d.Run("tap btnSalvar"));
            // 12345678900 fails the CPF check digits, so the server's duplicate check is never
            // reached.
            Assert.Contains("toast: CPF inválido!", d.Run("type txtNome Ana Pereira\ntype txtCNPJ_CPF 12345678900\ntap btnSalvar"));
            // This CPF is valid but already on the server for another seller, and the toast names
            // that seller.
            Assert.Contains("toast: CPF já cadastrado para o vendedor Maria Souza!", d.Run("type txtCNPJ_CPF 52998224725\ntap btnSalvar"));
            Assert.Contains("0: Campinas | SP", d.Run("type txtCNPJ_CPF 39053344705\ntap btnLocCidades\ntype mnu_consulta camp"));
            Assert.Contains("txtCidade EditText \"Campinas\"", d.Run("row lstCidades 0"));
            Assert.Contains("toast: Dados salvos com sucesso!", d.Run("menu salvarMenu"));
            // Dados parses the file again on each access, so the last element is the client the
            // save just wrote.
            var c = s.Dados["Clientes"].AsArray().Last();
            // The CPF is stored formatted even though it was typed as bare digits; CidadeID is the
            // city picked from the lookup list.
            Assert.Equal(("Ana Pereira", "390.533.447-05", 2, 2), ((string)c["NomeRazao"], (string)c["CPF"], (int)c["CidadeID"], (int)c["VendedorPreferencialID"]));

            string saida = d.Run("type Mnu_Consulta pereira\nlongtap lstClientes 0\nmenu Editar\ntap swTipoCliente");
            // Switching the person type to CNPJ empties the document field, so each CNPJ typed
            // below replaces nothing.
            Assert.Contains("+ swTipoCliente Switch \"CNPJ\" [ ]", saida);
            Assert.Contains("+ txtCNPJ_CPF EditText \"\"", saida);
            Assert.Contains("toast: CNPJ inválido!", d.Run("type txtCNPJ_CPF 11444777000100\ntap btnSalvar"));
            Assert.Contains("toast: CNPJ já cadastrado para o vendedor Maria Souza!", d.Run("type txtCNPJ_CPF 11444777000161\ntap btnSalvar"));
            // A valid, unused CNPJ saves, and the list row shows it formatted with the new name.
            Assert.Contains("0: Ana Pereira ME | 11.222.333/0001-81 | Campinas - SP", d.Run("type txtCNPJ_CPF 11222333000181\ntype txtNome Ana Pereira ME\ntap btnSalvar"));
            Assert.Equal("JURIDICA", (string)s.Dados["Clientes"].AsArray().Last()["Tipo"]);

            s.Para();
            // With the server stopped, the save fails with the socket error text and the screen
            // stays open.
            Assert.Contains("toast: Connection refused", d.Run("menu Mnu_Adicionar\ntype txtNome Pedro Alves\ntype txtCNPJ_CPF 11144477735\ntap btnSalvar"));
            Assert.Equal("CadClientesActivity", Android.Host.Windows.Current.GetType().Name);
            using var db = new SQLiteConnection(d.DbPath, true);
            // The failed save adds no local row, so the local table still holds the two seed
            // clients and the edited one.
            Assert.Equal(new[] { "José da Silva", "Mercado Bom Preço Ltda", "Ana Pereira ME" }, db.Table<_DradaRexDBTables.CLIENTES>().OrderBy(x => x.CLIENTE_ID).Select(x => x.NOME_RAZAO).ToArray());
        }

        [Fact]
        public void Produto_CadastraComCodigoLidoECategoriaDeTresEntradas()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, ALogin: "admin");
            d.Run("menu mnu_Cadastros\ntap btnCategoria");
            Assert.Contains("toast: Descrição obrigátoria!", d.Run("tap btn_Salvar"));
            // A category save reports success only once the server has accepted it.
            Assert.Contains("toast: Sincronizado com sucesso!", d.Run("type txtDescricao Padaria\ntap btn_Salvar"));

            d.Run("tap btnProdutos");
            Assert.Contains("toast: Descrição obrigátoria!", d.Run("tap btn_Salvar"));
            // A price of 0 is rejected after the description check passes.
            Assert.Contains("toast: Preço inválido!", d.Run("type txtDescricao Suco de Uva 1L\ntype txtPreco 0\ntap btn_Salvar"));
            Assert.Contains("+ txtCodigoBarras EditText \"7891000700709\"", d.Run("tap btnLeitorBarras\nscan 7891000700709"));
            // A category added from the product form appears at once as spinner row 5, after the
            // seed's four categories and Padaria.
            Assert.Contains("5: Sucos", d.Run("tap btnAddCategoria\ntype txtDescricao Sucos\nmenu action_save"));
            d.Run("row spnCategorias 5\ntype txtCodigo 007\ntype txtPreco 6.50\ntype txtEstoqueAtual 24\ntap btn_Salvar");
            var p = s.Dados["Estoque"].AsArray().Last();
            // CategoriaID 6 follows from the same order: four seed categories, then Padaria, then
            // Sucos.
            Assert.Equal(("7891000700709", 6, "VAREJO", 6.5m), ((string)p["CodigoBarras"], (int)p["CategoriaID"], (string)p["Precos"][0]["Descricao"], (decimal)p["Precos"][0]["Valor"]));

            string saida = d.Run("back\ntap btnProdutos\ntype mnu_consulta uva\nlongtap lstEstoque 0\nmenu Editar");
            // Reopening the product shows the spinner still on the category saved with it.
            Assert.Contains("spnCategorias Spinner rows=6 selected=5", saida);
            Assert.Contains("0: 7 | 007 | Suco de Uva 1L | R$ 7.25 | VAREJO | 24.00", d.Run("type txtPreco 7.25\ntap btnLeitorBarras\nscan 7891000700716\nmenu action_save"));
            // The edit reaches the local database too, with the barcode scanned during the edit
            // replacing the first one.
            using (var db = new SQLiteConnection(d.DbPath, true))
                Assert.Equal("7891000700716", db.Table<_DradaRexDBTables.ESTOQUE>().Single(e => e.ESTOQUE_ID == 7).CODIGO_BARRAS);

            Assert.Contains("0: Sucos e Néctares", d.Run("back\nmenu mnu_Categorias\ntype mnu_consulta suc\nlongtap lstCategorias 0\nmenu Editar\ntype txtDescricao Sucos e Néctares\nmenu action_save"));
            Assert.Contains("0: Higiene", d.Run("menu mnu_menu\ntype txtDescricao Higiene\ntap btn_Salvar\ntype mnu_consulta hig"));
            // Skip(4) passes over the seed categories; the rename and the new Higiene keep the
            // server's append order.
            Assert.Equal(new[] { "Padaria", "Sucos e Néctares", "Higiene" }, s.Dados["EstoqueCategorias"].AsArray().Skip(4).Select(n => (string)n["Descricao"]).ToArray());
        }

        [Fact]
        public void Produto_DeCategoriaForaDaListaSalvaSemCategoria()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            // The third seed category is made inactive before login, so the device's category list
            // leaves it out.
            s.Edita(r => r["EstoqueCategorias"][2]["Ativo"] = false);
            d.Liberado(s, ALogin: "admin");
            // The spinner has three rows and falls back to row 0 because the product's category is
            // not among them.
            Assert.Contains("spnCategorias Spinner rows=3 selected=0", d.Run("tap btnProdutos\ntype mnu_consulta detergente\nlongtap lstEstoque 0\nmenu Editar"));
            d.Run("menu action_save");
            // Saving unchanged then stores CategoriaID 0 on the server, not the product's old
            // category.
            Assert.Equal(0, (int)s.Dados["Estoque"][4]["CategoriaID"]);
        }

        [Fact]
        public void Vendedor_CadastraEditaEEntraComEle()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, ALogin: "admin");
            d.Run("menu mnu_Cadastros\ntap btnVendedor");
            Assert.Contains("toast: Nome obrigátorio!", d.Run("tap btn_Salvar"));
            Assert.Contains("toast: Dados salvos com sucesso!", d.Run("type txtNome Carlos Lima\ntype txtLogin carlos\ntype txtSenha 456\ntype txtComissao 3\ntap btn_Salvar"));
            var u = s.Dados["Usuarios"].AsArray().Last();
            // A seller created on the device is stored with the login typed and the level
            // Vendedor.
            Assert.Equal(("carlos", "Vendedor"), ((string)u["Login"], (string)u["NivelUsuario"]));

            Assert.Contains("txtSenha EditText \"456\"", d.Run("back\nmenu mnu_Vendedores\ntype mnu_consulta carlos\nlongtap lstUsuarios 0\nmenu Editar"));
            // The list row shows the phone formatted and the commission with two decimals.
            Assert.Contains("0: Carlos Lima | Vendedor | (11)9.7777-6666 | 4.50%", d.Run("type txtComissao 4.5\ntype txtCelular 11977776666\nmenu Mnu_Salvar"));
            using (var db = new SQLiteConnection(d.DbPath, true))
                Assert.Equal(3, db.Table<_DradaRexDBTables.USUARIOS>().Count());
            // Logging out and back in with the new login and password proves the seller can sign
            // in from the device.
            Assert.Contains("mnu_usuario \"Carlos Lima\"", d.Run("back\nmenu mnu_SairUsuario\nmenu mnu_usuario\ntype txtLogin carlos\ntype txtSenha 456\ntap btnConfirmaBootom"));
        }

        [Fact]
        public void Exclui_PeloMenuDeContextoDepoisDaConfirmacaoEDoPrivilegio()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            // maria may delete products, not categories
            s.Edita(r => { foreach (var p in r["Usuarios"][1]["LstUsuariosAcessoModulos"].AsArray()) if ((string)p["Privilegio"] == "Mobile_Produtos_Excluir") p["Permissao"] = true; });
            d.Liberado(s);
            // The delete asks for confirmation first; the privilege is checked only after the user
            // confirms.
            Assert.Contains("message \"Deseja realmente excluir o cliente: José da Silva\"", d.Run("tap btnClientes\ntype Mnu_Consulta silva\nlongtap lstClientes 0\nmenu Excluir"));
            Assert.Contains("toast: Você não tem permissão para a utilização deste recurso", d.Run("dialog Excluir"));
            // Cancelling the dialog deletes nothing and shows its own toast.
            Assert.Contains("toast: Cancelado!", d.Run("longtap lstClientes 0\nmenu Excluir\ndialog Cancelar"));
            Assert.Contains("toast: Você não tem permissão para a utilização deste recurso", d.Run("back\nmenu mnu_Categorias\ntype mnu_consulta limpeza\nlongtap lstCategorias 0\nmenu Excluir\ndialog Excluir"));

            // The deletes below run as admin, so every privilege check passes.
            d.Run("back\nmenu mnu_SairUsuario\nmenu mnu_usuario\ntype txtLogin admin\ntype txtSenha 123\ntap btnConfirmaBootom");
            Assert.Contains("toast: Cliente Excluido", d.Run("tap btnClientes\ntype Mnu_Consulta silva\nlongtap lstClientes 0\nmenu Excluir\ndialog Excluir"));
            Assert.Contains("toast: Produto excluído", d.Run("back\ntap btnProdutos\ntype mnu_consulta detergente\nlongtap lstEstoque 0\nmenu Excluir\ndialog Excluir"));
            Assert.Contains("toast: Categoria excluída", d.Run("back\nmenu mnu_Categorias\ntype mnu_consulta limpeza\nlongtap lstCategorias 0\nmenu Excluir\ndialog Excluir"));
            // Deleting the only seller the search matched leaves the list empty.
            Assert.Contains("Nenhum vendedor encontrado.", d.Run("back\nmenu mnu_Vendedores\ntype mnu_consulta maria\nlongtap lstUsuarios 0\nmenu Excluir\ndialog Excluir"));
            using var db = new SQLiteConnection(d.DbPath, true);
            // Only client 2 survives locally, so the deleted client leaves the device's table as
            // well.
            Assert.Equal(new long[] { 2 }, db.Table<_DradaRexDBTables.CLIENTES>().Select(x => x.CLIENTE_ID).ToArray());
            Assert.Equal(0, db.Table<_DradaRexDBTables.ESTOQUE>().Count(x => x.ESTOQUE_ID == 5));
            Assert.Equal(0, db.Table<_DradaRexDBTables.ESTOQUE_CATEGORIAS>().Count(x => x.CATEGORIA_ID == 3));
            Assert.Equal(new long[] { 1 }, db.Table<_DradaRexDBTables.USUARIOS>().Select(x => x.USUARIO_ID).ToArray());
        }

        [Fact]
        public void Titulos_DoClienteComTotalServidorParadoEFlagDesligada()
        {
            using var s = new BackOffice();
            // no daily interest, so the net values do not depend on today's date
            s.Edita(r => { foreach (var t in r["TitulosReceber"].AsArray()) t["VrJurosDia"] = 0; });
            using var d = new Dispositivo();
            d.Liberado(s);
            string saida = d.Run("tap btnClientes\ntype Mnu_Consulta silva\nlongtap lstClientes 0\nmenu Visualizar títulos em aberto");
            // Two open titles for this client, and the total sums their net values.
            Assert.Contains("txtQuantRegistros TextView \"Títulos: 2\"", saida);
            Assert.Contains("txtTotalGeral TextView \"Total: R$ 242.40\"", saida);
            Assert.Contains("0: 1001 | 1/2 | [icons8_125] | 10/11/2026 | R$ 120.00 | R$ 2.40 | R$ 3.60 | R$ 122.40 | Venda 1001", saida);

            s.Para();
            // With the server stopped, titles cannot be loaded, since they are fetched from the
            // server, not the local database.
            Assert.Contains("toast: Não foi possível obter comunicação com o servidor.", d.Run("back\nlongtap lstClientes 0\nmenu Visualizar títulos em aberto"));

            // Edita restarts the server with the device's titles flag off; the test passes through
            // the settings screen before trying again.
            s.Edita(r => r["Mobiles"][0]["VisualizarTitulosClientes"] = false);
            d.Run("back\nback\nmenu mnu_Configuracoes\nback");
            Assert.Contains("toast: Você não tem permissão para visualizar os títulos!", d.Run("tap btnClientes\ntype Mnu_Consulta silva\nlongtap lstClientes 0\nmenu Visualizar títulos em aberto"));
        }

        [Fact]
        public void Regras_TiposDePrecoDoDispositivoEVendedorPreferencial()
        {
            using var s = new BackOffice();
            // The second seed client loses its preferred seller, so it counts as belonging to no
            // seller.
            s.Edita(r => r["Clientes"][1]["VendedorPreferencialID"] = 0);
            using var d = new Dispositivo();
            // The lambda edits the device's record before login: only ATACADO prices and a filter
            // by preferred seller.
            d.Liberado(s, m => { m["TipoPreco"] = "ATACADO"; m["UsaVendedorPreferencial"] = true; }, ALogin: "admin");
            // only the price rows of the device's price types
            string saida = d.Run("tap btnProdutos");
            // Five rows instead of the ten seen with default settings: only ATACADO price rows are
            // listed.
            Assert.Contains("txtQuantRegistros TextView \"Produtos: 5\"", saida);
            Assert.DoesNotContain("| VAREJO |", saida);
            // only the user's clients and those with no preferred seller
            saida = d.Run("back\ntap btnClientes\ntype Mnu_Consulta a");
            // Even as admin, only clients without a preferred seller or with the user as seller
            // are listed; José, kept by another seller, is left out.
            Assert.Contains("txtQuantRegistros TextView \"Clientes: 1\"", saida);
            Assert.Contains("0: Mercado Bom Preço Ltda", saida);
        }
    }
}
