/*
 * Loads and saves the NFCe transmission retry count kept in the CONFIGURACOES_NFCE table. The
 * static FiltraConfiguracoesNFCe reads one stored row into ConfigNFCe.FTentativasTransmissaoNFCe.
 * SalvaConfiguracao uses an insert-or-update path: PegaConfiguracaoID returns the highest ID or 0,
 * InsereConfig adds a row when it is 0, and otherwise an UPDATE rewrites the row with that ID. The
 * global value does not change until FiltraConfiguracoesNFCe runs again.
 */
using System;
using System.Linq;
using System.Text;
using static MelneVan.Resources.module._DradaRexDBTables;
using SQLite;
using static MelneVan._PropriedadesGlobais;

namespace MelneVan.Resources.module
{
    public class mdConfiguracoesNFCe
    {
        public static void FiltraConfiguracoesNFCe()
        {
            // Obtém a conexão com o banco SQLite
            var conn = _DradaRexDB.ConectaBancoSqlite();

            // Garante que a tabela existe
            conn.CreateTable<CONFIGURACOES_NFCE>();

            // Cria a query filtrando os registros válidos
            var query = conn.Table<CONFIGURACOES_NFCE>()
                            .Where(c => c.CONFIGURACOES_ID > 0);

            // Obtém o primeiro (ou nenhum) registro
            var configuracao = query.FirstOrDefault();

            // Define o valor nas propriedades globais
            if (configuracao != null)
            {
                // Stored values of 0 or less are raised to 1, so a stored 0 gives 1 and a stored 3
                // stays 3; without a row, the default of 5 is used.
                ConfigNFCe.FTentativasTransmissaoNFCe = configuracao.TENTASTIVAS_TRAMISSAO <= 0 ? 1 : configuracao.TENTASTIVAS_TRAMISSAO;
            }
            else
            {
                // Valor padrão se não houver configuração
                ConfigNFCe.FTentativasTransmissaoNFCe = 5;
            }

            // Desconecta do banco
            _DradaRexDB.DesconectaBancoSqLite(conn);
        }

        /// <summary>
        /// Returns the largest CONFIGURACOES_ID, or 0 when Max throws, for instance on an empty
        /// table.
        /// </summary>
        private long PegaConfiguracaoID()
        {
            long VConfiguracoesID = 0;
            var conn = _DradaRexDB.ConectaBancoSqlite();

            TableQuery<CONFIGURACOES_NFCE> tblConfiguracoesNFCe = conn.Table<CONFIGURACOES_NFCE>();

            try
            {
                VConfiguracoesID = tblConfiguracoesNFCe.Max(c => c.CONFIGURACOES_ID);
            }
            catch { }
            _DradaRexDB.DesconectaBancoSqLite(conn);
            return VConfiguracoesID;
        }

        /// <summary>
        /// Inserts a row holding only the retry count; the ID is left to the table mapping.
        /// </summary>
        private void InsereConfig(int ATentativas)
        {
            var conn = _DradaRexDB.ConectaBancoSqlite();
            CONFIGURACOES_NFCE VTableConfig = new CONFIGURACOES_NFCE();
            VTableConfig.TENTASTIVAS_TRAMISSAO = ATentativas;
            conn.Insert(VTableConfig);
            _DradaRexDB.DesconectaBancoSqLite(conn);
        }

        public bool SalvaConfiguracao(ref string AMsgError, int ATentativas)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(" UPDATE CONFIGURACOES_NFCE SET   ");
            Comando.AppendLine("   TENTASTIVAS_TRAMISSAO = ?     ");
            Comando.AppendLine(" WHERE CONFIGURACOES_ID = ?      ");

            try
            {
                long VConfiguracoesID = PegaConfiguracaoID();
                if (VConfiguracoesID == 0)                
                    InsereConfig(ATentativas);                
                else
                {
                    //Pra não ter problema com acentos, vou usar esse método que ignora o indice
                    string[] Filtros = { ATentativas.ToString(), VConfiguracoesID.ToString() };

                    var conn = _DradaRexDB.ConectaBancoSqlite();

                    conn.CreateCommand(Comando.ToString(), Filtros).ExecuteNonQuery();

                    _DradaRexDB.DesconectaBancoSqLite(conn);
                }

                return true;
            }
            catch (Exception E)
            {
                // The exception message goes back through AMsgError, and the method returns false
                // instead of throwing.
                AMsgError = E.Message;
                return false;
            }
        }

    }
}
