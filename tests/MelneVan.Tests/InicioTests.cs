/*
 * Checks app startup on a fresh Dispositivo. The first Boot output must show the database-update
 * progress dialog and the main screen with its toolbar and a disconnected user menu. Its SQLite
 * file must then hold one LOGVERSAO row with _PropriedadesGlobais.FVersao and the created tables.
 * A second Boot on the same file must skip the update and add no version row. The second test taps
 * the main buttons on a device that was booted but never passed through Liberado, and expects only
 * a refusal toast.
 */
using System.Linq;
using MelneVan.Resources.module;
using SQLite;
using Xunit;

namespace MelneVan.Tests
{
    public class InicioTests
    {
        [Fact]
        public void Launch_CriaBancoEAbreTelaPrincipal_SegundoBootNaoAtualiza()
        {
            // Disposed at the end of the test by the using declaration, so each test gets its own
            // device and database file.
            using var d = new Dispositivo();
            string boot = d.Boot();

            Assert.Contains("[progress dialog] Atualizando banco de dados", boot);
            Assert.Contains("[MainActivity]", boot);
            Assert.Contains("btnVendas", boot);
            Assert.Contains("toolbar", boot);
            Assert.Contains("mnu_usuario \"Usuário desconectado\"", boot);
            // The second argument of SQLite-net's constructor makes DateTime values be stored as
            // ticks; every test in these files opens the file this way.
            using (var db = new SQLiteConnection(d.DbPath, true))
            {
                var versoes = db.Table<_DradaRexDBTables.LOGVERSAO>().ToList();
                Assert.Single(versoes);
                // A single row whose VERSAO is the app's current version is what lets the second
                // boot skip the update.
                Assert.Equal(_PropriedadesGlobais.FVersao, versoes[0].VERSAO);
                // the update's worker creates every table, the last step included
                Assert.NotEmpty(db.GetTableInfo("CLIENTES"));
                Assert.NotEmpty(db.GetTableInfo("NOTA_FISCAL_SAIDA_ITENS"));
            }

            // Only the host's windows are reset between boots; the file at d.DbPath is kept, so
            // the second Boot finds the version already logged.
            Android.Host.Windows.Reset();
            string segundo = d.Boot();
            Assert.DoesNotContain("Atualizando banco de dados", segundo);
            Assert.Contains("[MainActivity]", segundo);
            using (var db = new SQLiteConnection(d.DbPath, true))
                Assert.Single(db.Table<_DradaRexDBTables.LOGVERSAO>().ToList());
        }

        [Fact]
        public void TelaPrincipal_DispositivoNaoLiberado_NaoAbreNada()
        {
            using var d = new Dispositivo();
            d.Boot();
            // Each button is tried in turn, and each tap must end on the refusal toast.
            foreach (var botao in new[] { "btnVendas", "btnClientes", "btnProdutos" })
            {
                string saida = d.Run("tap " + botao);
                Assert.Contains("toast: Dispositivo não liberado, Entre em contato com o administrador do sistema.", saida);
                // The current window is checked after every tap, so none of the buttons may open a
                // screen or the login fragment.
                Assert.Equal("MainActivity", Android.Host.Windows.Current.GetType().Name);
                Assert.DoesNotContain("[LoginFragment]", saida);
            }
        }
    }
}
