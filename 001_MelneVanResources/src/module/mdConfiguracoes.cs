/*
 * Loads the app's configuration from the local SQLite database into the static properties of
 * _PropriedadesGlobais, and writes the server settings back. FiltraConfiguracoes reads one
 * CONFIGURACOES row and copies the server addresses and last-access mode. It then calls
 * FiltraConfigModoTrabalhoMobile, which finds the MOBILES row for the device serial number in
 * FSerieDispositivo and copies its company and sales rules into ConfigMobile, or fills defaults
 * when no row matches. SalvaConfiguracao and SalvaTipoUltimoAcesso pick the row to update through
 * PegaConfiguracaoID. Each method opens its own connection through _DradaRexDB and releases it
 * with DesconectaBancoSqLite on the normal path.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static MelneVan._PropriedadesGlobais;

namespace MelneVan.Resources.module
{
    public class mdConfiguracoes
    {

        public void FiltraConfiguracoes()
        {
            var lConn = _DradaRexDB.ConectaBancoSqlite();
            // CreateTable makes sure the table exists before it is queried, so a fresh database
            // returns no row instead of failing on a missing table.
            lConn.CreateTable<_DradaRexDBTables.CONFIGURACOES>();

            TableQuery<_DradaRexDBTables.CONFIGURACOES> lTable = lConn.Table<_DradaRexDBTables.CONFIGURACOES>();
            // No ordering is applied, so if several rows have a positive ID, SQLite decides which
            // one is returned.
            var lTableConfig = lTable.Where(c => c.CONFIGURACOES_ID > 0).FirstOrDefault();
            if (lTableConfig != null)
            {
                _PropriedadesGlobais.Configuracoes.FConfigServidorWebApi = lTableConfig.SERVIDOR_WEB_API;
                _PropriedadesGlobais.Configuracoes.FConfigServidorWebApiLocal = lTableConfig.SERVIDOR_WEB_API_LOCAL;
                // The stored text is compared with the enum name. "Externo" gives Externo, and any
                // other value, including null or empty, falls back to Local.
                _PropriedadesGlobais.Configuracoes.FConfigServidorWebApiUltimoAcesso = lTableConfig.SERVIDOR_ULTIMO_ACESSO == _PropriedadesGlobais.Configuracoes.UltimoAcesso.Externo.ToString() ? _PropriedadesGlobais.Configuracoes.UltimoAcesso.Externo : _PropriedadesGlobais.Configuracoes.UltimoAcesso.Local;
            }
            else
            {
                // Only this branch clears FServidorWebApi; when a row is found, that property
                // keeps its previous value.
                _PropriedadesGlobais.Configuracoes.FServidorWebApi = string.Empty;
                _PropriedadesGlobais.Configuracoes.FConfigServidorWebApi = string.Empty;
                _PropriedadesGlobais.Configuracoes.FConfigServidorWebApiLocal = string.Empty;
                _PropriedadesGlobais.Configuracoes.FConfigServidorWebApiUltimoAcesso = _PropriedadesGlobais.Configuracoes.UltimoAcesso.Local;
            }

            // This runs while this method's connection is still open, and the call opens a second
            // connection of its own.
            FiltraConfigModoTrabalhoMobile();

            _DradaRexDB.DesconectaBancoSqLite(lConn);
        }

        private void FiltraConfigModoTrabalhoMobile()
        {
            var lConn = _DradaRexDB.ConectaBancoSqlite();
            lConn.CreateTable<_DradaRexDBTables.MOBILES>();

            TableQuery<_DradaRexDBTables.MOBILES> lTable = lConn.Table<_DradaRexDBTables.MOBILES>();
            // The device's serial number selects its row; with no match, the else branch fills
            // defaults.
            var lMobile = lTable.Where(c => c.SERIE_DISPOSITIVO == _PropriedadesGlobais.FSerieDispositivo).FirstOrDefault();
            if (lMobile != null)
            {
                _PropriedadesGlobais.ConfigMobile.FContaEstID = lMobile.CONTA_EST_ID;
                _PropriedadesGlobais.ConfigMobile.FEmpresaID = lMobile.EMPRESA_ID;
                _PropriedadesGlobais.ConfigMobile.FEmpresaNome = lMobile.EMPRESA_NOME;
                _PropriedadesGlobais.ConfigMobile.FEmpresaFantasia = lMobile.EMPRESA_FANTASIA;
                _PropriedadesGlobais.ConfigMobile.FEmpresaCNPJ = lMobile.EMPRESA_CNPJ;
                _PropriedadesGlobais.ConfigMobile.FEmpresaEndereco = lMobile.EMPRESA_ENDERECO;
                _PropriedadesGlobais.ConfigMobile.FEmpresaNumero = lMobile.EMPRESA_NUMERO;
                _PropriedadesGlobais.ConfigMobile.FEmpresaBairro = lMobile.EMPRESA_BAIRRO;
                _PropriedadesGlobais.ConfigMobile.FEmpresaCep = lMobile.EMPRESA_CEP;
                _PropriedadesGlobais.ConfigMobile.FEmpresaComplemento = lMobile.EMPRESA_COMPLEMENTO;
                _PropriedadesGlobais.ConfigMobile.FEmpresaCidade = lMobile.EMPRESA_CIDADE;
                _PropriedadesGlobais.ConfigMobile.FEmpresaCidadeID = lMobile.EMPRESA_CIDADE_ID;
                _PropriedadesGlobais.ConfigMobile.FEmpresaCidadeUF = lMobile.EMPRESA_CIDADE_UF;
                _PropriedadesGlobais.ConfigMobile.FEmpresaTelefone = lMobile.EMPRESA_TELEFONE;
                _PropriedadesGlobais.ConfigMobile.FModoTrabalho = lMobile.MODO_TRABALHO;
                // The price types are stored as one ';'-separated text. "VAREJO; ATACADO" becomes
                // ["VAREJO", "ATACADO"] after trimming, and mdLocProdutos.FiltraProdutos matches
                // these entries against each price row's PRECO_TIPO.
                _PropriedadesGlobais.ConfigMobile.FTipoPreco = lMobile.TIPO_PRECO.Split(';').Select(s => s.Trim()).ToList();
                _PropriedadesGlobais.ConfigMobile.FClienteCidadeID = lMobile.CLIENTE_CIDADE_ID;
                _PropriedadesGlobais.ConfigMobile.FComprometerEstoque = lMobile.COMPROMETER_ESTOQUE;
                _PropriedadesGlobais.ConfigMobile.FComprometerEstoqueDias = lMobile.COMPROMETER_ESTOQUE_DIAS;
                _PropriedadesGlobais.ConfigMobile.FIndexAtivo = lMobile.INDEX_ATIVO;
                _PropriedadesGlobais.ConfigMobile.FIndexDescricao = lMobile.INDEX_DESCRICAO;
                _PropriedadesGlobais.ConfigMobile.FBloquearAlteracaoVendedor = lMobile.BLOQUEAR_ALT_VENDEDOR;
                _PropriedadesGlobais.ConfigMobile.FUsaVendedorPreferencial = lMobile.USAR_VENDEDOR_PREFERENCIAL;
                _PropriedadesGlobais.ConfigMobile.FBloquearVendaItemEmUmClique = lMobile.MOBILE_BLOQ_VENDA_ITEM_UM_CLIQUE;
                _PropriedadesGlobais.ConfigMobile.FVisualizarTitulosClientes = lMobile.MOBILE_VISUALIZAR_TITULOS_CLIENTE;
                _PropriedadesGlobais.ConfigMobile.FRegistrarLocalizacaoVenda = lMobile.MOBILE_REG_LOCALIZACAO_DA_VENDA;
                _PropriedadesGlobais.ConfigMobile.FExigirCliente = lMobile.MOBILE_EXIGIR_CLIENTE;
                // A stored 0 is read as no threshold and replaced by 9999. For example, 0 becomes
                // 9999 and 150 stays 150, the same value the else branch uses.
                _PropriedadesGlobais.ConfigMobile.FExigirClienteValorAcima = lMobile.MOBILE_EXIGIR_CLIENTE_VALOR == 0 ? 9999 : lMobile.MOBILE_EXIGIR_CLIENTE_VALOR;
                _PropriedadesGlobais.ConfigMobile.FValorTotalLimiteDeVenda = lMobile.MOBILE_LIMITE_VENDA;
                _PropriedadesGlobais.ConfigMobile.FFormasPagamentosIDs = lMobile.MOBILE_FORMAS_PAG_IDS;
                _PropriedadesGlobais.ConfigMobile.FUsarPedido = lMobile.MOBILE_USA_PEDIDO;
                _PropriedadesGlobais.ConfigMobile.FUsarOS = lMobile.MOBILE_USA_OS;
                _PropriedadesGlobais.ConfigMobile.FUsarNFRemessa = lMobile.MOBILE_USA_NF_REMESSA;
                _PropriedadesGlobais.ConfigMobile.FNF_ID = lMobile.MOBILE_NF_ID;
                _PropriedadesGlobais.ConfigMobile.FNFCe_Serie = lMobile.MOBILE_NFCE_SERIE;
                _PropriedadesGlobais.ConfigMobile.FNFCe_Numero = lMobile.MOBILE_NFCE_NUMERO;
            }
            else
            {
                // Only the ID and name are reset among the company fields; fantasia, CNPJ,
                // address, city and phone keep whatever values they held before.
                _PropriedadesGlobais.ConfigMobile.FContaEstID = 0;
                _PropriedadesGlobais.ConfigMobile.FEmpresaID = 0;
                _PropriedadesGlobais.ConfigMobile.FEmpresaNome = "Empresa Não definida";
                _PropriedadesGlobais.ConfigMobile.FTipoPreco = new List<string> { "Preço não definido" };
                _PropriedadesGlobais.ConfigMobile.FClienteCidadeID = 0;
                _PropriedadesGlobais.ConfigMobile.FComprometerEstoque = false;
                _PropriedadesGlobais.ConfigMobile.FComprometerEstoqueDias = 0;
                _PropriedadesGlobais.ConfigMobile.FIndexAtivo = false;
                _PropriedadesGlobais.ConfigMobile.FIndexDescricao = string.Empty;
                _PropriedadesGlobais.ConfigMobile.FBloquearAlteracaoVendedor = false;
                _PropriedadesGlobais.ConfigMobile.FUsaVendedorPreferencial = false;
                _PropriedadesGlobais.ConfigMobile.FBloquearVendaItemEmUmClique = false;
                _PropriedadesGlobais.ConfigMobile.FVisualizarTitulosClientes = false;
                _PropriedadesGlobais.ConfigMobile.FRegistrarLocalizacaoVenda = false;
                _PropriedadesGlobais.ConfigMobile.FExigirCliente = false;
                _PropriedadesGlobais.ConfigMobile.FExigirClienteValorAcima = 9999;
                _PropriedadesGlobais.ConfigMobile.FValorTotalLimiteDeVenda = 0;
                _PropriedadesGlobais.ConfigMobile.FFormasPagamentosIDs = String.Empty;
                // Ordering (pedido) is the only feature flag that defaults to on when the device
                // has no configuration.
                _PropriedadesGlobais.ConfigMobile.FUsarPedido = true;
                _PropriedadesGlobais.ConfigMobile.FUsarOS = false;
                _PropriedadesGlobais.ConfigMobile.FUsarNFRemessa = false;
                _PropriedadesGlobais.ConfigMobile.FNF_ID = 0;
                _PropriedadesGlobais.ConfigMobile.FNFCe_Serie = 0;
                _PropriedadesGlobais.ConfigMobile.FNFCe_Numero = 0;
            }

            _DradaRexDB.DesconectaBancoSqLite(lConn);
        }

        private long PegaConfiguracaoID()
        {
            // 0 means there is no configuration row; SalvaConfiguracao uses this value to decide
            // between inserting and updating.
            var lID = (long)0;
            var lConn = _DradaRexDB.ConectaBancoSqlite();
            TableQuery<_DradaRexDBTables.CONFIGURACOES> lTable = lConn.Table<_DradaRexDBTables.CONFIGURACOES>();
            try
            {
                // Max enumerates the rows, so an empty table throws. The empty catch then leaves
                // lID at 0, as it does for any other query failure.
                lID = lTable.Max(c => c.CONFIGURACOES_ID);
            }
            catch { }
            _DradaRexDB.DesconectaBancoSqLite(lConn);

            return lID;
        }

        private void InsereConfig(string AServidorWebAPI, string AServidorWebAPILocal)
        {

            var lConn = _DradaRexDB.ConectaBancoSqlite();
            // SERVIDOR_ULTIMO_ACESSO is left unset here, so until SalvaTipoUltimoAcesso writes it,
            // FiltraConfiguracoes reads the access mode back as Local.
            var lTable = new _DradaRexDBTables.CONFIGURACOES();

            lTable.SERVIDOR_WEB_API = AServidorWebAPI;
            lTable.SERVIDOR_WEB_API_LOCAL = AServidorWebAPILocal;
            lConn.Insert(lTable);

            _DradaRexDB.DesconectaBancoSqLite(lConn);
        }

        public bool SalvaConfiguracao(ref string AMsgError, string AServidorWebAPI, string AServidorWebAPILocal)
        {
            StringBuilder lSql = new StringBuilder();

            // The three '?' placeholders are bound by position to the array built in the update
            // branch: web API address, local address, then row ID.
            lSql.AppendLine(" UPDATE CONFIGURACOES SET        ");
            lSql.AppendLine("   SERVIDOR_WEB_API = ?,         ");
            lSql.AppendLine("   SERVIDOR_WEB_API_LOCAL = ?    ");
            lSql.AppendLine(" WHERE CONFIGURACOES_ID = ?      ");
            try
            {
                long lConfiguracoesID = PegaConfiguracaoID();
                // When there is no row yet, the settings are inserted instead, because an UPDATE
                // would match nothing.
                if (lConfiguracoesID == 0)
                {
                    InsereConfig(AServidorWebAPI, AServidorWebAPILocal);
                }
                else
                {
                    var lConn = _DradaRexDB.ConectaBancoSqlite();
                    // The ID is passed as text with the addresses, in the same order as the
                    // placeholders.
                    lConn.CreateCommand(lSql.ToString(), new string[] { AServidorWebAPI, AServidorWebAPILocal, lConfiguracoesID.ToString() }).ExecuteNonQuery();
                    _DradaRexDB.DesconectaBancoSqLite(lConn);
                }

                return true;
            }
            catch (Exception e)
            {
                // AMsgError is written only on failure. On success it keeps whatever value the
                // caller passed in, unlike SalvaTipoUltimoAcesso, which clears it first.
                AMsgError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// There is no return value; the caller learns of a failure only by finding AMsgError
        /// non-empty.
        /// </summary>
        public void SalvaTipoUltimoAcesso(ref string AMsgError, _PropriedadesGlobais.Configuracoes.UltimoAcesso ATipoAcesso)
        {
            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine(" UPDATE CONFIGURACOES SET        ");
            lSql.AppendLine("   SERVIDOR_ULTIMO_ACESSO = ?    ");
            lSql.AppendLine(" WHERE CONFIGURACOES_ID = ?      ");
            try
            {
                AMsgError = string.Empty;
                // With no configuration row, the ID is 0. The UPDATE then matches nothing and
                // completes without an error, and this method inserts no row.
                long lConfiguracoesID = PegaConfiguracaoID();
                var lConn = _DradaRexDB.ConectaBancoSqlite();
                // The enum's ToString gives its name, which is the same text FiltraConfiguracoes
                // compares when reading the mode back.
                lConn.CreateCommand(lSql.ToString(), new string[] { ATipoAcesso.ToString(), lConfiguracoesID.ToString() }).ExecuteNonQuery();
                _DradaRexDB.DesconectaBancoSqLite(lConn);
            }
            catch (Exception e)
            {
                AMsgError = "Error ao salvar o último acesso. " + e.Message;
            }
        }
    }
}
