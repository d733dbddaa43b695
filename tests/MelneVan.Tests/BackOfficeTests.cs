using System.Linq;
using System.Net.Http;
using System.Text;
using MelneVan.Resources.module;
using SQLite;
using Xunit;

namespace MelneVan.Tests
{
    public class BackOfficeTests
    {
        [Fact]
        public void Configuracoes_TestaSalvaEReconstroiTabelas()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Boot();
            // Before any address is saved, the connection test fails; port 1 on loopback has no
            // listener, so it fails again with an error toast.
            Assert.Contains("toast: Error - ", d.Run("menu mnu_Configuracoes\ntap btnTestarConecaoServidor"));
            Assert.Contains("toast: Error - ", d.Run("type txtServidorWebApi http://127.0.0.1:1\ntap btnTestarConecaoServidor"));
            string saida = d.Run("type txtServidorWebApi " + s.Url + "\ntype txtServidorWebApiLocal " + s.Url + "\ntap btnTestarConecaoServidor\ntap btnTestarConecaoServidorLocal\nmenu Mnu_Salvar");
            // Splitting on the success toast gives one more piece than there are occurrences, so
            // Length - 1 counts them: 2 means both the web API test and the local test succeeded.
            Assert.Equal(2, saida.Split("toast: Conexão realizada com sucesso!").Length - 1);
            Assert.Contains("toast: Dados salvos com sucesso!", saida);
            saida = d.Run("menu mnu_Configuracoes\nscreen");
            // Reopening Configurações shows that the local address was kept after Mnu_Salvar.
            Assert.Contains("txtServidorWebApiLocal EditText \"" + s.Url + "\"", saida);

            Assert.Contains("toast: Atuaização executada com sucesso!", d.Run("tap btnManutecaoBanco"));
            // A second connection on the same file reads the device's database directly; in
            // sqlite-net, the true argument stores DateTime values as ticks.
            using var db = new SQLiteConnection(d.DbPath, true);
            Assert.Equal(2, db.Table<_DradaRexDBTables.LOGVERSAO>().Count());
        }

        [Fact]
        public void Dispositivo_SeRegistraInativo_SoODadoDoBackOfficeLibera()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Boot();
            d.Run("menu mnu_Configuracoes\ntype txtServidorWebApi " + s.Url + "\ntype txtServidorWebApiLocal " + s.Url + "\nmenu Mnu_Salvar");
            // Saving the addresses enrols the device: Single() fails unless exactly one Mobiles
            // row exists, and its serial is the one Dispositivo.Boot passes.
            var m = s.Dados["Mobiles"].AsArray().Single();
            Assert.Equal("a1b2c3d4e5f60718", (string)m["SerieDispositivo"]);
            Assert.False((bool)m["Ativo"]);
            Assert.Contains("toast: Dispositivo não liberado", d.Run("tap btnClientes"));

