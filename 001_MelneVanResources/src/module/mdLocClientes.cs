/*
 * Searches the local CLIENTES table and fills a list owned by the caller, and deletes a client by
 * ID. FiltraClientes builds its SQL as text. It adds a block of OR conditions for the search text
 * and, when ConfigMobile enables preferred salespeople, a restriction by the logged-in user.
 */
using Android.Content;
using SQLite;
using System;
using System.Collections.Generic;
using System.Text;

namespace MelneVan.Resources.module
{
    public class mdLocClientes
    {
        public void FiltraClientes(List<_DradaRexDBTables.CLIENTES> AlstTableClientes, string ATextoPesquisa)
        {
            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine(" SELECT *        ");
            lSql.AppendLine(" FROM CLIENTES c ");
            lSql.AppendLine(" WHERE c.CLIENTE_ID > 0 ");

            // An empty or null search skips the block and lists every client with a positive ID,
            // subject only to the salesperson rule.
            if (!string.IsNullOrEmpty(ATextoPesquisa))
            {
                lSql.AppendLine(" AND ( ");
                lSql.AppendLine(_Utils.GeraScriptPesquisaSql("c.NOME_RAZAO", ATextoPesquisa));
                lSql.AppendLine(" OR " + _Utils.GeraScriptPesquisaSql("c.CIDADE", ATextoPesquisa));
                // The document matches only when the search text yields digits through
                // RetornaNumeros; a purely alphabetic search checks just name and city.
                if (_Utils.RetornaNumeros(ATextoPesquisa) != string.Empty)
                {
                    // Dots, dashes and slashes are removed from the stored CPF and CNPJ, so
                    // formatted values still contain the searched digit run. The digits are
                    // written into the SQL text rather than bound as parameters.
                    lSql.AppendLine("        OR REPLACE(REPLACE(REPLACE(c.CPF, '.', ''), '-', ''), '/', '') LIKE '%" + _Utils.RetornaNumeros(ATextoPesquisa) + "%'");
                    lSql.AppendLine("        OR REPLACE(REPLACE(REPLACE(c.CNPJ, '.', ''), '-', ''), '/', '') LIKE '%" + _Utils.RetornaNumeros(ATextoPesquisa) + "%'");
                    // Phone numbers also lose parentheses and 'x' before matching, so a stored
                    // "(11) 1234-5678" is compared as "1112345678".
                    lSql.AppendLine("        OR REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(c.FONE, '.', ''), '-', ''), '/', ''), '(', ''), ')', ''), 'x', '') LIKE '%" + _Utils.RetornaNumeros(ATextoPesquisa) + "%'");
                    lSql.AppendLine("        OR REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(c.CELULAR, '.', ''), '-', ''), '/', ''), '(', ''), ')', ''), 'x', '') LIKE '%" + _Utils.RetornaNumeros(ATextoPesquisa) + "%'");
                }
                
                lSql.AppendLine(" )");
            }

            // Limits the results to clients whose preferred salesperson is the logged-in user, or
            // who have none (0).
            if (_PropriedadesGlobais.ConfigMobile.FUsaVendedorPreferencial)
            {
                lSql.AppendLine(" AND (c.VENDEDOR_PREFERENCIAL_ID = " + _PropriedadesGlobais.Login.UsuarioID.ToString() + " OR c.VENDEDOR_PREFERENCIAL_ID = 0) ");
            }

            // The caller's list is emptied and refilled, so any reference the caller holds sees
            // the new results.
            AlstTableClientes.Clear();
            var lConn = _DradaRexDB.ConectaBancoSqlite();
            foreach (var item in lConn.Query<_DradaRexDBTables.CLIENTES>(lSql.ToString()))
            {
                // FONE in the result is replaced by CELULAR whenever the mobile number contains
                // digits, so the list shows the mobile number first and the landline otherwise.
                var lCliente = new _DradaRexDBTables.CLIENTES()
                {
                    CLIENTE_ID = item.CLIENTE_ID,
                    NOME_RAZAO = item.NOME_RAZAO,
                    FANTASIA = item.FANTASIA,
                    CNPJ = item.CNPJ,
                    CPF = item.CPF,
                    TIPO_PRECO = item.TIPO_PRECO,
                    FONE = !string.IsNullOrEmpty(_Utils.RetornaNumeros(item.CELULAR)) ? item.CELULAR : item.FONE,
                    CELULAR = item.CELULAR,
                    RG = item.RG,
                    IE = item.IE,
                    ENDERECO = item.ENDERECO,
                    NUMERO = item.NUMERO,
                    BAIRRO = item.BAIRRO,
                    CIDADE_ID = item.CIDADE_ID,
                    CIDADE = item.CIDADE,
                    CIDADE_UF = item.CIDADE_UF,
                    CEP = item.CEP,
                    VR_LIMITE = item.VR_LIMITE,
                    BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR = item.BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR,
                    BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS = item.BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS,
                    EMAIL = item.EMAIL,
                    DATA_CADASTRO = item.DATA_CADASTRO,
                    COMPLEMENTO = item.COMPLEMENTO,
                    FORMA_PAG_IDS = item.FORMA_PAG_IDS,
                    VENDEDOR_PREFERENCIAL_ID = item.VENDEDOR_PREFERENCIAL_ID,
                    VENDEDOR_PREFERENCIAL_NOME = item.VENDEDOR_PREFERENCIAL_NOME
                };
                AlstTableClientes.Add(lCliente);
            };
        }

        /// <summary>
        /// Deletes by primary key. It returns true with a confirmation message, or false with the
        /// exception text in AMsg.
        /// </summary>
        public bool ExcluiCliente(long AClienteID, ref string AMsg)
        {
            try
            {
                var lConn = _DradaRexDB.ConectaBancoSqlite();
                lConn.Delete<_DradaRexDBTables.CLIENTES>(AClienteID);

                AMsg = "Cliente Excluido";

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
