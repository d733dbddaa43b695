/*
 * Looks up one product's maximum discount in the local ESTOQUE table, returning 0 when the ID
 * matches no row.
 */
namespace MelneVan.Resources.module
{
    public class mdVendasItensQuantidadeFragment
    {
        public decimal PegaDescontoMaximoProduto(long AEstoqueID)
        {
            var lConn = _DradaRexDB.ConectaBancoSqlite();
            var lList = lConn.Query<_DradaRexDBTables.ESTOQUE>("SELECT * FROM ESTOQUE e WHERE e.ESTOQUE_ID = " + AEstoqueID.ToString());
            _DradaRexDB.DesconectaBancoSqLite(lConn);
            // Query has already returned a materialised list, so the connection can be released
            // before the result is read.
            if (lList.Count > 0)
            {
                return lList[0].DESCONTO_MAXIMO;
            }
            return 0;
        }
    }
}