            // Edita stops the server, rewrites the data file and starts the server again, so the
            // device sees the release only through the server.
            s.Edita(r => { r["Mobiles"][0]["Ativo"] = true; r["Mobiles"][0]["EmpresaId"] = 1; r["Mobiles"][0]["ContaEstId"] = 1; });
            // Once active, tapping Clientes reaches the login fragment instead of the "não
            // liberado" toast.
            Assert.Contains("[LoginFragment]", d.Run("menu mnu_Configuracoes\nback\ntap btnClientes"));
            string saida = d.Run("back\nmenu mnu_Configuracoes\nscreen");
            // Company 1 appears with its name from the server's data, joined to the id as
            // "id-name".
            Assert.Contains("txtConfgMobEmpresa TextView \"1-Comercial Exemplo Ltda\"", saida);
            Assert.Contains("txtConfgMobTipoPreco TextView \"VAREJO\"", saida);
        }

        [Fact]
        public void Sincronizacao_TotalParcialSoOQueMudouEServidorParado()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            // ALogin null stops Liberado after the total sync, so the counts below are only what
            // the total sync brought.
            d.Liberado(s, ALogin: null);
            using (var db = new SQLiteConnection(d.DbPath, true))
            {
                Assert.Equal(new long[] { 1, 2 }, db.Table<_DradaRexDBTables.CLIENTES>().Select(c => c.CLIENTE_ID).OrderBy(i => i).ToArray());
                Assert.Equal(5, db.Table<_DradaRexDBTables.ESTOQUE>().Count());
                Assert.Equal(10, db.Table<_DradaRexDBTables.ESTOQUE_TABELA_PRECOS>().Count());
                Assert.Equal(54, db.Table<_DradaRexDBTables.USUARIOS_ACESSO_MODULOS>().Count());
                Assert.Equal(4, db.Table<_DradaRexDBTables.CIDADES>().Count());
                Assert.Equal(4, db.Table<_DradaRexDBTables.FORMAS_PAGAMENTO>().Count());
                Assert.True(db.Table<_DradaRexDBTables.MOBILES>().Single().ATIVO);
            }

            d.Run("tap btnSincronizacao\ntap btnSincParcial\nback");
            // a change in the back office, and a row gone from the device that the back office did not change
            new HttpClient().PutAsync(s.Url + "/api/Clientes/1", new StringContent("{\"NomeRazao\":\"José da Silva Jr\"}", Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
            using (var db = new SQLiteConnection(d.DbPath, true))
                db.Execute("DELETE FROM CLIENTES WHERE CLIENTE_ID = ?", 2);
            // The partial sync applies the renamed client 1 but does not bring back client 2,
            // which the back office never changed; Single() therefore passes only with one row
            // left.
            Assert.Contains("Clientes concluídos", d.Run("tap btnSincronizacao\ntap btnSincParcial"));
            using (var db = new SQLiteConnection(d.DbPath, true))
                Assert.Equal("José da Silva Jr", db.Table<_DradaRexDBTables.CLIENTES>().Single().NOME_RAZAO);

            s.Para();
            string saida = d.Run("back\ntap btnSincronizacao\ntap btnSincParcial");
            // With the server stopped, the error shows in the Clientes line of the sync screen,
            // and the app stays on that activity.
            Assert.Contains("txtLayClientes TextView \"Error - Connection refused", saida);
            Assert.Equal("SinconizacaoActivity", Android.Host.Windows.Current.GetType().Name);
        }

        [Fact]
        public void Login_MensagensEntradaESaida()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, ALogin: null);
            using (var db = new SQLiteConnection(d.DbPath, true))
                db.Execute("DELETE FROM FORMAS_PAGAMENTO");
            // The messages come in order: empty login, then a missing password, then password 321
            // rejected, then 123 accepted.
            Assert.Contains("Informe o login!", d.Run("menu mnu_usuario\ntype txtLogin \ntap btnConfirmaBootom"));
            Assert.Contains("Informe a senha!", d.Run("type txtLogin maria\ntap btnConfirmaBootom"));
            Assert.Contains("Usuário ou Senha invalidos!", d.Run("type txtSenha 321\ntap btnConfirmaBootom"));
            Assert.Contains("mnu_usuario \"Maria Souza\"", d.Run("type txtSenha 123\ntap btnConfirmaBootom"));
            // the sync that follows the login brings the payment methods back
            using (var db = new SQLiteConnection(d.DbPath, true))
                Assert.Equal(4, db.Table<_DradaRexDBTables.FORMAS_PAGAMENTO>().Count());
            Assert.Contains("mnu_usuario \"Usuário desconectado\"", d.Run("menu mnu_SairUsuario"));
        }

        [Fact]
        public void Privilegios_SoQuemTemOModuloPassa()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            // Liberado logs in as maria by default; she has the products module but not the one
            // behind mnu_Vendedores.
            d.Liberado(s);
            Assert.Contains("[LocProdutosActivity]", d.Run("tap btnProdutos"));
            Assert.Contains("toast: Você não tem permissão para a utilização deste recurso", d.Run("back\nmenu mnu_Vendedores"));
            // A refused module keeps the main screen as the current window.
            Assert.Equal("MainActivity", Android.Host.Windows.Current.GetType().Name);
            d.Run("menu mnu_SairUsuario\nmenu mnu_usuario\ntype txtLogin admin\ntype txtSenha 123\ntap btnConfirmaBootom");
            Assert.Contains("[LocUsuariosActivity]", d.Run("menu mnu_Vendedores"));
        }
    }
}
