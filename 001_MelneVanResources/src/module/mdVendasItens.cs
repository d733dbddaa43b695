/*
 * Manages the items of one sale in a local SQLite database: it searches products with their
 * current price, lists categories, reads, adds, edits and cancels sale items, and sums their
 * totals. FVendaID selects the sale and must be set before FiltraItens, InsereItem or
 * PegaTotaisItens, because those methods read or write VENDAS_ID from it. Each method opens a
 * connection through _DradaRexDB.ConectaBancoSqlite and closes it with DesconectaBancoSqLite. The
 * write methods run inside a transaction that also adjusts stock through
 * _Utils.AlteraQuantidadeEmEstoque unless AOrcamento is true. On failure they return false and put
 * the exception message in AMsgError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Icu.Text;
using MelneVan.Resources.module;
using SQLite;

namespace MelneVan.Resources.module
{
    /// <summary>
    /// Keeps the current sale id as its only state, so one instance serves one sale at a time.
    /// Every method builds its SQL, runs it on a fresh connection and fills a list or return value
    /// that the caller supplies.
    /// </summary>
    public class mdVendasItens
    {
        #region Classes

        /// <summary>
        /// Holds one row of the FiltraProdutos query; sqlite-net maps the result columns onto these
        /// properties by name. QUANTIDADE and TOTAL are not selected by that query, so they stay at
        /// zero in its results.
        /// </summary>
        public class ESTOQUE
        {
            public long ESTOQUE_ID { get; set; }
            public string CODIGO { get; set; }
            public string DESCRICAO { get; set; }
            public string CODIGO_BARRAS { get; set; }
            public int UNIDADE_ID_VENDA { get; set; }
            public string UNIDADE_VENDA { get; set; }
            public decimal COMISSAO { get; set; }
            public decimal COMISSAO_ADICIONAL { get; set; }
            public long CATEGORIA_ID { get; set; }
            public string CATEGORIA_DESCRICAO { get; set; }
            public bool IGNORAR_QUANTIDADE { get; set; }
            public decimal ESTOQUE_ATUAL { get; set; }
            public string PRECO_TIPO { get; set; }
            public decimal PRECO { get; set; }
            public decimal QUANTIDADE { get; set; }
            public decimal TOTAL { get; set; }
        }

        /// <summary>
        /// Holds the single aggregate row of PegaTotaisItens: summed quantity and summed net value
        /// of the sale's active items.
        /// </summary>
        public class TOTAIS_ITENS
        {
            public decimal QUANTIDADE { get; set; }
            public decimal VALOR_TOTAL_LIQUIDO { get; set; }
        }

        #endregion

        /// <summary>
        /// Defaults to 0 until FVendaID is set. It is inserted into SQL as the text of a long
        /// rather than as a parameter.
        /// </summary>
        long VendaID;

        public long FVendaID
        {
            set { VendaID = value; }
            get { return VendaID; }
        }

        public void FiltraProdutos(List<ESTOQUE> AlstTableEstoque, long ACategoriaID, string AConsulta, List<string> ATipoPreco)
        {
            StringBuilder lSql = new StringBuilder();
            List<object> lParametros = new List<object>();

            lSql.AppendLine(" SELECT e.ESTOQUE_ID,    ");
            lSql.AppendLine("        e.CODIGO_BARRAS, ");
            lSql.AppendLine("        e.CODIGO,        ");
            lSql.AppendLine("        e.DESCRICAO,     ");
            lSql.AppendLine("        e.UNIDADE_ID_VENDA,     ");
            lSql.AppendLine("        e.UNIDADE_VENDA,     ");
            lSql.AppendLine("        e.ESTOQUE_ATUAL, ");
            lSql.AppendLine("        e.CATEGORIA_ID,  ");
            lSql.AppendLine("        e.COMISSAO,  ");
            lSql.AppendLine("        e.COMISSAO_ADICIONAL,  ");
            lSql.AppendLine("        (ec.DESCRICAO) AS CATEGORIA_DESCRICAO, ");
            lSql.AppendLine("        e.IGNORAR_QUANTIDADE, ");
            lSql.AppendLine("        (etp.DESCRICAO) AS PRECO_TIPO, ");
            // The two placeholders both receive the current time. If now falls between
            // DATA_INI_PROMOCAO and DATA_FIM_PROMOCAO, both ends included, VR_PROMOCAO is used.
            // Otherwise VALOR is used, and a null promotion date makes the test fail, so VALOR is
            // used then as well.
            lSql.AppendLine("        (CASE WHEN (? >= etp.DATA_INI_PROMOCAO AND ? <= etp.DATA_FIM_PROMOCAO) THEN etp.VR_PROMOCAO ELSE etp.VALOR END) AS PRECO ");
            lSql.AppendLine(" FROM ESTOQUE e ");
            lSql.AppendLine("   LEFT JOIN ESTOQUE_CATEGORIAS ec  ON ec.CATEGORIA_ID = e.CATEGORIA_ID ");
            lSql.AppendLine("   LEFT JOIN ESTOQUE_TABELA_PRECOS etp ON (etp.ESTOQUE_ID = e.ESTOQUE_ID) ");
            // This always-present condition lets every optional filter below begin with AND.
            lSql.AppendLine(" WHERE e.ESTOQUE_ID > 0 ");

            // Parameters bind to the ? marks by position, so these two date values must come first
            // to match the CASE. The search patterns added later match the two LIKE marks that
            // follow them in the text.
            lParametros.Add(_Utils.DateNowTimeSqlLite());
            lParametros.Add(_Utils.DateNowTimeSqlLite());

            // A category of 0 or less applies no category filter. This matches the "Todas" entry
            // with id 0 that FiltraCategorias adds.
            if (ACategoriaID > 0)
            {
                lSql.AppendLine(" AND e.CATEGORIA_ID = " + ACategoriaID.ToString());
            }

            // A null or empty AConsulta skips the text filter. Otherwise a row matches on the
            // description condition from GeraScriptPesquisaSql, or when the upper-cased code or
            // barcode contains the upper-cased search. For example, "ab" becomes the pattern
            // "%AB%".
            if (!string.IsNullOrEmpty(AConsulta))
            {
                lSql.AppendLine(" AND (                                                             ");
                lSql.AppendLine("        (" + _Utils.GeraScriptPesquisaSql("e.DESCRICAO", AConsulta));
                lSql.AppendLine("        ) OR ");
                lSql.AppendLine("        UPPER(e.CODIGO) LIKE ? OR     ");
                lSql.AppendLine("        UPPER(e.CODIGO_BARRAS) LIKE ? ");
                lSql.AppendLine("     )                                                                 ");

                lParametros.Add("%" + AConsulta.ToUpper() + "%");
                lParametros.Add("%" + AConsulta.ToUpper() + "%");
            }

            lSql.AppendLine(" ORDER BY e.DESCRICAO ");

            // The caller's list is the output, so any earlier contents are discarded even if the
            // query then throws.
            AlstTableEstoque.Clear();
            SQLiteConnection lDB = _DradaRexDB.ConectaBancoSqlite();

            foreach (ESTOQUE item in lDB.Query<ESTOQUE>(lSql.ToString(), lParametros.ToArray()))
            {
                if (ATipoPreco.Count > 0 && ATipoPreco.Exists(c => c == "TODOS" || c == item.PRECO_TIPO))
                {
                    ESTOQUE lTableResultado = new ESTOQUE
                    {
                        ESTOQUE_ID = item.ESTOQUE_ID,
                        CODIGO = item.CODIGO,
                        CODIGO_BARRAS = item.CODIGO_BARRAS,
                        DESCRICAO = item.DESCRICAO,
                        UNIDADE_ID_VENDA = item.UNIDADE_ID_VENDA,
                        UNIDADE_VENDA = item.UNIDADE_VENDA,
                        COMISSAO = item.COMISSAO,
                        COMISSAO_ADICIONAL = item.COMISSAO_ADICIONAL,
                        CATEGORIA_ID = item.CATEGORIA_ID,
                        CATEGORIA_DESCRICAO = item.CATEGORIA_DESCRICAO,
                        IGNORAR_QUANTIDADE = item.IGNORAR_QUANTIDADE,
                        PRECO_TIPO = item.PRECO_TIPO,
                        PRECO = item.PRECO,
                        ESTOQUE_ATUAL = item.ESTOQUE_ATUAL,
                    };

                    AlstTableEstoque.Add(lTableResultado);
                }
            }

            // This is reached only when the query and the loop finish without an exception.
            _DradaRexDB.DesconectaBancoSqLite(lDB);
        }

        /// <summary>
        /// Replaces the contents of AlstTableCategorias with a leading "Todas" entry followed by
        /// every stored category, ordered by description.
        /// </summary>
        public void FiltraCategorias(List<_DradaRexDBTables.ESTOQUE_CATEGORIAS> AlstTableCategorias)
        {
            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine(" SELECT ec.CATEGORIA_ID, ");
            lSql.AppendLine("        (ec.DESCRICAO) AS DESCRICAO ");
            lSql.AppendLine(" FROM   ESTOQUE_CATEGORIAS ec  ");
            lSql.AppendLine(" ORDER BY ec.DESCRICAO ");

            SQLiteConnection lDB = _DradaRexDB.ConectaBancoSqlite();
            List<_DradaRexDBTables.ESTOQUE_CATEGORIAS> lTableCategorias = lDB.Query<_DradaRexDBTables.ESTOQUE_CATEGORIAS>(lSql.ToString());

            AlstTableCategorias.Clear();

            // Id 0 is what FiltraProdutos treats as "no category filter", so picking this entry
            // lists every product.
            AlstTableCategorias.Add(new _DradaRexDBTables.ESTOQUE_CATEGORIAS
            {
                CATEGORIA_ID = 0,
                DESCRICAO = "Todas",
            });

            foreach (var item in lTableCategorias)
            {
                _DradaRexDBTables.ESTOQUE_CATEGORIAS dt = new _DradaRexDBTables.ESTOQUE_CATEGORIAS
                {
                    DESCRICAO = item.DESCRICAO,
                    CATEGORIA_ID = item.CATEGORIA_ID,
                };

                AlstTableCategorias.Add(dt);
            }

            _DradaRexDB.DesconectaBancoSqLite(lDB);
        }

        /// <summary>
        /// Replaces the contents of AlstTableItens with the items of sale VendaID that are not
        /// cancelled, ordered by VENDAS_ITENS_ID. A NULL CANCELADO counts as active, which matches
        /// the filter in PegaTotaisItens.
        /// </summary>
        public void FiltraItens(List<_DradaRexDBTables.VENDAS_ITENS> AlstTableItens)
        {
            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine(" SELECT                                     ");
            lSql.AppendLine("   VENDAS_ITENS_ID,                         ");
            lSql.AppendLine("   ESTOQUE_ID,                              ");
            lSql.AppendLine("   CODIGO,                                  ");
            lSql.AppendLine("   CODIGO_BARRAS,                           ");
            lSql.AppendLine("   DESCRICAO,                               ");
            lSql.AppendLine("   UNIDADE_ID_VENDA,                        ");
            lSql.AppendLine("   UNIDADE_VENDA,                           ");
            lSql.AppendLine("   IGNORAR_QUANTIDADE,                      ");
            lSql.AppendLine("   PRECO_TIPO,                              ");
            lSql.AppendLine("   QUANTIDADE,                              ");
            lSql.AppendLine("   VALOR_UNITARIO,                          ");
            lSql.AppendLine("   VALOR_DESCONTO,                          ");
            lSql.AppendLine("   VALOR_TOTAL_BRUTO,                       ");
            lSql.AppendLine("   VALOR_TOTAL_LIQUIDO,                     ");
            lSql.AppendLine("   OBS                                      ");
            lSql.AppendLine(" FROM VENDAS_ITENS vi                       ");
            lSql.AppendLine(" WHERE vi.VENDAS_ID = " + VendaID.ToString());
            lSql.AppendLine("   AND (CANCELADO = 0 OR CANCELADO IS NULL) ");
            lSql.AppendLine(" ORDER BY vi.VENDAS_ITENS_ID                ");


            SQLiteConnection lDB = _DradaRexDB.ConectaBancoSqlite();
            List<_DradaRexDBTables.VENDAS_ITENS> lTableItens = lDB.Query<_DradaRexDBTables.VENDAS_ITENS>(lSql.ToString());
            AlstTableItens.Clear();
            foreach (_DradaRexDBTables.VENDAS_ITENS item in lTableItens)
            {
                _DradaRexDBTables.VENDAS_ITENS dt = new _DradaRexDBTables.VENDAS_ITENS()
                {
                    VENDAS_ITENS_ID = item.VENDAS_ITENS_ID,
                    ESTOQUE_ID = item.ESTOQUE_ID,
                    CODIGO = item.CODIGO,
                    CODIGO_BARRAS = item.CODIGO_BARRAS,
                    DESCRICAO = item.DESCRICAO,
                    UNIDADE_ID_VENDA = item.UNIDADE_ID_VENDA,
                    UNIDADE_VENDA = item.UNIDADE_VENDA,
                    IGNORAR_QUANTIDADE = item.IGNORAR_QUANTIDADE,
                    PRECO_TIPO = item.PRECO_TIPO,
                    QUANTIDADE = item.QUANTIDADE,
                    VALOR_UNITARIO = item.VALOR_UNITARIO,
                    VALOR_DESCONTO = item.VALOR_DESCONTO,
                    VALOR_TOTAL_BRUTO = item.VALOR_TOTAL_BRUTO,
                    VALOR_TOTAL_LIQUIDO = item.VALOR_TOTAL_LIQUIDO,
                    OBS = item.OBS,
                };

                AlstTableItens.Add(dt);
            }

            _DradaRexDB.DesconectaBancoSqLite(lDB);
        }

        /// <summary>
        /// Inserts one item into sale VendaID and, unless AOrcamento is true, takes AQuantidade out
        /// of stock in the same transaction, so either both happen or neither does. The discount
        /// applies to the line, not per unit. For example, quantity 3 at 2.50 with 1.00 discount
        /// gives gross 7.50 and net 6.50.
        /// </summary>
        public bool InsereItem(ref string AMsgError, long AEstoqueID, string ACodigo, string ACodigoBarras, string ADescricao, int AUnidadeVendaID, string AUnidadeVenda, bool AIgnorarQuantidade,
                                   decimal AQuantidade, string ATipoPreco, decimal AValorUnitario, decimal AValorDesconto, decimal AComissao, decimal AComissaoAdicional, string AObs, bool AOrcamento = false)
        {
            SQLiteConnection lDB = _DradaRexDB.ConectaBancoSqlite();

            try
            {
                lDB.BeginTransaction();

                _DradaRexDBTables.VENDAS_ITENS dt = new _DradaRexDBTables.VENDAS_ITENS();
                dt.VENDAS_ID = VendaID;
                // The timestamp comes from the device clock at the moment of insertion.
                dt.DATA_HORA = DateTime.Now;
                dt.ESTOQUE_ID = AEstoqueID;
                dt.CODIGO = ACodigo;
                dt.CODIGO_BARRAS = ACodigoBarras;
                dt.DESCRICAO = ADescricao;
                dt.UNIDADE_ID_VENDA = AUnidadeVendaID;
                dt.UNIDADE_VENDA = AUnidadeVenda;
                dt.IGNORAR_QUANTIDADE = AIgnorarQuantidade;
                dt.QUANTIDADE = AQuantidade;
                dt.PRECO_TIPO = ATipoPreco;
                dt.VALOR_UNITARIO = AValorUnitario;
                dt.VALOR_DESCONTO = AValorDesconto;
                dt.VALOR_TOTAL_BRUTO = AQuantidade * AValorUnitario;
                dt.VALOR_TOTAL_LIQUIDO = AQuantidade * AValorUnitario - AValorDesconto;
                dt.PERCENT_COMISSAO_PRODUTO = AComissao;
                dt.PERCENT_COMISSAO_ADICIONAL = AComissaoAdicional;
                dt.OBS = AObs;
                dt.CANCELADO = false;
                // The account and NF ids are copied from the global mobile configuration as they
                // stand when the item is added.
                dt.CONTA_EST_ID = _PropriedadesGlobais.ConfigMobile.FContaEstID;
                dt.NF_ID = _PropriedadesGlobais.ConfigMobile.FNF_ID;

                lDB.Insert(dt);

                if (!AOrcamento)
                {
                    // This runs on the same connection and inside the open transaction, so a stock
                    // failure rolls back the item insert too.
                    _Utils.AlteraQuantidadeEmEstoque(lDB, AEstoqueID, AQuantidade, _Utils.OperacaoEstoque.Menos);
                }

                lDB.Commit();
                _DradaRexDB.DesconectaBancoSqLite(lDB);

                return true;
            }
            catch (Exception e)
            {
                // Rollback has its own try block so that a failure there does not replace the
                // original error reported in AMsgError.
                try
                {
                    lDB.Rollback();
                }
                catch { }

                AMsgError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Rewrites an item's unit price, quantity, discount and note, and recomputes gross and net
        /// in SQL with the same formula InsereItem uses. Unless AOrcamento is true, it moves only
        /// the change in quantity into or out of stock. AQuantidadeOriginal must be the quantity
        /// stored before this call, or the stock will drift.
        /// </summary>
        public bool AtualizaQuantidadeItem(ref string AMsgError, long AVendasItenID, long AEstoqueID, decimal AValorUnitario, decimal AQuantidadeOriginal, decimal AQuantidadeVendida, decimal AValorDesconto, string AObservacao, bool AOrcamento)
        {
            SQLiteConnection lDB = _DradaRexDB.ConectaBancoSqlite();

            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine(" UPDATE VENDAS_ITENS SET VALOR_UNITARIO = ?, ");
            lSql.AppendLine("   QUANTIDADE = ?, ");
            lSql.AppendLine("   VALOR_TOTAL_BRUTO = (? * ?), ");
            lSql.AppendLine("   VALOR_TOTAL_LIQUIDO = (? * ?) - ?, ");
            lSql.AppendLine("   VALOR_DESCONTO = ?, ");
            lSql.AppendLine("   OBS = ? ");
            lSql.AppendLine(" WHERE VENDAS_ITENS_ID = ?");

            try
            {
                lDB.BeginTransaction();
                // The values follow the ? order: unit price, quantity, then quantity and unit
                // price for gross, quantity, unit price and discount for net, then discount, note
                // and item id.
                lDB.CreateCommand(lSql.ToString(),
                                     _Utils.FormataDecimalToParametroSqLite(AValorUnitario),
                                     _Utils.FormataDecimalToParametroSqLite(AQuantidadeVendida),
                                     _Utils.FormataDecimalToParametroSqLite(AQuantidadeVendida),
                                     _Utils.FormataDecimalToParametroSqLite(AValorUnitario),
                                     _Utils.FormataDecimalToParametroSqLite(AQuantidadeVendida),
                                     _Utils.FormataDecimalToParametroSqLite(AValorUnitario),
                                     _Utils.FormataDecimalToParametroSqLite(AValorDesconto),
                                     _Utils.FormataDecimalToParametroSqLite(AValorDesconto),
                                     AObservacao,
                                     AVendasItenID.ToString()).ExecuteNonQuery();
                decimal lQuantidade = 0;
                _Utils.OperacaoEstoque lOperacao;
                // Quantity going from 5 to 8 takes 3 more out of stock (Menos). Going from 5 to 2
                // returns 3 (Mais). An unchanged quantity gives a Mais of 0.
                if (AQuantidadeVendida > AQuantidadeOriginal)
                {
                    lQuantidade = AQuantidadeVendida - AQuantidadeOriginal;
                    lOperacao = _Utils.OperacaoEstoque.Menos;
                }
                else
                {
                    lQuantidade = AQuantidadeOriginal - AQuantidadeVendida;
                    lOperacao = _Utils.OperacaoEstoque.Mais;
                }

                if (!AOrcamento)
                {
                    _Utils.AlteraQuantidadeEmEstoque(lDB, AEstoqueID, lQuantidade, lOperacao);
                }

                lDB.Commit();
                _DradaRexDB.DesconectaBancoSqLite(lDB);

                return true;
            }
            catch (Exception e)
            {
                try
                {
                    lDB.Rollback();
                }
                catch { }

                AMsgError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Marks the item as cancelled instead of deleting it, so FiltraItens and PegaTotaisItens
        /// stop counting it. Unless AOrcamento is true, it returns AQuantidade to stock, and the
        /// caller must pass the item's current quantity. VendaID is not used here, only the item
        /// id.
        /// </summary>
        public bool CancelaItem(ref string AMsgError, bool AOrcamento, long AVendasItemID, long AEstoqueID, decimal AQuantidade)
        {
            SQLiteConnection lDB = _DradaRexDB.ConectaBancoSqlite();

            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine(" UPDATE VENDAS_ITENS SET CANCELADO = 1 ");
            lSql.AppendLine(" WHERE VENDAS_ITENS_ID = ?             ");

            try
            {
                lDB.BeginTransaction();
                lDB.CreateCommand(lSql.ToString(), AVendasItemID.ToString()).ExecuteNonQuery();

                if (!AOrcamento)
                {
                    _Utils.AlteraQuantidadeEmEstoque(lDB, AEstoqueID, AQuantidade, _Utils.OperacaoEstoque.Mais);
                }

                lDB.Commit();
                _DradaRexDB.DesconectaBancoSqLite(lDB);

                return true;
            }
            catch (Exception e)
            {
                try
                {
                    lDB.Rollback();
                }
                catch { }

                AMsgError = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Sums quantity and net value of the active items of sale VendaID. The loop copies the
        /// aggregate row into a new object; if no row comes back, both totals keep their default of
        /// zero.
        /// </summary>
        public TOTAIS_ITENS PegaTotaisItens()
        {
            SQLiteConnection lDB = _DradaRexDB.ConectaBancoSqlite();

            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine(" SELECT SUM(vi.QUANTIDADE) AS QUANTIDADE, ");
            lSql.AppendLine("        SUM(vi.VALOR_TOTAL_LIQUIDO) AS VALOR_TOTAL_LIQUIDO ");
            lSql.AppendLine(" FROM VENDAS_ITENS vi ");
            lSql.AppendLine(" WHERE VENDAS_ID = " + VendaID.ToString());
            lSql.AppendLine("  AND (CANCELADO = 0 OR CANCELADO IS NULL ) ");

            List<TOTAIS_ITENS> lTableTotaisItem = lDB.Query<TOTAIS_ITENS>(lSql.ToString());
            _DradaRexDB.DesconectaBancoSqLite(lDB);

            TOTAIS_ITENS lTableResultado = new TOTAIS_ITENS();

            foreach (TOTAIS_ITENS item in lTableTotaisItem)
            {
                lTableResultado.QUANTIDADE = item.QUANTIDADE;
                lTableResultado.VALOR_TOTAL_LIQUIDO = item.VALOR_TOTAL_LIQUIDO;
            }

            return lTableResultado;
        }

        public bool BuscaProdutoCodigoBarra(string ACodigoBarras, ref string AMsgError, ref _DradaRexDBTables.ESTOQUE AProduto, List<string> ATipoPreco)
        {
            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine(" SELECT e.ESTOQUE_ID,    ");
            lSql.AppendLine("        e.CODIGO_BARRAS, ");
            lSql.AppendLine("        e.CODIGO,        ");
            lSql.AppendLine("        e.DESCRICAO,     ");
            lSql.AppendLine("        e.UNIDADE_ID_VENDA,     ");
            lSql.AppendLine("        e.UNIDADE_VENDA,     ");
            lSql.AppendLine("        e.IGNORAR_QUANTIDADE, ");
            lSql.AppendLine("        (etp.DESCRICAO) AS PRECO_TIPO, ");
            lSql.AppendLine("        (CASE WHEN (? >= etp.DATA_INI_PROMOCAO AND ? <= etp.DATA_FIM_PROMOCAO) THEN etp.VR_PROMOCAO ELSE etp.VALOR END) AS PRECO ");
            lSql.AppendLine(" FROM ESTOQUE e ");
            lSql.AppendLine("   LEFT JOIN ESTOQUE_TABELA_PRECOS etp ON (etp.ESTOQUE_ID = e.ESTOQUE_ID) ");
            lSql.AppendLine(" WHERE e.CODIGO_BARRAS = ?");

            try
            {
                AMsgError = string.Empty;
                SQLiteConnection lDB = _DradaRexDB.ConectaBancoSqlite();
                // The two date values fill the promotion placeholders and the barcode fills the
                // WHERE mark, in that order.
                List<_DradaRexDBTables.ESTOQUE> lTable = lDB.Query<_DradaRexDBTables.ESTOQUE>(lSql.ToString(), _Utils.DateNowTimeSqlLite(), _Utils.DateNowTimeSqlLite(), ACodigoBarras);
                _DradaRexDB.DesconectaBancoSqLite(lDB);

                if (lTable.Count > 0)
                {
                    if (ATipoPreco.Count > 0)
                    {
                        foreach (var item in lTable)
                        {
                            // When several rows match, the last one wins.
                            if (ATipoPreco.Exists(c => c == item.PRECO_TIPO))
                            {
                                AProduto = item;
                            }
                        }
                    }

                    return true;
                }
                else
                {
                    // This message includes the barcode that was searched so the caller can show
                    // it as is.
                    AMsgError = "Produto não encontrado: " + ACodigoBarras;
                    return false;
                }
            }
            catch (Exception e)
            {
                // This also covers connection and query failures; AMsgError was cleared at the
                // start, so it only carries text from this call.
                AMsgError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads the product's commission and additional commission from ESTOQUE, using the first
        /// matching row. Both are set to 0 when the id is not found, so the ref values are always
        /// overwritten.
        /// </summary>
        public void PegaDadosProduto(long AEstoqueID, ref decimal AComissao, ref decimal AComissaoAdicional)
        {
            SQLiteConnection lDB = _DradaRexDB.ConectaBancoSqlite();
            List<_DradaRexDBTables.ESTOQUE> lTableEstoque = lDB.Query<_DradaRexDBTables.ESTOQUE>("SELECT * FROM ESTOQUE e WHERE e.ESTOQUE_ID = " + AEstoqueID.ToString());
            _DradaRexDB.DesconectaBancoSqLite(lDB);

            if (lTableEstoque.Count > 0)
            {
                AComissao = lTableEstoque[0].COMISSAO;
                AComissaoAdicional = lTableEstoque[0].COMISSAO_ADICIONAL;
            }
            else
            {
                AComissao = 0;
                AComissaoAdicional = 0;
            }
        }

    }
}
