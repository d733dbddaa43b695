/*
 * Looks up client-related records in the local SQLite database: a city's name and state code by
 * its ID, and whether a CPF or CNPJ already belongs to a client other than the one being edited.
 * Each method builds its SQL text, opens a connection through _DradaRexDB.ConectaBancoSqlite, runs
 * the query, copies the first row's fields into the caller's ref parameters and closes the
 * connection with DesconectaBancoSqLite. No state is kept between calls, so the methods can be
 * called in any order.
 */
using System.Collections.Generic;
using System.Text;
using static MelneVan.Resources.module._DradaRexDBTables;

namespace MelneVan.Resources.module
{
    public class mdCadClientes
    {
        public void FiltraCidade(long ACidadeID, ref string ACidadeNome, ref string ACidadeUF)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine("SELECT *       ");
            Comando.AppendLine("FROM CIDADES c ");
            // The ID is appended as text rather than bound as a parameter; a long's ToString
            // yields only digits and an optional minus sign.
            Comando.AppendLine("WHERE CIDADE_ID = " + ACidadeID.ToString());
           
            // Both outputs are cleared first, so when no city matches, the caller receives empty
            // strings rather than its previous values.
            ACidadeNome = string.Empty;
            ACidadeUF = string.Empty;

            var conn = _DradaRexDB.ConectaBancoSqlite();

            // Pego o cadastro de Configurações
            System.Collections.Generic.List<CIDADES> vSqliteItem = conn.Query<CIDADES>(Comando.ToString());
            // Only the first returned row is read.
            if (vSqliteItem.Count > 0)
            {
                ACidadeNome = vSqliteItem[0].NOME;
                ACidadeUF = vSqliteItem[0].UF;
            }
            
            _DradaRexDB.DesconectaBancoSqLite(conn);   
        }

        public bool CPFCadastrado(ref string AVendedorPreferencial, string ACPF, long AClienteAtualID = 0)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine("SELECT c.CLIENTE_ID,                 ");
            Comando.AppendLine("       c.VENDEDOR_PREFERENCIAL_ID,   ");
            Comando.AppendLine("       c.VENDEDOR_PREFERENCIAL_NOME  ");
            Comando.AppendLine("FROM CLIENTES c                      ");
            // Punctuation is stripped from the stored value before comparing, so a stored
            // "123.456.789-09" is compared as "12345678909" against the bound parameter, which is
            // ACPF after _Utils.RetornaNumeros.
            Comando.AppendLine("WHERE REPLACE(REPLACE(REPLACE(c.CPF, '.', ''), '-', ''), '/', '') = ?");
            // Skips the client being edited, so saving an existing client does not report its own
            // CPF as a duplicate; with the default 0, only a row whose CLIENTE_ID is 0 is skipped.
            Comando.AppendLine("  AND c.CLIENTE_ID <> " + AClienteAtualID.ToString());

            var conn = _DradaRexDB.ConectaBancoSqlite();
            // The finally block closes the connection on both return paths and also when the query
            // throws.
            try
            {
                // Pego o cadastro de Configurações
                System.Collections.Generic.List<CLIENTES> vSqliteItem = conn.Query<CLIENTES>(Comando.ToString(), _Utils.RetornaNumeros(ACPF));
                if (vSqliteItem.Count > 0)
                {
                    // Hands back the preferred seller name of the first matching client so the
                    // caller can show who already holds that document.
                    AVendedorPreferencial = vSqliteItem[0].VENDEDOR_PREFERENCIAL_NOME;
                    return true;
                }
                else
                {
                    AVendedorPreferencial = string.Empty;
                    return false;
                }
            }
            finally
            {
                _DradaRexDB.DesconectaBancoSqLite(conn);
            }
        }

        public bool CNPJCadastrado(ref string AVendedorPreferencial, string ACNPJ, long AClienteAtualID = 0)
        {
            StringBuilder Comando = new StringBuilder();
            Comando.AppendLine("SELECT c.CLIENTE_ID,                 ");
            Comando.AppendLine("       c.VENDEDOR_PREFERENCIAL_ID,   ");
            Comando.AppendLine("       c.VENDEDOR_PREFERENCIAL_NOME  ");
            Comando.AppendLine("FROM CLIENTES c      ");
            // Uses the same normalization as the CPF check but on the CNPJ column, so a stored
            // "12.345.678/0001-95" is compared as "12345678000195".
            Comando.AppendLine("WHERE REPLACE(REPLACE(REPLACE(c.CNPJ, '.', ''), '-', ''), '/', '') = ?");
            Comando.AppendLine("  AND c.CLIENTE_ID <> " + AClienteAtualID.ToString());

            var conn = _DradaRexDB.ConectaBancoSqlite();
            try
            {
                // Pego o cadastro de Configurações
                System.Collections.Generic.List<CLIENTES> vSqliteItem = conn.Query<CLIENTES>(Comando.ToString(), _Utils.RetornaNumeros(ACNPJ));
                if (vSqliteItem.Count > 0)
                {
                    AVendedorPreferencial = vSqliteItem[0].VENDEDOR_PREFERENCIAL_NOME;
                    return true;
                }
                else
                {
                    AVendedorPreferencial = string.Empty;
                    return false;
                }
            }
            finally
            {
                _DradaRexDB.DesconectaBancoSqLite(conn);
            }
        }
    }
}
