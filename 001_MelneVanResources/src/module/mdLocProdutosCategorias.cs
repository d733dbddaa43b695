/*
 * Searches the ESTOQUE_CATEGORIAS table by description and deletes a category by id in the local
 * SQLite database. FiltraCategorias refills a list the caller owns, so the caller keeps the same
 * list object, while ExcluiCategoria reports its outcome through a bool and a message string.
 */
using static MelneVan.Resources.module._DradaRexDBTables;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneVan.Resources.module
{
    /// <summary>
    /// Lists and deletes categories in the local SQLite database. Each call opens its own
    /// connection through _DradaRexDB.
    /// </summary>
    public class mdLocProdutosCategorias
    {
        //-------------------------------
        //-------- CATEGORIAS
        //-------------------------------
        public void FiltraCategorias(List<ESTOQUE_CATEGORIAS> AlstTableCategorias, string ATextoPesquisa)
        {
            // The list is emptied first, so a search that matches nothing leaves the caller with
            // an empty list, not the previous results.
            AlstTableCategorias.Clear();

            SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();

            TableQuery<ESTOQUE_CATEGORIAS> queryCategorias = SqlCon.Table<ESTOQUE_CATEGORIAS>().Where
            (
                c => c.DESCRICAO.ToUpper().Contains(ATextoPesquisa.ToUpper())
            )
            .OrderBy(c => c.DESCRICAO);

            List<ESTOQUE_CATEGORIAS> lstCategorias = queryCategorias.ToList();

            foreach (ESTOQUE_CATEGORIAS vCategoria in lstCategorias)
            {
                // Only CATEGORIA_ID and DESCRICAO are copied; every other property of the new
                // object keeps its default value.
                ESTOQUE_CATEGORIAS tabela = new ESTOQUE_CATEGORIAS();

                tabela.CATEGORIA_ID = vCategoria.CATEGORIA_ID;
                tabela.DESCRICAO = vCategoria.DESCRICAO;                

                AlstTableCategorias.Add(tabela);
            }

            _DradaRexDB.DesconectaBancoSqLite(SqlCon);
        }

        public bool ExcluiCategoria(long ACategoriaID, ref string AMsg)
        {
            try
            {
                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
                // The row is deleted by its primary key; an id with no matching row still ends in
                // the success message.
                SqlCon.Delete<ESTOQUE_CATEGORIAS>(ACategoriaID);

                AMsg = "Categoria excluída";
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
