/*
 * Fills a caller-supplied list with cities from the local CIDADES table, filtered by name when
 * search text is given; null or empty text lists every city.
 */
using System.Collections.Generic;
using System.Text;
using static MelneVan.Resources.module._DradaRexDBTables;
using static MelneVan._PropriedadesGlobais;

namespace MelneVan.Resources.module
{
    public class mdLocCidades
    {
        public void FiltraCidades(List<_DradaRexDBTables.CIDADES> AlstTableCidades, string ATextoPesquisa)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine(" SELECT * ");
            Comando.AppendLine(" FROM CIDADES c ");
            if (!string.IsNullOrEmpty(ATextoPesquisa))
            {
                // The WHERE clause is whatever _Utils.GeraScriptPesquisaSql builds for column
                // c.NOME and the search text.
                Comando.AppendLine("WHERE " + _Utils.GeraScriptPesquisaSql("c.NOME", ATextoPesquisa));
            }
            // The caller's list is cleared before the query, so afterwards it holds only this
            // search's results.
            AlstTableCidades.Clear();

            var conn = _DradaRexDB.ConectaBancoSqlite();

            // Pego o cadastro de Cidades
            List<_DradaRexDBTables.CIDADES> vSqlListCidades = conn.Query<_DradaRexDBTables.CIDADES>(Comando.ToString());
            foreach (_DradaRexDBTables.CIDADES vSqlCidades in vSqlListCidades)
            {
                // Each row is copied into a new CIDADES object that carries only CIDADE_ID, NOME
                // and UF.
                _DradaRexDBTables.CIDADES vTableCidades = new _DradaRexDBTables.CIDADES();
                vTableCidades.CIDADE_ID = vSqlCidades.CIDADE_ID;
                vTableCidades.NOME = vSqlCidades.NOME;
                vTableCidades.UF = vSqlCidades.UF;
                AlstTableCidades.Add(vTableCidades);
            }
        }
    }
}
