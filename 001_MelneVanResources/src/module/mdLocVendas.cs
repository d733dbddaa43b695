/*
 * Lists and deletes sales stored in the local SQLite database. FiltraVendas turns the caller's
 * filter choices into a parameterised SELECT over VENDAS, refills the caller's list and returns
 * the VALOR_TOTAL sum through a ref argument. ExcluiVenda deletes one sale together with its
 * VENDAS_FECHAMENTO and VENDAS_ITENS rows in one transaction, first sending stock back through
 * RetornaEstoque unless AOrcamento is true. Each public method opens and closes its own connection
 * through _DradaRexDB.
 */
using MelneVan.Resources.models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MelneVan.Resources.module
{
    public class mdLocVendas
    {
        /// <summary>
        /// Keeps sales that are not deleted (DEL 0 or NULL), that match the open or closed choice
        /// and the ORCAMENTO work-mode choice, and that optionally match a search text, listed with
        /// the newest DATA_EMISSAO first.
        /// </summary>
        public void FiltraVendas(List<_DradaRexDBTables.VENDAS> AlstTableVendas, bool AVendasEmAberto, bool AOrcamento, bool AFiltraNotaRemessa, string ATextoPesquisa, ref decimal AVrTotal)
        {
            int intPesquisa = 0;
            // Non-numeric text leaves intPesquisa at 0, which skips the number clauses below; a
            // zero or negative number does the same.
            int.TryParse(ATextoPesquisa, out intPesquisa);
            List<object> lstParametros = new List<object>();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT ");
            sql.AppendLine("   v.VENDAS_ID, ");
            sql.AppendLine("   v.DATA_EMISSAO, ");
            sql.AppendLine("   v.VENDEDOR_NOME, ");
            sql.AppendLine("   v.CLIENTE_NOME_RAZAO, ");
            sql.AppendLine("   v.CLIENTE_FANTASIA, ");
            sql.AppendLine("   v.VALOR_TOTAL, ");
            sql.AppendLine("   v.TRANSMITIDO, ");
            sql.AppendLine("   v.NFCE_TRANSMITIDA, ");
            sql.AppendLine("   v.NFCE_CHAVE, ");
            sql.AppendLine("   v.NFCE_SERIE, ");
            sql.AppendLine("   v.NFCE_NUMERO, ");
            sql.AppendLine("   v.MODO_TRABALHO ");
            sql.AppendLine(" FROM VENDAS v ");
            sql.AppendLine(" WHERE (v.DEL = 0 OR v.DEL IS NULL) ");
            sql.AppendLine("   AND v.FECHADO = ? ");
            // FECHADO is compared with the string "0" for open sales and "1" for closed ones.
            lstParametros.Add(AVendasEmAberto ? "0" : "1");
            if (AOrcamento)
            {
                sql.AppendLine(" AND v.MODO_TRABALHO  = 'ORCAMENTO' ");
            }
            else
            {
                sql.AppendLine(" AND v.MODO_TRABALHO  <> 'ORCAMENTO' ");
            }
            // All search alternatives are ORed inside one bracket, so the search can only narrow
            // the DEL, FECHADO and MODO_TRABALHO conditions. Names match by prefix: "ANA" becomes
            // "ANA%".
            if (!string.IsNullOrEmpty(ATextoPesquisa))
            {
                sql.AppendLine("  AND (v.CLIENTE_NOME_RAZAO LIKE ? ");
                lstParametros.Add(ATextoPesquisa + "%");
                sql.AppendLine("    OR v.VENDEDOR_NOME LIKE ? ");
                lstParametros.Add(ATextoPesquisa + "%");
                // Example: the text "125" also matches NF_ID 125 or NFCE_NUMERO 125, besides names
                // starting with "125".
                if (intPesquisa > 0)
                {
                    sql.AppendLine("  OR v.NF_ID = ? ");
                    lstParametros.Add(intPesquisa);
                    sql.AppendLine("  OR v.NFCE_NUMERO = ? ");
                    lstParametros.Add(intPesquisa);
                }
                // Keywords are checked case-insensitively in this order, and only the first one
                // found adds a status clause: "enviadas" adds TRANSMITIDO = 1, "transmitidas" adds
                // NFCE_TRANSMITIDA = 1, and "pendentes" adds both flags = 0.
                if (ATextoPesquisa.ToUpper().Contains("ENVI"))
                {
                    sql.AppendLine(" OR v.TRANSMITIDO = 1 ");
                }
                else if (ATextoPesquisa.ToUpper().Contains("TRANS"))
                {
                    sql.AppendLine(" OR v.NFCE_TRANSMITIDA = 1 ");
                }
                else if (ATextoPesquisa.ToUpper().Contains("PEND"))
                {
                    sql.AppendLine(" OR v.TRANSMITIDO = 0 ");
                    sql.AppendLine(" OR v.NFCE_TRANSMITIDA = 0 ");
                }
                sql.AppendLine("      ) ");
            }
            // Applies only when the caller asks for it and ConfigMobile has FUsarNFRemessa set
            // with an FNF_ID above 0; that int id is appended to the SQL as text.
            if (AFiltraNotaRemessa && _PropriedadesGlobais.ConfigMobile.FUsarNFRemessa && _PropriedadesGlobais.ConfigMobile.FNF_ID > 0)
            {
                sql.AppendLine(" AND v.NF_ID = " + _PropriedadesGlobais.ConfigMobile.FNF_ID.ToString());
            }
            sql.AppendLine(" ORDER BY v.DATA_EMISSAO DESC ");
            var conn = _DradaRexDB.ConectaBancoSqlite();
            var query = conn.Query<_DradaRexDBTables.VENDAS>(sql.ToString(), lstParametros.ToArray());
            // The total and the list are reset only after the query returns, so a failing query
            // leaves the caller's previous list and total in place.
            AVrTotal = 0;
            AlstTableVendas.Clear();
            foreach (var item in query)
            {
                // Only the selected columns are copied; the other VENDAS properties keep their
                // default values in the rows returned.
                _DradaRexDBTables.VENDAS tbVENDAS = new _DradaRexDBTables.VENDAS
                {
                    VENDAS_ID = item.VENDAS_ID,
                    DATA_EMISSAO = item.DATA_EMISSAO,
                    VENDEDOR_NOME = item.VENDEDOR_NOME,
                    CLIENTE_NOME_RAZAO = item.CLIENTE_NOME_RAZAO,
                    CLIENTE_FANTASIA = item.CLIENTE_FANTASIA,
                    VALOR_TOTAL = item.VALOR_TOTAL,
                    TRANSMITIDO = item.TRANSMITIDO,
                    NFCE_TRANSMITIDA = item.NFCE_TRANSMITIDA,
                    NFCE_CHAVE = item.NFCE_CHAVE,
                    NFCE_SERIE = item.NFCE_SERIE,
                    NFCE_NUMERO = item.NFCE_NUMERO,
                    MODO_TRABALHO = item.MODO_TRABALHO
                };
                AVrTotal += item.VALOR_TOTAL;
                AlstTableVendas.Add(tbVENDAS);
            }
            _DradaRexDB.DesconectaBancoSqLite(conn);
        }

        /// <summary>
        /// Returns true only when the whole transaction commits. A connection failure returns false
        /// with the connection error in AMsg and changes nothing.
        /// </summary>
        public bool ExcluiVenda(long AVendaID, bool AOrcamento, ref string AMsg)
        {
            bool bRetorno = false;
            var conn = _DradaRexDB.ConectaBancoSqlite();
            if (!string.IsNullOrEmpty(_DradaRexDB.FstrMsgError))
            {
                AMsg = _DradaRexDB.FstrMsgError;
            }
            else
            {
                //use try/catch em toda a transação
                try
                {
                    //inicia o processo de deletar
                    conn.BeginTransaction();
                    //retorna estoque dos itens
                    if (!AOrcamento)
                    {
                        // Stock changes made through this connection are rolled back together with
                        // the deletes if a later step fails.
                        RetornaEstoque(conn, AVendaID);
                    }
                    //deleta titulos a receber (contas vendas fechamento)
                    conn.CreateCommand("DELETE FROM VENDAS_FECHAMENTO WHERE VENDAS_ID = ?", new string[] { AVendaID.ToString() }).ExecuteNonQuery();
                    //deleta itens
                    conn.CreateCommand("DELETE FROM VENDAS_ITENS WHERE VENDAS_ID = ?", new string[] { AVendaID.ToString() }).ExecuteNonQuery();
                    //deleta venda
                    conn.CreateCommand("DELETE FROM VENDAS WHERE VENDAS_ID = ?", new string[] { AVendaID.ToString() }).ExecuteNonQuery();
                    //salva alterações
                    conn.Commit();
                    AMsg = "Venda excluída";
                    bRetorno = true;
                }
                catch (Exception ex)
                {
                    // The rollback is wrapped so that its own failure cannot replace the original
                    // error message.
                    try { conn.Rollback(); } catch { }
                    AMsg = "Error: " + ex.Message.ToString();
                }
                _DradaRexDB.DesconectaBancoSqLite(conn);
            }

            return bRetorno;
        }

        /// <summary>
        /// Reads the sale's items that are not cancelled (CANCELADO 0 or NULL) on the caller's open
        /// connection and passes each ESTOQUE_ID and QUANTIDADE to _Utils.AlteraQuantidadeEmEstoque
        /// with OperacaoEstoque.Mais. Example: items of 2 and 3 units where the second is cancelled
        /// pass on only the 2.
        /// </summary>
        private void RetornaEstoque(SQLite.SQLiteConnection ASQLiteConnection, long AVendaID)
        {
            var query = ASQLiteConnection.Query<_DradaRexDBTables.VENDAS_ITENS>("SELECT * FROM VENDAS_ITENS vi WHERE (vi.CANCELADO = 0 OR vi.CANCELADO IS NULL ) AND vi.VENDAS_ID = ?", new string[] { AVendaID.ToString() });
            foreach (var item in query)
            {
                _Utils.AlteraQuantidadeEmEstoque(ASQLiteConnection, item.ESTOQUE_ID, item.QUANTIDADE, _Utils.OperacaoEstoque.Mais);
            }
        }
    }
}
