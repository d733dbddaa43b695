/*
 * Manages the app's local SQLite database: it opens and closes connections, builds every table on
 * a background thread behind a progress dialog, records the app version the schema was built for,
 * and derives a device identifier that persists in shared preferences. VerificaLogVersaoAtualizada
 * and AtualizaBancoDados work as a pair through the LOGVERSAO table. The first compares its newest
 * row with _PropriedadesGlobais.FVersao, and the second adds a row through SalvaLogVersao once its
 * table steps finish without error. Connection failures do not throw; they show up as a null
 * connection plus a message held in static shared state.
 */
using MelneVan.Resources.models;
using SQLite;
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xamarin.Essentials;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Provider;
using MelneVan.Resources.module;

namespace MelneVan.Resources.module
{
    /// <summary>
    /// Static helpers around the single local SQLite file "MelneVan.db3" in the app's personal
    /// folder; every method opens its own connection and closes it again.
    /// </summary>
    public class _DradaRexDB
    {
        /// <summary>
        /// Last connection error text, shared by all callers and threads: ConectaBancoSqlite clears
        /// it on every call and fills it on failure, so it has to be read right after the connect
        /// call it describes, before another connect overwrites it.
        /// </summary>
        private static string strMsgError;
        public static string FstrMsgError => strMsgError;

