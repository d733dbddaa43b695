/*
 * Keeps the TEF enabled flag of one CONFIGURACOES_TEF row in instance fields. FiltraConfiguracoes
 * loads the first row with a positive ID into configID and TEFAtivo, the caller changes FTEFAtivo,
 * and SalvaConfiguracao inserts a new row when configID is 0 or updates the row with that ID
 * otherwise. The save can only update the existing row if FiltraConfiguracoes was called first on
 * the same instance. Save errors are exposed through FMsgError.
 */
using System;
using System.Linq;
using SQLite;
using static MelneVan.Resources.module._DradaRexDBTables;

namespace MelneVan.Resources.module
{
    public class mdConfiguracoesTEF
    {
        /// <summary>
        /// A value of 0 means no stored row was found, which makes SalvaConfiguracao insert instead
        /// of update.
        /// </summary>
        private long configID;
        private bool TEFAtivo;
        private string MsgError;

        public bool FTEFAtivo
        {
            get { return TEFAtivo; }
            set { TEFAtivo = value; }
        }

        public string FMsgError
        {
            get { return MsgError; }
        }

        public void FiltraConfiguracoes()
        {
            var conn = _DradaRexDB.ConectaBancoSqlite();

            // Cria a query filtrando os registros válidos
            TableQuery<CONFIGURACOES_TEF> query = conn.Table<CONFIGURACOES_TEF>();

            // Obtém o primeiro (ou nenhum) registro
            var configuracao = query.Where(c => c.CONFIGURACOES_ID > 0).FirstOrDefault();

            // Define o valor nas propriedades globais
            if (configuracao != null)
            {
                configID = configuracao.CONFIGURACOES_ID;
                TEFAtivo = configuracao.ATIVO;                
            }
            else
            {
                // Valor padrão se não houver configuração
                configID = 0;
                TEFAtivo = false;
            }

            // Desconecta do banco
            _DradaRexDB.DesconectaBancoSqLite(conn);
        }

        public bool SalvaConfiguracao()
        {
            try 
            {
                var conn = _DradaRexDB.ConectaBancoSqlite();

                var configuracao = new CONFIGURACOES_TEF
                {
                    CONFIGURACOES_ID = configID,
                    ATIVO = TEFAtivo
                };

                // Update finds the row through the table's primary key mapping, using configID.
                if (configID == 0)                
                    conn.Insert(configuracao);                
                else
                    conn.Update(configuracao);

                return true;
            }
            catch (Exception E) 
            {
                // Kept for FMsgError, which has no setter; it holds the message of the last failed
                // save.
                MsgError = E.Message;
                return false;
            }            
        }
    }
}
