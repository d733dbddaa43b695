/*
 * Searches USUARIOS by name, sorted by name, and deletes a user by id in the local SQLite
 * database. Results go into a list the caller supplies, and deletion reports through a bool plus a
 * message string.
 */
using static MelneVan.Resources.module._DradaRexDBTables;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneVan.Resources.module
{
    public class mdLocUsuarios
    {
        //=====================================
        //-------------- USUARIOS -------------
        //=====================================
        public void FiltraUsuarios(List<USUARIOS> AlstTableUsuarios, string ATextoPesquisa)
        {
            AlstTableUsuarios.Clear();

            SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();

            TableQuery<USUARIOS> queryUsuarios = SqlCon.Table<USUARIOS>().Where
            (
                c => c.NOME.ToUpper().Contains(ATextoPesquisa.ToUpper())
            )
            .OrderBy(c => c.NOME);

            List<USUARIOS> lstUsuarios = queryUsuarios.ToList();

            foreach (USUARIOS AUsuario in lstUsuarios)
            {
                USUARIOS tabela = new USUARIOS();

                tabela.USUARIO_ID = AUsuario.USUARIO_ID;
                tabela.NIVEL_USUARIO = AUsuario.NIVEL_USUARIO;
                tabela.NOME = AUsuario.NOME;
                // When _Utils.RetornaNumeros(CELULAR) is non-empty, CELULAR is placed in FONE;
                // otherwise the stored FONE is kept. CELULAR itself is not copied.
                tabela.FONE = !String.IsNullOrEmpty(_Utils.RetornaNumeros(AUsuario.CELULAR)) ? AUsuario.CELULAR : AUsuario.FONE;
                tabela.COMISSAO = AUsuario.COMISSAO;

                AlstTableUsuarios.Add(tabela);
            }
        }
        
        public bool ExcluiUsuario(long AUsuarioID, ref string AMsg)
        {
            try
            {
                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
                SqlCon.Delete<USUARIOS>(AUsuarioID);

                // On success AMsg is set to an empty string, so callers must rely on the return
                // value for the outcome.
                AMsg = "";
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
