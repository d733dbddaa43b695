/*
 * Lists products from the local ESTOQUE table with their price for each price table, and deletes
 * products by ID. FiltraProdutos binds the current date and time twice to choose between the
 * promotional and regular price. It adds an optional search on description, code and barcode, then
 * keeps only the price types allowed in ConfigMobile.FTipoPreco.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MelneVan.Resources.module
{
    public class mdLocProdutos
    {

        public void FiltraProdutos(List<_DradaRexDBTables.ESTOQUE> AlstTableEstoque, string ATextoPesquisa)
        {
            StringBuilder lSql = new StringBuilder();
            // The two date values come first because the '?' placeholders in the SELECT list
            // appear before those in the WHERE clause. The two search parameters are appended
            // after them in the same order.
            var lParametros = new List<object> { _Utils.DateNowTimeSqlLite(), _Utils.DateNowTimeSqlLite() };

            lSql.AppendLine(" SELECT e.ESTOQUE_ID,    ");
            lSql.AppendLine("        e.CODIGO_BARRAS, ");
            lSql.AppendLine("        e.CODIGO,        ");
            lSql.AppendLine("        e.DESCRICAO,     ");
            lSql.AppendLine("        e.ESTOQUE_ATUAL, ");
            lSql.AppendLine("        (etp.DESCRICAO) AS PRECO_TIPO, ");
            // Inside the promotion window, start and end inclusive, the price is VR_PROMOCAO;
            // otherwise it is VALOR. A product without any price row gets NULL.
            lSql.AppendLine("        (CASE WHEN (? >= etp.DATA_INI_PROMOCAO AND ? <= etp.DATA_FIM_PROMOCAO) THEN etp.VR_PROMOCAO ELSE etp.VALOR END) AS PRECO ");
            lSql.AppendLine(" FROM ESTOQUE e ");
            // The LEFT JOIN returns one row per product per price table, so a product priced in
            // two tables appears twice, once for each PRECO_TIPO.
            lSql.AppendLine("   LEFT JOIN ESTOQUE_TABELA_PRECOS etp ON (etp.ESTOQUE_ID = e.ESTOQUE_ID) ");
            if (!string.IsNullOrEmpty(ATextoPesquisa))
            {
                lSql.AppendLine(" WHERE (                                                                 ");
                lSql.AppendLine("        (" + _Utils.GeraScriptPesquisaSql("e.DESCRICAO", ATextoPesquisa)); // da forma com collate nosace nao funciona na descricao com acentos
                lSql.AppendLine("        ) OR ");
                lSql.AppendLine("        UPPER(e.CODIGO) LIKE ? OR     ");
                lSql.AppendLine("        UPPER(e.CODIGO_BARRAS) LIKE ? ");
                lSql.AppendLine("       )                                                                 ");
                // The same pattern is added twice, once for CODIGO and once for CODIGO_BARRAS. It
                // is uppercased to match the UPPER() applied to those columns.
                lParametros.Add("%" + ATextoPesquisa.ToUpper() + "%");
                lParametros.Add("%" + ATextoPesquisa.ToUpper() + "%");
            }
            lSql.AppendLine(" ORDER BY e.DESCRICAO ");

            AlstTableEstoque.Clear();
            var lConn = _DradaRexDB.ConectaBancoSqlite();
            foreach (var item in lConn.Query<_DradaRexDBTables.ESTOQUE>(lSql.ToString(), lParametros.ToArray()))
            {
                if ((_PropriedadesGlobais.ConfigMobile.FTipoPreco.Count > 0) && (_PropriedadesGlobais.ConfigMobile.FTipoPreco.Exists(c => (c == "TODOS" || c == item.PRECO_TIPO))))
                {
                    var lEstoque = new _DradaRexDBTables.ESTOQUE()
                    {
                        ESTOQUE_ID = item.ESTOQUE_ID,
                        CODIGO = item.CODIGO,
                        DESCRICAO = item.DESCRICAO,
                        PRECO_TIPO = item.PRECO_TIPO,
                        PRECO = item.PRECO,
                        ESTOQUE_ATUAL = item.ESTOQUE_ATUAL
                    };
                    AlstTableEstoque.Add(lEstoque);
                }
            };
            _DradaRexDB.DesconectaBancoSqLite(lConn);
        }


        /// <summary>
        /// Deletes by primary key. It returns true with a confirmation message, or false with the
        /// exception text in AMsg.
        /// </summary>
        public bool ExcluiProduto(long AEstoqueID, ref string AMsg)
        {
            try
            {
                var lConn = _DradaRexDB.ConectaBancoSqlite();
                lConn.Delete<_DradaRexDBTables.ESTOQUE>(AEstoqueID);

                AMsg = "Produto excluído";

                return true;
            }
            catch (Exception e)
            {
                AMsg = "Error: " + e.Message;
                return false;
            }
        }
    }
}
