/*
 * Reads and updates TEF card-payment data stored on VENDAS_FECHAMENTO rows. FiltraVendaTEF returns
 * the closings that carry a TEF NSU, newest first. CancelaVendaTEF writes the cancellation NSU and
 * the three cancellation receipt copies onto the row found by its authorization NSU.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MelneVan.Resources.module
{
    public class mdVendasTEF
    {

        public List<_DradaRexDBTables.VENDAS_FECHAMENTO> FiltraVendaTEF(string ATextoPesquisa)
        {
            var lConn = _DradaRexDB.ConectaBancoSqlite();
            TableQuery<_DradaRexDBTables.VENDAS_FECHAMENTO> lTable = lConn.Table<_DradaRexDBTables.VENDAS_FECHAMENTO>();

            // A row is kept only when TEF_NSU is neither null nor empty, and the list is sorted by
            // DATA_HORA from newest to oldest.
            var lVendaFechamento = lTable.Where(c => c.TEF_NSU != null && c.TEF_NSU != string.Empty && c.TEF_NSU != null).OrderByDescending(c => c.DATA_HORA).ToList();

            _DradaRexDB.DesconectaBancoSqLite(lConn);

            return lVendaFechamento;
        }



        /// <summary>
        /// Atualiza somente os campos de cancelamento da tela de cancelar a venda de TEF.
        /// Da forma como os campos relacionados ao cancelamento estão no formulário
        /// não dá para usar um update direto na tabela.
        /// </summary>
        public bool CancelaVendaTEF(string ATEF_Autorizacao, string ANSU_OriginalCancelamento, string AViaCliente, string AViaLoja, string AViaReduzida, ref string AMsgError)
        {
            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine("UPDATE VENDAS_FECHAMENTO SET          ");
            lSql.AppendLine("  TEF_NSU_CANCELAMENTO = ?,           ");
            lSql.AppendLine("  TEF_CANC_IMPRESSAO_VIA_CLIENTE = ?, ");
            lSql.AppendLine("  TEF_CANC_IMPRESSAO_VIA_LOJA = ?,    ");
            lSql.AppendLine("  TEF_CANC_IMPRESSAO_VIA_REDUZIDA = ? ");
            lSql.AppendLine("WHERE TEF_NSU_AUTORIZACAO = ? ");
            try
            {
                AMsgError = string.Empty;
                var lConn = _DradaRexDB.ConectaBancoSqlite();
                // The values are bound by position. ATEF_Autorizacao fills TEF_NSU_CANCELAMENTO,
                // and the three receipt texts fill the client, store and reduced copies.
                // ANSU_OriginalCancelamento is matched against TEF_NSU_AUTORIZACAO, and if no row
                // matches, the method still returns true.
                lConn.CreateCommand(lSql.ToString(), new string[] { ATEF_Autorizacao, AViaCliente, AViaLoja, AViaReduzida, ANSU_OriginalCancelamento }).ExecuteNonQuery();
                _DradaRexDB.DesconectaBancoSqLite(lConn);
                return true;
            }
            catch (Exception e)
            {
                AMsgError = "Error ao atualizar as informações de cancelamento.\n" +
                    "Error: " + e.Message;

                return false;
            }
        }
    }
}
