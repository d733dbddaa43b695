/*
 * Returns every ORDEM_SERVICO_PROTOCOLOS row linked to one service order by OS_ID, using a
 * connection opened and closed per call.
 */
using System.Collections.Generic;
using System.Linq;
using static MelneVan.Resources.module._DradaRexDBTables;


namespace MelneVan.Resources.module
{
    public class mdLocOSProtocolos
    {
        public List<ORDEM_SERVICO_PROTOCOLOS> FiltraOrdensDeServicoProtocolos(long AOSId)
        {
            List<ORDEM_SERVICO_PROTOCOLOS> tblTableOrdensDeServicoProtocolos = new List<ORDEM_SERVICO_PROTOCOLOS>();

            var conn = _DradaRexDB.ConectaBancoSqlite();

            // An OS ID with no protocols yields an empty list, not null.
            tblTableOrdensDeServicoProtocolos = conn.Table<ORDEM_SERVICO_PROTOCOLOS>().Where(c => c.OS_ID == AOSId).ToList();

            _DradaRexDB.DesconectaBancoSqLite(conn);

            return tblTableOrdensDeServicoProtocolos;

        }

    }
}
