/*
 * Returns the service orders in the local ORDEM_SERVICO table assigned to the logged-in user,
 * matching TECNICO_ID against Login.UsuarioID.
 */
using System.Collections.Generic;
using System.Linq;
using static MelneVan.Resources.module._DradaRexDBTables;
using static MelneVan._PropriedadesGlobais;

namespace MelneVan.Resources.module
{
    public class mdLocOS
    {
        public List<ORDEM_SERVICO> FiltraOrdensDeServico(string ATextoPesquisa)
        {
            List<ORDEM_SERVICO> tblTableOrdensDeServico = new List<ORDEM_SERVICO>();

            var conn = _DradaRexDB.ConectaBancoSqlite();

            // Login.UsuarioID is read at call time, and sqlite-net runs the filter as a SQL WHERE
            // clause.
            tblTableOrdensDeServico = conn.Table<ORDEM_SERVICO>().Where(c => c.TECNICO_ID == Login.UsuarioID).ToList();

            _DradaRexDB.DesconectaBancoSqLite(conn); 
            return tblTableOrdensDeServico;

        }
    }
}