        /// <summary>
        /// Builds the path under Environment.SpecialFolder.Personal and opens it with sqlite-net,
        /// which creates the file when it is absent. The true argument is sqlite-net's
        /// storeDateTimeAsTicks flag, so DateTime columns such as DATA_HORA are stored as tick
        /// counts. On any exception it returns null instead of throwing, so callers check for null
        /// or for FstrMsgError.
        /// </summary>
        public static SQLiteConnection ConectaBancoSqlite()
        {
            try
            {
                // Cleared first so that a message left by an earlier failed call does not survive
                // a later successful one.
                strMsgError = string.Empty;
                string path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "MelneVan.db3");
                return new SQLiteConnection(path, true);
            }
            catch (Exception ex)
            {
                strMsgError = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Accepts null, which ConectaBancoSqlite returns on failure, so callers can pass whatever
        /// they got without checking it first.
        /// </summary>
        public static void DesconectaBancoSqLite(SQLiteConnection ASQLiteConnection)
        {
            if (ASQLiteConnection != null)
            {
                ASQLiteConnection.Close();
                ASQLiteConnection.Dispose();
            }
        }

        /// <summary>
        /// Reports whether the newest LOGVERSAO row, ordered by DATA_HORA, carries the version in
        /// _PropriedadesGlobais.FVersao. An empty table gives false, and so does any exception, so
        /// a first run and a read failure both look like an outdated database. Example: rows for
        /// versions A and then B, with FVersao equal to B, give true; with FVersao equal to C they
        /// give false.
        /// </summary>
        public static bool VerificaLogVersaoAtualizada()
        {
            try
            {
                bool bRetorno = false;
                SQLiteConnection conn = ConectaBancoSqlite();
                // Makes sure the table exists before it is queried, so this check also works on a
                // fresh file before AtualizaBancoDados has ever run.
                conn.CreateTable<_DradaRexDBTables.LOGVERSAO>();
                var vsLogVersao = conn.Table<_DradaRexDBTables.LOGVERSAO>().OrderByDescending(c => c.DATA_HORA).FirstOrDefault();
                if (vsLogVersao != null)
                {
                    bRetorno = (vsLogVersao.VERSAO == _PropriedadesGlobais.FVersao);
                }
                else
                {
                    bRetorno = false;
                }
                DesconectaBancoSqLite(conn);
                return bRetorno;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shows a horizontal progress dialog that cannot be cancelled and creates the tables on a
        /// background thread, one table per numbered step. Each step pauses 300 ms, so the pass
        /// takes at least 24 × 300 ms, about 7.2 s. A failing step sets bFalhaTabela, and the loop
        /// still goes on with the remaining steps.
        /// </summary>
        public static bool AtualizaBancoDados(Activity AContext)
        {
            int intStatus = 0;
            // Serves both as the loop bound and as the dialog's Max, so it has to match the number
            // of switch cases; adding a table means adding a case and raising this count.
            int intQuantProcessos = 23; // quantidade de processos
            var progress = new ProgressDialog(AContext);
            progress.SetCancelable(false);
            progress.SetCanceledOnTouchOutside(false);
            progress.SetProgressStyle(ProgressDialogStyle.Horizontal);
            progress.SetTitle("Atualizando banco de dados");
            progress.SetMessage("Por favor, aguarde...");
            progress.Max = intQuantProcessos;
            progress.Progress = 0;
            progress.Show();
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate
            {
                // One connection serves every step and is closed once after the loop. If opening
                // it fails, conn is null and each CreateTable throws, which its step catches as a
                // failure.
                SQLiteConnection conn = ConectaBancoSqlite();
                bool bFalhaTabela = false;
                // intStatus is raised before the switch, so the body runs for values 1 through 24:
                // on the pass where 23 <= 23 holds it becomes 24, sets Progress to 24 and matches
                // no case.
                while (intStatus <= intQuantProcessos)
                {
                    intStatus++;
                    progress.Progress = intStatus;
                    System.Threading.Thread.Sleep(300); //300 refere-se a milisegundos
                    switch (intStatus)
                    {
                        // Each case calls sqlite-net CreateTable, which creates the table from its
                        // _DradaRexDBTables class when it is absent and adds missing columns to an
                        // existing one, so running the pass again on an older database keeps its
                        // rows.
                        case 1:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.CLIENTES>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }
                                break;
                            }
                        case 2:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.ESTOQUE>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 3:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.ESTOQUE_TABELA_PRECOS>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 4:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.ESTOQUE_CATEGORIAS>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 5:
                            {
                                try
                                {
                                    // LOGVERSAO is created here as well as in
                                    // VerificaLogVersaoAtualizada, so SalvaLogVersao can insert
                                    // into it after the loop even on a fresh file.
                                    conn.CreateTable<_DradaRexDBTables.LOGVERSAO>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 6:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.USUARIOS>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 7:
                            {
                                try
                                {
                                    // VENDAS, VENDAS_ITENS (step 8) and VENDAS_FECHAMENTO (step
                                    // 10) are the tables that mdLocVendas queries and deletes
                                    // from.
                                    conn.CreateTable<_DradaRexDBTables.VENDAS>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 8:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.VENDAS_ITENS>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 9:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.CONFIGURACOES>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 10:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.VENDAS_FECHAMENTO>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 11:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.MOBILES>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 12:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.CIDADES>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 13:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.LOGINS>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 14:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.USUARIOS_ACESSO_MODULOS>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 15:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.VENDAS_IMPRESSAO>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 16:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.FORMAS_PAGAMENTO>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }

                                break;
                            }
                        case 17:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.CONFIGURACOES_TEF>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }
                                break;
                            }
                        case 18:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.ORDEM_SERVICO>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }
                                break;
                            }
                        case 19:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }
                                break;
                            }
                        case 20:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.CONFIGURACOES_IMPRESSAO>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }
                                break;
                            }
                        case 21:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.CONFIGURACOES_NFCE>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }
                                break;
                            }
                        case 22:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.NOTA_FISCAL_SAIDA>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }
                                break;
                            }
                        case 23:
                            {
                                try
                                {
                                    conn.CreateTable<_DradaRexDBTables.NOTA_FISCAL_SAIDA_ITENS>();
                                }
                                catch
                                {
                                    bFalhaTabela = true;
                                }
                                break;
                            }
                    }
                }

                // Closed before SalvaLogVersao runs, because that method opens its own connection.
                DesconectaBancoSqLite(conn);
                // A single failed step leaves the version unrecorded, so
                // VerificaLogVersaoAtualizada keeps reporting the database as outdated; the bool
                // that SalvaLogVersao returns is not checked here.
                if (!bFalhaTabela)
                {
                    SalvaLogVersao();
                }
                // Dialog teardown is posted to the UI thread, and exceptions from Hide, Dismiss or
                // Dispose are swallowed so they cannot escape there.
                AContext.RunOnUiThread(() =>
                {
                    try
                    {
                        progress.Hide();
                        progress.Dismiss();
                        progress.Dispose();
                    }
                    catch
                    {
                    }
                });
            })).Start();

            // The worker logs the version only after every table step succeeded; true is
            // returned right after it starts, whatever those steps do.
            return true;
        }

        /// <summary>
        /// Appends one LOGVERSAO row holding the current local time and
        /// _PropriedadesGlobais.FVersao. Earlier rows are kept, so the table grows by one row per
        /// successful update and readers take the newest by DATA_HORA. Any exception gives false.
        /// </summary>
        private static bool SalvaLogVersao()
        {
            try
            {
                SQLiteConnection conn = ConectaBancoSqlite();
                _DradaRexDBTables.LOGVERSAO tbLogVersao = new _DradaRexDBTables.LOGVERSAO();
                tbLogVersao.DATA_HORA = DateTime.Now;
                tbLogVersao.VERSAO = _PropriedadesGlobais.FVersao;
                conn.Insert(tbLogVersao);
                DesconectaBancoSqLite(conn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a device identifier that stays fixed after its first computation. The first
        /// result is stored under DS5_SERIE_DISPOSITIVO in the private AppPrefs preferences, and
        /// every later call returns that stored value, even if ANDROID_ID has changed since. The
        /// live value is still computed on each call before the stored one is checked.
        /// </summary>
        public static string PegaNumeroSerieDispositivo()
        {
            // Default: usa Settings.Secure.ANDROID_ID (pode mudar após factory reset)
            string andID = Android.Provider.Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
            // Strips dots, hyphens and spaces; for example "12-AB.3 4" becomes "12AB34".
            andID = andID.Replace(".", "").Replace("-", "").Replace(" ", "");
            // If nothing usable remains, it falls back to Build.Id joined with
            // Build.VERSION.Incremental, stripped in the same way.
            if (string.IsNullOrWhiteSpace(andID))
            {
                andID = (Android.OS.Build.Id + Android.OS.Build.VERSION.Incremental);
                andID = andID.Replace(".", "").Replace("-", "").Replace(" ", "");
            }

            // Persiste em SharedPreferences: grava o número uma vez e reutiliza nas extrações
            var prefs = Application.Context.GetSharedPreferences("AppPrefs", FileCreationMode.Private);
            var saved = prefs.GetString("DS5_SERIE_DISPOSITIVO", null);
            // Apply writes to disk asynchronously, and the value is returned at once, so the
            // caller does not wait for that write.
            if (saved == null)
            {
                var editor = prefs.Edit();
                editor.PutString("DS5_SERIE_DISPOSITIVO", andID);
                editor.Apply();
                return andID;
            }
            return saved;
        }
    }
}
