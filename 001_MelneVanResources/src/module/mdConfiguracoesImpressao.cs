/*
 * Loads and saves the printer configuration kept in the CONFIGURACOES_IMPRESSAO table.
 * FiltraConfiguracoesImpressao copies one stored row into _PropriedadesGlobais.ConfigImpressao, or
 * blanks those globals when there is none. SalvaConfiguracao asks PegaConfiguracaoID for the
 * highest stored ID, inserts a new row through InsereConfig when that ID is 0, and otherwise
 * updates the row with that ID. Saving writes only to the database; the globals change only when
 * FiltraConfiguracoesImpressao runs again. Every method opens and closes its own connection.
 */
using System;
using System.Linq;
using System.Text;
using static MelneVan.Resources.module._DradaRexDBTables;
using SQLite;

namespace MelneVan.Resources.module
{
    public class mdConfiguracoesImpressao
    {
        public void FiltraConfiguracoesImpressao()
        {
            var conn = _DradaRexDB.ConectaBancoSqlite();
            // CreateTable creates the table when it does not exist yet, so the read below also
            // works on a fresh database.
            conn.CreateTable<CONFIGURACOES_IMPRESSAO>();
            TableQuery<CONFIGURACOES_IMPRESSAO> tblConfiguracoesImpressao = conn.Table<CONFIGURACOES_IMPRESSAO>();
            // FirstOrDefault yields null on an empty table; with several rows, whichever row the
            // query returns first is used.
            var Configuracoes = tblConfiguracoesImpressao.Where(c => c.CONFIGURACOES_ID > 0).FirstOrDefault();
            if (Configuracoes != null)
            {
                _PropriedadesGlobais.ConfigImpressao.Impressora = Configuracoes.IMPRESSORA;
                _PropriedadesGlobais.ConfigImpressao.ModoImpressao = Configuracoes.MODO_IMPRESSAO;
                _PropriedadesGlobais.ConfigImpressao.NomeImpressoraBlueTooth = Configuracoes.NOME_IMPRESSORA_BLUETOOTH;
                _PropriedadesGlobais.ConfigImpressao.MACImpressoraBlueTooth = Configuracoes.MAC_IMPRESSORA_BLUETOOTH;
            }
            else
            {
                // Without a stored row, every print setting becomes an empty string, so readers
                // never see values left over from an earlier load.
                _PropriedadesGlobais.ConfigImpressao.Impressora = string.Empty;
                _PropriedadesGlobais.ConfigImpressao.ModoImpressao = string.Empty;
                _PropriedadesGlobais.ConfigImpressao.NomeImpressoraBlueTooth = string.Empty;
                _PropriedadesGlobais.ConfigImpressao.MACImpressoraBlueTooth = string.Empty;
            }
            _DradaRexDB.DesconectaBancoSqLite(conn);
        }

        /// <summary>
        /// Returns the largest CONFIGURACOES_ID, or 0 when the lookup fails; SalvaConfiguracao
        /// treats 0 as "no row yet".
        /// </summary>
        private long PegaConfiguracaoID()
        {
            long VConfiguracoesID = 0;
            var conn = _DradaRexDB.ConectaBancoSqlite();

            TableQuery<CONFIGURACOES_IMPRESSAO> tblConfiguracoesImpressao = conn.Table<CONFIGURACOES_IMPRESSAO>();

            try
            {
                // Max throws when it has no rows to aggregate, and the empty catch turns that case
                // into the 0 result.
                VConfiguracoesID = tblConfiguracoesImpressao.Max(c => c.CONFIGURACOES_ID);
            }
            catch { }
            _DradaRexDB.DesconectaBancoSqLite(conn);
            return VConfiguracoesID;
        }

        /// <summary>
        /// Adds a new configuration row; CONFIGURACOES_ID is not set here, so its value comes from
        /// the table mapping.
        /// </summary>
        private void InsereConfig(string AModoImpressao, string AImpressora, string ANomeImpressoraBlueTooth, string AMACImpressoraBlueTooth)
        {
            var conn = _DradaRexDB.ConectaBancoSqlite();
            CONFIGURACOES_IMPRESSAO VTableConfig = new CONFIGURACOES_IMPRESSAO();
            VTableConfig.MODO_IMPRESSAO = AModoImpressao;
            VTableConfig.IMPRESSORA = AImpressora;
            VTableConfig.NOME_IMPRESSORA_BLUETOOTH = ANomeImpressoraBlueTooth;
            VTableConfig.MAC_IMPRESSORA_BLUETOOTH = AMACImpressoraBlueTooth;
            conn.Insert(VTableConfig);
            _DradaRexDB.DesconectaBancoSqLite(conn);
        }

        public bool SalvaConfiguracao(ref string AMsgError, string AModoImpressao, string AImpressora, string ANomeImpressoraBlueTooth, string AMACImpressoraBlueTooth)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(" UPDATE CONFIGURACOES_IMPRESSAO SET    ");
            Comando.AppendLine("   MODO_IMPRESSAO = ?,                 ");
            Comando.AppendLine("   IMPRESSORA = ?,                     ");
            Comando.AppendLine("   NOME_IMPRESSORA_BLUETOOTH = ?,      ");
            Comando.AppendLine("   MAC_IMPRESSORA_BLUETOOTH = ?        ");
            Comando.AppendLine(" WHERE CONFIGURACOES_ID = ?            ");

            try
            {
                // Inserts only when no ID was found and otherwise rewrites the row with the
                // highest ID, so repeated saves reuse that row.
                long VConfiguracoesID = PegaConfiguracaoID();
                if (VConfiguracoesID == 0)                
                    InsereConfig(AModoImpressao, AImpressora, ANomeImpressoraBlueTooth, AMACImpressoraBlueTooth);                
                else
                {
                    //Pra não ter problema com acentos, vou usar esse método que ignora o indice
                    string[] Filtros = { AModoImpressao, AImpressora, ANomeImpressoraBlueTooth, AMACImpressoraBlueTooth, VConfiguracoesID.ToString() };

                    var conn = _DradaRexDB.ConectaBancoSqlite();

                    conn.CreateCommand(Comando.ToString(), Filtros).ExecuteNonQuery();

                    _DradaRexDB.DesconectaBancoSqLite(conn);
                }

                return true;
            }
            catch (Exception E)
            {
                // AMsgError is written only on failure; on success the caller's value is left
                // unchanged.
                AMsgError = E.Message;
                return false;
            }
        }
    }
}
