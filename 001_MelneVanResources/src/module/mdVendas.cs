/*
 * Holds the working state of one sale in memory and reads or writes the matching VENDAS row in the
 * local SQLite database. The caller sets VendaID, for which incVendaID offers the next free
 * number, and then calls InsereVenda to create the row with zero totals. The row is then filled
 * step by step through the seller, client, index, totals and note updates, and finally closed with
 * FechaVenda or flagged with CancelaVenda. Every write and the lookup target the row whose
 * VENDAS_ID equals VendaID, so that id must be set first. FiltraDadosVenda copies part of a stored
 * row back into the fields, and each method opens its own connection.
 */
using static MelneVan.Resources.module._DradaRexDBTables;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MelneVan.Resources.module
{
    public class mdVendas
    {
        //DADOS GERAIS
        private bool NovaVenda;
        /// <summary>
        /// Copied into MODO_TRABALHO when InsereVenda creates the row.
        /// </summary>
        private string ModoTrabalho;
        /// <summary>
        /// Key of the VENDAS row that the insert, every update and the lookup in this class work
        /// on. incVendaID returns a candidate value for it but does not set it.
        /// </summary>
        private long VendaID;
        private long EmpresaID;
        private DateTime DataEmissao;
        private long UsuarioID;
        private string UsuarioNome;

        //DADOS DO VENDEDOR
        private long VendedorID;
        private string VendedorNome;
        private decimal VendedorComissao;
        /// <summary>
        /// When this is null, InsereVenda stores 0 for both longitude and latitude.
        /// </summary>
        private _Utils.Localizacao LocalizacaoVendedor;

        //DADOS DO CLIENTE
        private long ClienteID;
        private string ClienteNome;
        private string ClienteFantasia;
        private string ClienteCNPJ;
        private string ClienteCPF;
        private string ClienteRG;
        private string ClienteIE;
        private string ClienteEndereco;
        private string ClienteComplemento;
        private string ClienteNumero;
        private string ClienteBairro;
        private int ClienteCidadeID;
        private string ClienteCidadeNome;
        private string ClienteCidadeUF;
        private string ClienteCEP;
        private string ClienteFone;
        private string ClienteCelular;
        private decimal ClienteVrLimite;
        /// <summary>
        /// Both blocking flags are sent to the database as "1" or "0" by AlteraClienteVenda and are
        /// read back by FiltraDadosVenda.
        /// </summary>
        private bool ClienteBloqueiaComprasComDebitosMesAnterior;
        private bool ClienteBloqueiaComprasComDebitosVencidos;
        /// <summary>
        /// A null or whitespace-only value is stored as an empty string by AlteraClienteVenda.
        /// </summary>
        private string ClienteFormasPagamentoIDs;

        //DADOS DO INDEX
        private string IndexDescricao;
        /// <summary>
        /// Both index values are written only by AlteraIndexVenda, exactly as held, and are read
        /// back by FiltraDadosVenda.
        /// </summary>
        private string IndexValor;

        //DADOS DA VENDA
        private decimal VrDesconto;
        /// <summary>
        /// Both this field and VrDesconto are filled only by FiltraDadosVenda. FechaVenda and
        /// SetaObservacaoVenda write the note text passed to them, and AtualizaTotaisVenda takes
        /// the discount as an argument.
        /// </summary>
        private string Observacao;

        //DADOS GERAIS
        public bool FNovaVenda { get { return NovaVenda; } set { NovaVenda = value; } }
        /// <summary>
        /// The F-prefixed properties are plain get/set wrappers with no checks; setting them
        /// changes memory only, until one of the update methods writes the row.
        /// </summary>
        public string FModoTrabalho { get { return ModoTrabalho; } set { ModoTrabalho = value; } }
        public long FVendaID { get { return VendaID; } set { VendaID = value; } }
        public long FEmpresaID { get { return EmpresaID; } set { EmpresaID = value; } }
        public DateTime FDataEmissao { get { return DataEmissao; } set { DataEmissao = value; } }
        public long FUsuarioID { get { return UsuarioID; } set { UsuarioID = value; } }
        public string FUsuarioNome { get { return UsuarioNome; } set { UsuarioNome = value; } }

        //DADOS DO VENDEDOR
        public long FVendedorID { get { return VendedorID; } set { VendedorID = value; } }
        public string FVendedorNome { get { return VendedorNome; } set { VendedorNome = value; } }
        public decimal FVendedorComissao { get { return VendedorComissao; } set { VendedorComissao = value; } }
        public _Utils.Localizacao FLocalizacaoVendedor { get { return LocalizacaoVendedor; } set { LocalizacaoVendedor = value; } }

        //DADOS DO CLIENTE
        public long FClienteID { get { return ClienteID; } set { ClienteID = value; } }
        public string FClienteNome { get { return ClienteNome; } set { ClienteNome = value; } }
        public string FClienteFantasia { get { return ClienteFantasia; } set { ClienteFantasia = value; } }
        public string FClienteCNPJ { get { return ClienteCNPJ; } set { ClienteCNPJ = value; } }
        public string FClienteCPF { get { return ClienteCPF; } set { ClienteCPF = value; } }
        public string FClienteRG { get { return ClienteRG; } set { ClienteRG = value; } }
        public string FClienteIE { get { return ClienteIE; } set { ClienteIE = value; } }
        public string FClienteEndereco { get { return ClienteEndereco; } set { ClienteEndereco = value; } }
        public string FClienteComplemento { get { return ClienteComplemento; } set { ClienteComplemento = value; } }
        public string FClienteNumero { get { return ClienteNumero; } set { ClienteNumero = value; } }
        public string FClienteBairro { get { return ClienteBairro; } set { ClienteBairro = value; } }
        public int FClienteCidadeID { get { return ClienteCidadeID; } set { ClienteCidadeID = value; } }
        public string FClienteCidadeNome { get { return ClienteCidadeNome; } set { ClienteCidadeNome = value; } }
        public string FClienteCidadeUF { get { return ClienteCidadeUF; } set { ClienteCidadeUF = value; } }
        public string FClienteCEP { get { return ClienteCEP; } set { ClienteCEP = value; } }
        public string FClienteFone { get { return ClienteFone; } set { ClienteFone = value; } }
        public string FClienteCelular { get { return ClienteCelular; } set { ClienteCelular = value; } }
        public decimal FClienteVrLimite { get { return ClienteVrLimite; } set { ClienteVrLimite = value; } }
        public bool FClienteBloqueiaComprasComDebitosMesAnterior { get { return ClienteBloqueiaComprasComDebitosMesAnterior; } set { ClienteBloqueiaComprasComDebitosMesAnterior = value; } }
        public bool FClienteBloqueiaComprasComDebitosVencidos { get { return ClienteBloqueiaComprasComDebitosVencidos; } set { ClienteBloqueiaComprasComDebitosVencidos = value; } }
        public string FClienteFormasPagamentoIDs { get { return ClienteFormasPagamentoIDs; } set { ClienteFormasPagamentoIDs = value; } }

        //DADOS DO INDEX
        public string FIndexDescricao { get { return IndexDescricao; } set { IndexDescricao = value; } }
        public string FIndexValor { get { return IndexValor; } set { IndexValor = value; } }

        //DADOS DA VENDA
        public decimal FVrDesconto { get { return VrDesconto; } set { VrDesconto = value; } }
        public string FObservacao { get { return Observacao; } set { Observacao = value; } }

        /// <summary>
        /// Returns one more than the highest VENDAS_ID in the table, so a highest id of 41 gives
        /// 42. If the table is empty, Max throws, the empty catch keeps 0, and the method returns
        /// 1. A highest id of 0 also yields 1.
        /// </summary>
        public long incVendaID()
        {
            long RetVendaID = 0;

            // The connection is closed after the lookup even when Max fails, because the catch
            // handles the error before DesconectaBancoSqLite runs.
            SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
            TableQuery<VENDAS> TabelaVendas = SqlCon.Table<VENDAS>();

            try
            {
                // Max is the LINQ operator over the rows read from the table, not a SQL aggregate.
                RetVendaID = TabelaVendas.Max(c => c.VENDAS_ID);
            }
            catch
            { }

            _DradaRexDB.DesconectaBancoSqLite(SqlCon);

            if (RetVendaID != 0)
                return RetVendaID += 1;
            else
                return 1;
        }

        /// <summary>
        /// Inserts a new VENDAS row under VendaID holding only the header: open, not deleted, not
        /// transmitted, with zero totals and an empty note and user. Seller data comes from the
        /// fields, and company, stock-commitment and NF_ID settings come from
        /// _PropriedadesGlobais.ConfigMobile. Client and index columns are not set here;
        /// AlteraClienteVenda and AlteraIndexVenda fill them afterwards. Any exception returns
        /// false, with its message in AMsgError.
        /// </summary>
        public bool InsereVenda(ref string AMsgError)
        {
            try
            {
                AMsgError = string.Empty;
                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();

                VENDAS AVenda = new VENDAS();

                AVenda.VENDAS_ID = VendaID;
                // The emission date is the clock at the moment of insert.
                AVenda.DATA_EMISSAO = DateTime.Now;
                AVenda.FECHADO = false;
                AVenda.DEL = false;
                AVenda.EMPRESA_ID = _PropriedadesGlobais.ConfigMobile.FEmpresaID;
                AVenda.MODO_TRABALHO = ModoTrabalho;
                AVenda.OBS = string.Empty;
                AVenda.USUARIO_ID = 0;
                AVenda.USUARIO_NOME = string.Empty;
                AVenda.VALOR_DESCONTO = 0;
                AVenda.VALOR_SUBTOTAL = 0;
                AVenda.VALOR_TOTAL = 0;
                AVenda.TRANSMITIDO = false;
                // The stock-commitment flag and day count are copied from the global mobile
                // configuration as it stands at insert time.
                AVenda.COMPROMETER_ESTOQUE = _PropriedadesGlobais.ConfigMobile.FComprometerEstoque;
                AVenda.COMPROMETER_ESTOQUE_DIAS = _PropriedadesGlobais.ConfigMobile.FComprometerEstoqueDias;
                AVenda.VENDEDOR_ID = VendedorID;
                AVenda.VENDEDOR_NOME = VendedorNome;
                AVenda.VENDEDOR_COMISSAO = VendedorComissao;
                AVenda.NF_ID = _PropriedadesGlobais.ConfigMobile.FNF_ID;
                if (LocalizacaoVendedor != null)
                {
                    AVenda.LONGITUDE = LocalizacaoVendedor.Longitude;
                    AVenda.LATITUDE = LocalizacaoVendedor.Latitude;
                }
                else
                {
                    AVenda.LONGITUDE = 0;
                    AVenda.LATITUDE = 0;
                }

                SqlCon.Insert(AVenda);

                _DradaRexDB.DesconectaBancoSqLite(SqlCon);

                return true;
            }
            catch (Exception e)
            {
                AMsgError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes the seller fields into the row of VendaID. The commission is formatted by
        /// _Utils.FormataDecimalToParametroSqLite, and all values are bound as strings. If no row
        /// has that id, the UPDATE changes nothing and the method still returns true. On success
        /// AMsgError is left as the caller passed it.
        /// </summary>
        public bool AlteraVendedorVenda(ref string AMsgError)
        {
            StringBuilder SqlTxt = new StringBuilder();

            SqlTxt.AppendLine(" UPDATE VENDAS SET       ");
            SqlTxt.AppendLine("   VENDEDOR_ID = ?,      ");
            SqlTxt.AppendLine("   VENDEDOR_NOME = ?,    ");
            SqlTxt.AppendLine("   VENDEDOR_COMISSAO = ? ");
            SqlTxt.AppendLine(" WHERE VENDAS_ID = ?     ");

            try
            {
                // The array order must match the placeholders: id, name, commission, and then the
                // WHERE key last.
                string[] AParam = new string[] { 
                                                    VendedorID.ToString(),
                                                    VendedorNome,
                                                    _Utils.FormataDecimalToParametroSqLite(VendedorComissao),
                                                    VendaID.ToString()
                                               };

                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
                // CreateCommand binds the array elements to the ? placeholders in order, and
                // ExecuteNonQuery runs the UPDATE.
                SqlCon.CreateCommand(SqlTxt.ToString(), AParam).ExecuteNonQuery();
                _DradaRexDB.DesconectaBancoSqLite(SqlCon);

                return true;
            }
            catch (Exception e)
            {
                AMsgError = e.Message;                                              
                return false;
            }
        }

        /// <summary>
        /// Stores a copy of the client data held in the fields in the sale's own row. There are
        /// twenty-one SET values plus the key, making twenty-two parameters that must stay in step
        /// with the placeholders one for one. The no-match, error and AMsgError rules are the same
        /// as for the seller update.
        /// </summary>
        public bool AlteraClienteVenda(ref string AMsgError)
        {
            StringBuilder SqlTxt = new StringBuilder();

            SqlTxt.AppendLine(" UPDATE VENDAS SET                                  ");
            SqlTxt.AppendLine("   CLIENTE_ID = ?,                                   ");
            SqlTxt.AppendLine("   CLIENTE_NOME_RAZAO = ?,                           ");
            SqlTxt.AppendLine("   CLIENTE_FANTASIA = ?,                             ");
            SqlTxt.AppendLine("   CLIENTE_CNPJ = ?,                                 ");
            SqlTxt.AppendLine("   CLIENTE_CPF = ?,                                  ");
            SqlTxt.AppendLine("   CLIENTE_RG = ?,                                   ");
            SqlTxt.AppendLine("   CLIENTE_IE = ?,                                   ");
            SqlTxt.AppendLine("   CLIENTE_ENDERECO = ?,                             ");
            SqlTxt.AppendLine("   CLIENTE_COMPLEMENTO = ?,                          ");
            SqlTxt.AppendLine("   CLIENTE_NUMERO = ?,                               ");
            SqlTxt.AppendLine("   CLIENTE_BAIRRO = ?,                               ");
            SqlTxt.AppendLine("   CLIENTE_CIDADE_ID = ?,                            ");
            SqlTxt.AppendLine("   CLIENTE_CIDADE_NOME = ?,                          ");
            SqlTxt.AppendLine("   CLIENTE_CIDADE_UF = ?,                            ");
            SqlTxt.AppendLine("   CLIENTE_CEP = ?,                                  ");
            SqlTxt.AppendLine("   CLIENTE_FONE = ?,                                 ");
            SqlTxt.AppendLine("   CLIENTE_CELULAR = ?,                              ");
            SqlTxt.AppendLine("   VR_LIMITE = ?,                                    ");
            SqlTxt.AppendLine("   BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR = ?,    ");
            SqlTxt.AppendLine("   BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS = ?,        ");
            SqlTxt.AppendLine("   CLIENTE_FORMA_PAG_IDS = ?                         ");
            SqlTxt.AppendLine(" WHERE VENDAS_ID = ?                                 ");

            try
            {
                // The credit limit goes through the decimal formatter. The two blocking flags
                // become "1" or "0", and a null or blank payment-ids string becomes empty, so "
                // " is stored as "".
                string[] AParam = new string[] { 
                                                    ClienteID.ToString(),
                                                    ClienteNome,
                                                    ClienteFantasia,
                                                    ClienteCNPJ,
                                                    ClienteCPF,
                                                    ClienteRG,
                                                    ClienteIE,
                                                    ClienteEndereco,
                                                    ClienteComplemento,
                                                    ClienteNumero,
                                                    ClienteBairro,
                                                    ClienteCidadeID.ToString(),
                                                    ClienteCidadeNome,
                                                    ClienteCidadeUF,
                                                    ClienteCEP,
                                                    ClienteFone,
                                                    ClienteCelular,
                                                    _Utils.FormataDecimalToParametroSqLite(ClienteVrLimite),
                                                    ClienteBloqueiaComprasComDebitosMesAnterior ? "1" : "0",
                                                    ClienteBloqueiaComprasComDebitosVencidos ? "1" : "0",
                                                    String.IsNullOrWhiteSpace(ClienteFormasPagamentoIDs) ? String.Empty : ClienteFormasPagamentoIDs,
                                                    VendaID.ToString()
                                               };

                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
                SqlCon.CreateCommand(SqlTxt.ToString(), AParam).ExecuteNonQuery();
                _DradaRexDB.DesconectaBancoSqLite(SqlCon);

                return true;
            }
            catch (Exception e)
            {
                AMsgError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Stores IndexDescricao and IndexValor unchanged in the row of VendaID. An unmatched id
        /// still returns true, and an exception returns false with its message in AMsgError.
        /// </summary>
        public bool AlteraIndexVenda(ref string AMsgError)
        {
            StringBuilder SqlTxt = new StringBuilder();

            SqlTxt.AppendLine(" UPDATE VENDAS SET       ");
            SqlTxt.AppendLine("   INDEX_DESCRICAO = ?,  ");
            SqlTxt.AppendLine("   INDEX_VALOR = ?       ");
            SqlTxt.AppendLine(" WHERE VENDAS_ID = ?     ");

            try
            {
                string[] AParam = new string[] { 
                                                    IndexDescricao,
                                                    IndexValor,
                                                    VendaID.ToString()
                                               };

                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
                SqlCon.CreateCommand(SqlTxt.ToString(), AParam).ExecuteNonQuery();
                _DradaRexDB.DesconectaBancoSqLite(SqlCon);

                return true;
            }
            catch (Exception e)
            {
                AMsgError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Método para modificar o status da venda para Fechada e registrar a Observacao digitada pelo usuário
        /// </summary>
        /// <param name="AObservacao">
        /// Observação registrada no final da emissão
        /// </param>
        /// <param name="AMsgRef">
        /// Retorno do erro
        /// </param>
        /// <returns>
        /// Valor booleano informando o sucesso da operação
        /// </returns>
        public bool FechaVenda(string AObservacao, ref string AMsgRef)
        {
            // FECHADO receives "1" and OBS is replaced by AObservacao in one statement, so closing
            // the sale also overwrites any note saved earlier by SetaObservacaoVenda.
            StringBuilder SqlTxt = new StringBuilder();

            SqlTxt.AppendLine(" UPDATE VENDAS SET ");
            SqlTxt.AppendLine("   FECHADO = ?,    ");
            SqlTxt.AppendLine("   OBS = ?     ");
            SqlTxt.AppendLine(" WHERE VENDAS_ID = ? ");

            try
            {
                // "1".ToString() is simply the string "1".
                string[] AParam = new string[] 
                                               { 
                                                   "1".ToString(),
                                                   AObservacao,
                                                   VendaID.ToString()
                                               };

                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
                SqlCon.CreateCommand(SqlTxt.ToString(), AParam).ExecuteNonQuery();
                _DradaRexDB.DesconectaBancoSqLite(SqlCon);

                return true;
            }
            catch (Exception e)
            {
                AMsgRef = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Método utilizado para colocar uma observação em uma venda.
        /// </summary>
        /// <param name="AObservacao">
        /// Campo contendo a observação da venda.
        /// </param>
        /// <param name="AMsgRef">
        /// Mensagem de erro.
        /// </param>
        /// <returns>
        /// Retorna um booleano (true: Sucesso, false: Falha).
        /// </returns>
        public bool SetaObservacaoVenda(string AObservacao, ref string AMsgRef)
        {
            // Changes only OBS and leaves FECHADO as it is, so a note can be saved while the sale
            // is still open.
            StringBuilder SqlTxt = new StringBuilder();

            SqlTxt.AppendLine(" UPDATE VENDAS SET ");
            SqlTxt.AppendLine("   OBS = ?     ");
            SqlTxt.AppendLine(" WHERE VENDAS_ID = ? ");

            try
            {
                string[] AParam = new string[]
                                               {
                                                   AObservacao,
                                                   VendaID.ToString()
                                               };

                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
                SqlCon.CreateCommand(SqlTxt.ToString(), AParam).ExecuteNonQuery();
                _DradaRexDB.DesconectaBancoSqLite(SqlCon);

                return true;
            }
            catch (Exception e)
            {
                AMsgRef = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Stores the subtotal and discount passed in and derives the total as their difference in
        /// C# decimal arithmetic. For example, a subtotal of 100.00 with a discount of 15.50 writes
        /// 84.50 as VALOR_TOTAL. The VrDesconto field is neither read nor updated here.
        /// </summary>
        public bool AtualizaTotaisVenda(ref string AMsgRef, decimal AVrSubTotal, decimal AVrDesconto)
        {
            StringBuilder SqlTxt = new StringBuilder();

            SqlTxt.AppendLine(" UPDATE VENDAS SET ");
            SqlTxt.AppendLine("   VALOR_SUBTOTAL = ?, ");
            SqlTxt.AppendLine("   VALOR_DESCONTO = ?, ");
            SqlTxt.AppendLine("   VALOR_TOTAL = ? ");
            SqlTxt.AppendLine(" WHERE VENDAS_ID = ? ");

            try
            {
                // All three amounts go through _Utils.FormataDecimalToParametroSqLite, and the
                // total is computed before that formatting.
                string[] AParam = new string[] { 
                                                  _Utils.FormataDecimalToParametroSqLite(AVrSubTotal),
                                                  _Utils.FormataDecimalToParametroSqLite(AVrDesconto),
                                                  _Utils.FormataDecimalToParametroSqLite(AVrSubTotal - AVrDesconto),
                                                  VendaID.ToString()
                                               };

                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
                SqlCon.CreateCommand(SqlTxt.ToString(), AParam).ExecuteNonQuery();
                _DradaRexDB.DesconectaBancoSqLite(SqlCon);

                return true;
            }
            catch (Exception e)
            {
                AMsgRef = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Loads the row of VendaID and copies client id, name and trade name, seller id and name,
        /// index, discount, credit limit, blocking flags, payment ids and note into the fields.
        /// Other columns, such as address, documents, commission and totals, are not read, so those
        /// fields keep their previous values. Unlike the update methods, database errors here are
        /// not caught and reach the caller.
        /// </summary>
        public bool FiltraDadosVenda()
        {
            StringBuilder SqlTxt = new StringBuilder();

            SqlTxt.AppendLine("SELECT v.*            ");
            SqlTxt.AppendLine("FROM VENDAS v         ");
            SqlTxt.AppendLine("WHERE v.VENDAS_ID = ? ");

            string[] AParam = new string[] { 
                                             VendaID.ToString()
                                           };

            SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();
            List<VENDAS> lstVendas = SqlCon.Query<VENDAS>(SqlTxt.ToString(), AParam);
            _DradaRexDB.DesconectaBancoSqLite(SqlCon);

            // With no matching row the method returns false before any field is touched.
            if (lstVendas.Count <= 0)
                return false;

            // Only the first returned row is used.
            this.ClienteID = lstVendas[0].CLIENTE_ID;
            this.ClienteNome = lstVendas[0].CLIENTE_NOME_RAZAO;
            this.ClienteFantasia = lstVendas[0].CLIENTE_FANTASIA;
            this.VendedorID = lstVendas[0].VENDEDOR_ID;
            this.VendedorNome = lstVendas[0].VENDEDOR_NOME;            
            this.IndexValor = lstVendas[0].INDEX_VALOR;
            this.IndexDescricao = lstVendas[0].INDEX_DESCRICAO;
            this.VrDesconto = lstVendas[0].VALOR_DESCONTO;
            this.ClienteVrLimite = lstVendas[0].VR_LIMITE;

            this.ClienteBloqueiaComprasComDebitosMesAnterior = lstVendas[0].BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR;
            this.ClienteBloqueiaComprasComDebitosVencidos = lstVendas[0].BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS;
            this.ClienteFormasPagamentoIDs = lstVendas[0].CLIENTE_FORMA_PAG_IDS;

            this.Observacao = lstVendas[0].OBS;

            return true;
        }

        /// <summary>
        /// Marks the sale as cancelled by setting DEL to 1 instead of deleting the row, so
        /// FiltraDadosVenda, which does not filter on DEL, can still load it. AMsgError is cleared
        /// first, so it is empty whenever the method returns true.
        /// </summary>
        public bool CancelaVenda(ref string AMsgError)
        {
            StringBuilder SqlTxt = new StringBuilder();

            SqlTxt.AppendLine("UPDATE VENDAS SET DEL = 1");
            SqlTxt.AppendLine("WHERE VENDAS_ID = ? ");

            try
            {
                AMsgError = string.Empty;
                SQLiteConnection SqlCon = _DradaRexDB.ConectaBancoSqlite();

                string[] AParam = new string[] { 
                                                    VendaID.ToString()
                                               };

                SqlCon.CreateCommand(SqlTxt.ToString(), AParam).ExecuteNonQuery();

                _DradaRexDB.DesconectaBancoSqLite(SqlCon);

                return true;
            }
            catch (Exception e)
            {
                AMsgError = e.Message;
                return false;
            }
        }


    }
}
