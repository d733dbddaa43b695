/*
 * Declares the local SQLite schema as nested model classes, one per table, which sqlite-net maps
 * by reflection: the nested class name becomes the table name and each public get/set property
 * becomes a column. Attributes steer the mapping: PrimaryKey picks the key, AutoIncrement lets
 * SQLite number new rows, and MaxLength sets the declared text width. Tables are linked only by
 * matching id columns, such as VENDAS_ID in VENDAS, VENDAS_ITENS and VENDAS_FECHAMENTO, or NF_ID
 * in the sale and note tables. No foreign keys are declared, and the outer class carries no data.
 */
using System;
using SQLite;

namespace MelneVan.Resources.module
{
    /* Centraliza as classes de todas as tabelas do banco de dados, para que os demais pontos do app
     * que precisarem da definição de alguma tabela possam importá-las daqui.
     */

    public class _DradaRexDBTables
    {
        /// <summary>
        /// Takes and sets nothing. The nested classes are reached by type name, as
        /// _DradaRexDBTables.VENDAS, so no instance of the outer class is needed to create or query
        /// their tables.
        /// </summary>
        public _DradaRexDBTables()
        {
        }

        /// <summary>
        /// Settings are rows with a generated key, and nothing in these attributes limits the table
        /// to a single row.
        /// </summary>
        public class CONFIGURACOES
        {
            /// <summary>
            /// sqlite-net leaves an AutoIncrement key out of the insert and writes the value SQLite
            /// assigns back into the object, so a new object can start at 0. For example, the first
            /// insert into an empty table sets CONFIGURACOES_ID to 1.
            /// </summary>
            [PrimaryKey, AutoIncrement]
            public long CONFIGURACOES_ID { get; set; }
            /// <summary>
            /// These text columns are independent of each other, and one that was never set reads
            /// back as null rather than an empty string.
            /// </summary>
            public string SERVIDOR_WEB_API { get; set; }
            public string SERVIDOR_WEB_API_LOCAL { get; set; }
            public string SERVIDOR_ULTIMO_ACESSO { get; set; }
        }

        /// <summary>
        /// Uses the same generated-key layout as CONFIGURACOES, but holds a single switch.
        /// </summary>
        public class CONFIGURACOES_TEF
        {
            [PrimaryKey, AutoIncrement]
            public long CONFIGURACOES_ID { get; set; }
            /// <summary>
            /// sqlite-net stores a bool as an integer, 1 for true and 0 for false, so a row
            /// inserted without setting it stores 0.
            /// </summary>
            public bool ATIVO { get; set; }
        }

        public class CONFIGURACOES_IMPRESSAO
        {
            [PrimaryKey, AutoIncrement]
            public long CONFIGURACOES_ID { get; set; }
            /// <summary>
            /// None of these four text columns declares a MaxLength.
            /// </summary>
            public string MODO_IMPRESSAO { get; set; }
            public string IMPRESSORA { get; set; }
            public string NOME_IMPRESSORA_BLUETOOTH { get; set; }
            public string MAC_IMPRESSORA_BLUETOOTH { get; set; }
        }

        public class CONFIGURACOES_NFCE
        {
            [PrimaryKey, AutoIncrement]
            public long CONFIGURACOES_ID { get; set; }
            /// <summary>
            /// A row inserted without setting this int stores 0.
            /// </summary>
            public int TENTASTIVAS_TRAMISSAO { get; set; }
        }


        /// <summary>
        /// City rows are keyed by an id that the caller supplies rather than one SQLite generates.
        /// </summary>
        public class CIDADES
        {
            /// <summary>
            /// Without AutoIncrement, the value set on the object is inserted as is. A second row
            /// with an id already present fails the uniqueness check unless an insert-or-replace is
            /// used, and an object left at 0 is stored under key 0.
            /// </summary>
            [PrimaryKey]
            public long CIDADE_ID { get; set; }
            /// <summary>
            /// MaxLength only shapes the declared column type, here varchar(60). SQLite does not
            /// enforce declared lengths, so a 75-character name is stored whole.
            /// </summary>
            [SQLite.MaxLength(60)]
            public string NOME { get; set; }
            [SQLite.MaxLength(18)]
            public string UF { get; set; }
        }

        /// <summary>
        /// Customer row keyed by an external id. City name and state are kept as text beside
        /// CIDADE_ID, so they can be read without joining CIDADES.
        /// </summary>
        public class CLIENTES
        {
            [PrimaryKey]
            public long CLIENTE_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string NOME_RAZAO { get; set; }
            [SQLite.MaxLength(60)]
            public string FANTASIA { get; set; }
            [SQLite.MaxLength(18)]
            public string CNPJ { get; set; }
            [SQLite.MaxLength(14)]
            public string CPF { get; set; }
            [SQLite.MaxLength(30)]
            public string RG { get; set; }
            [SQLite.MaxLength(14)]
            public string IE { get; set; }
            [SQLite.MaxLength(100)]
            public string EMAIL { get; set; }
            [SQLite.MaxLength(17)]
            public string FONE { get; set; }
            [SQLite.MaxLength(17)]
            public string CELULAR { get; set; }
            [SQLite.MaxLength(9)]
            public string CEP { get; set; }
            [SQLite.MaxLength(100)]
            public string ENDERECO { get; set; }
            [SQLite.MaxLength(10)]
            public string NUMERO { get; set; }
            [SQLite.MaxLength(60)]
            public string COMPLEMENTO { get; set; }
            [SQLite.MaxLength(60)]
            public string BAIRRO { get; set; }
            /// <summary>
            /// This is a plain number. No attribute ties it to CIDADES, so a value with no matching
            /// city row is accepted.
            /// </summary>
            public long CIDADE_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string CIDADE { get; set; }
            [SQLite.MaxLength(2)]
            public string CIDADE_UF { get; set; }
            /// <summary>
            /// A DateTime left unset holds DateTime.MinValue, and that value is what gets written.
            /// </summary>
            public DateTime DATA_CADASTRO { get; set; }
            [SQLite.MaxLength(40)]
            public string TIPO_PRECO { get; set; }
            public long VENDEDOR_PREFERENCIAL_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string VENDEDOR_PREFERENCIAL_NOME { get; set; }
            public decimal VR_LIMITE { get; set; }
            /// <summary>
            /// Two independent 0/1 switches. VENDAS declares both again next to its own VR_LIMITE,
            /// so a sale row holds its own copy of these values.
            /// </summary>
            public bool BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR { get; set; }
            public bool BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS { get; set; }
            /// <summary>
            /// Several ids are packed into one text column instead of one row per id, so finding a
            /// single id means parsing this string.
            /// </summary>
            public string FORMA_PAG_IDS { get; set; }

        }

        /// <summary>
        /// Stock item keyed by an external id, with one PRECO and PRECO_TIPO on the row.
        /// ESTOQUE_TABELA_PRECOS rows carry an ESTOQUE_ID of the same type.
        /// </summary>
        public class ESTOQUE
        {
            [PrimaryKey]
            public long ESTOQUE_ID { get; set; }
            [SQLite.MaxLength(14)]
            public string CODIGO { get; set; }
            [SQLite.MaxLength(60)]
            public string DESCRICAO { get; set; }
            [SQLite.MaxLength(30)]
            public string CODIGO_BARRAS { get; set; }
            public decimal ESTOQUE_ATUAL { get; set; } 
            public decimal DESCONTO_MAXIMO { get; set; }
            public decimal COMISSAO { get; set; }
            public decimal COMISSAO_ADICIONAL { get; set; }
            /// <summary>
            /// Matches ESTOQUE_CATEGORIAS.CATEGORIA_ID by value only, so an item can point at a
            /// category row that does not exist.
            /// </summary>
            public long CATEGORIA_ID { get; set; }
            public int UNIDADE_ID_VENDA { get; set; }
            public string UNIDADE_VENDA { get; set; }
            public bool IGNORAR_QUANTIDADE { get; set; }
            public decimal PRECO { get; set; }
            public string PRECO_TIPO { get; set; }
            
        }

        /// <summary>
        /// This table has no PrimaryKey. sqlite-net's object-based Update and Delete need one, so
        /// rows of this type have to be changed or removed through queries.
        /// </summary>
        public class ESTOQUE_TABELA_PRECOS
        {
            /// <summary>
            /// This is not a key: several rows may share one ESTOQUE_ID, and nothing here makes any
            /// column or pair of columns unique.
            /// </summary>
            public long ESTOQUE_ID { get; set; }
            [SQLite.MaxLength(40)]
            public string DESCRICAO { get; set; }
            public decimal VALOR { get; set; }
            /// <summary>
            /// These dates are not tied to VALOR or VR_PROMOCAO by any rule. For example, a row can
            /// hold VALOR 10 and VR_PROMOCAO 8 with both dates still at DateTime.MinValue when they
            /// were never set.
            /// </summary>
            public DateTime DATA_INI_PROMOCAO { get; set; }
            public DateTime DATA_FIM_PROMOCAO { get; set; }
            public decimal VR_PROMOCAO { get; set; }
        }


        public class ESTOQUE_CATEGORIAS
        {
            [PrimaryKey]
            public long CATEGORIA_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string DESCRICAO { get; set; }
            /// <summary>
            /// Any code that turns a category into text, such as a list or picker showing these
            /// objects, gets the description instead of the type name. A row whose DESCRICAO is
            /// null gives null.
            /// </summary>
            public override string ToString()
            {
                return this.DESCRICAO;
            }
        }

        /// <summary>
        /// Append-style log with generated ids. AUTOINCREMENT keeps ids rising, so the entry with
        /// the highest LOG_ID is the most recent insert.
        /// </summary>
        public class LOGVERSAO
        {
            [PrimaryKey, AutoIncrement]
            public long LOG_ID { get; set; }
            public DateTime DATA_HORA { get; set; }
            [SQLite.MaxLength(15)]
            public string VERSAO { get; set; }
        }

        /// <summary>
        /// User rows keyed by an external id. COMISSAO and DESCONTO_MAXIMO are decimals, like the
        /// columns of the same name on ESTOQUE.
        /// </summary>
        public class USUARIOS
        {
            [PrimaryKey]
            public long USUARIO_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string NOME { get; set; }
            [SQLite.MaxLength(20)]
            public string LOGIN { get; set; }
            [SQLite.MaxLength(15)]
            public string SENHA { get; set; }
            [SQLite.MaxLength(100)]
            public string NIVEL_USUARIO { get; set; }
            public DateTime DATA_CADASTRO { get; set; }
            [SQLite.MaxLength(17)]
            public string FONE { get; set; }
            [SQLite.MaxLength(17)]
            public string CELULAR { get; set; }
            public decimal COMISSAO { get; set; }
            public decimal DESCONTO_MAXIMO { get; set; }
        }


        /// <summary>
        /// No PrimaryKey here either. The same user and privilege pair can be inserted twice, and
        /// changes must go through queries rather than object Update or Delete.
        /// </summary>
        public class USUARIOS_ACESSO_MODULOS
        {
            public long USUARIO_ID { get; set; }
            public long PRIVILEGIO_ID { get; set; }
            public string PRIVILEGIO { get; set; }
            [SQLite.MaxLength(100)]
            public string MODULO { get; set; }
            public bool PERMISSAO { get; set; }
        }

        /// <summary>
        /// Sale header keyed by an external id. It declares customer columns of its own beside
        /// CLIENTE_ID, so a sale keeps its customer text even if the CLIENTES row changes or
        /// disappears.
        /// </summary>
        public class VENDAS
        {
            [PrimaryKey]
            public long VENDAS_ID { get; set; }
            public long EMPRESA_ID { get; set; }
            public DateTime DATA_EMISSAO { get; set; }
            public long USUARIO_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string USUARIO_NOME { get; set; }
            public long VENDEDOR_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string VENDEDOR_NOME { get; set; }
            public decimal VENDEDOR_COMISSAO { get; set; }
            public long CLIENTE_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string CLIENTE_NOME_RAZAO { get; set; }
            [SQLite.MaxLength(60)]
            public string CLIENTE_FANTASIA { get; set; }
            [SQLite.MaxLength(18)]
            public string CLIENTE_CNPJ { get; set; }
            [SQLite.MaxLength(14)]
            public string CLIENTE_CPF { get; set; }
            [SQLite.MaxLength(30)]
            public string CLIENTE_RG { get; set; }
            [SQLite.MaxLength(30)]
            public string CLIENTE_IE { get; set; }
            [SQLite.MaxLength(60)]
            public string CLIENTE_ENDERECO { get; set; }
            [SQLite.MaxLength(60)]
            public string CLIENTE_COMPLEMENTO { get; set; }
            [SQLite.MaxLength(10)]
            public string CLIENTE_NUMERO { get; set; }
            [SQLite.MaxLength(60)]
            public string CLIENTE_BAIRRO { get; set; }
            /// <summary>
            /// Declared as int, while CLIENTES.CIDADE_ID is a long.
            /// </summary>
            public int CLIENTE_CIDADE_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string CLIENTE_CIDADE_NOME { get; set; }
            [SQLite.MaxLength(2)]
            public string CLIENTE_CIDADE_UF { get; set; }
            [SQLite.MaxLength(9)]
            public string CLIENTE_CEP { get; set; }
            [SQLite.MaxLength(17)]
            public string CLIENTE_FONE { get; set; }
            [SQLite.MaxLength(17)]
            public string CLIENTE_CELULAR { get; set; }
            public string CLIENTE_FORMA_PAG_IDS { get; set; }
            public decimal VR_LIMITE { get; set; }
            public bool BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR { get; set; }
            public bool BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS { get; set; }
            /// <summary>
            /// The three totals are stored separately, and the schema does not derive VALOR_TOTAL
            /// from the other two. For example, subtotal 100 and discount 10 show 90 only if 90 is
            /// what gets written.
            /// </summary>
            public decimal VALOR_SUBTOTAL { get; set; }
            public decimal VALOR_DESCONTO { get; set; }
            public decimal VALOR_TOTAL { get; set; }
            /// <summary>
            /// These are stored as 0 or 1. A row with DEL set to true stays in the table until it
            /// is deleted outright.
            /// </summary>
            public bool FECHADO { get; set; }
            public bool DEL { get; set; }
            [SQLite.MaxLength(250)]
            public string OBS { get; set; }
            [SQLite.MaxLength(30)]
            public string INDEX_DESCRICAO { get; set; }
            [SQLite.MaxLength(30)]
            public string INDEX_VALOR { get; set; }
            [SQLite.MaxLength(30)]
            public string INDEX_DESCRICAO_CUSTO_LOJA { get; set; }
            [SQLite.MaxLength(30)]
            public string INDEX_VALOR_CUSTO_LOJA { get; set; }
            public bool COMPROMETER_ESTOQUE { get; set; }
            public int COMPROMETER_ESTOQUE_DIAS { get; set; }
            public bool TRANSMITIDO { get; set; }
            [SQLite.MaxLength(30)]
            public string MODO_TRABALHO { get; set; }
            public int MODO_TRABALHO_ID { get; set; }
            /// <summary>
            /// Coordinates are double here, while ORDEM_SERVICO_PROTOCOLOS keeps its own as
            /// decimal. A sale inserted without them stores 0 and 0.
            /// </summary>
            public double LATITUDE { get; set; }
            public double LONGITUDE { get; set; }
            /// <summary>
            /// Note data lives on the sale row itself, so a sale and its note fields are read and
            /// written as one object. An unset NFCE_TRANSMISSAO_DATA stores DateTime.MinValue.
            /// </summary>
            public int NFCE_NUMERO { get; set; }
            public int NFCE_SERIE { get; set; }
            public string NFCE_CHAVE { get; set; }
            public string NFCE_PROTOCOLO { get; set; }
            public DateTime NFCE_TRANSMISSAO_DATA { get; set; }
            public bool NFCE_TRANSMITIDA { get; set; }
            public string NFCE_TIPO_EMISSAO { get; set; }
            public bool NFCE_CANCELADA { get; set; }
            public string NFCE_PROTOCOLO_CANCELAMENTO { get; set; }
            public string NFCE_RETORNO_CODIGO { get; set; }
            public string NFCE_AMBIENTE { get; set; }
            /// <summary>
            /// Carries the same column name as NOTA_FISCAL_SAIDA.NF_ID and VENDAS_ITENS.NF_ID, but
            /// nothing in the schema enforces that the values match.
            /// </summary>
            public int NF_ID { get; set; }
            public bool VENDA_TEM_KIT { get; set; }
            public bool VENDA_EXIBE_DETALHES_KIT_NO_CUPOM { get; set; }
        }

        /// <summary>
        /// Item rows get a generated VENDAS_ITENS_ID. VENDAS_ID is not unique, so one sale can own
        /// any number of items.
        /// </summary>
        public class VENDAS_ITENS
        {
            [PrimaryKey, AutoIncrement]
            public long VENDAS_ITENS_ID { get; set; }
            public long VENDAS_ID { get; set; }
            public DateTime DATA_HORA { get; set; }
            public long ESTOQUE_ID { get; set; }
            [SQLite.MaxLength(30)]
            public string CODIGO { get; set; }
            [SQLite.MaxLength(30)]
            public string CODIGO_BARRAS { get; set; }
            [SQLite.MaxLength(60)]
            public string DESCRICAO { get; set; }
            public int UNIDADE_ID_VENDA { get; set; }
            public string UNIDADE_VENDA { get; set; }
            public bool IGNORAR_QUANTIDADE { get; set; }
            public decimal QUANTIDADE { get; set; }
            public string PRECO_TIPO { get; set; }
            public decimal VALOR_UNITARIO { get; set; }
            public decimal VALOR_DESCONTO { get; set; }
            /// <summary>
            /// Gross and net totals are two stored values with no rule between them in the schema.
            /// Changing VALOR_DESCONTO alone leaves both unchanged.
            /// </summary>
            public decimal VALOR_TOTAL_BRUTO { get; set; }
            public decimal VALOR_TOTAL_LIQUIDO { get; set; }
            public decimal VALOR_UNITARIO_CUSTO_LOJA { get; set; }
            public decimal VALOR_TOTAL_BRUTO_CUSTO_LOJA { get; set; }
            public decimal PERCENT_COMISSAO_PRODUTO { get; set; }
            public decimal PERCENT_COMISSAO_ADICIONAL { get; set; }
            /// <summary>
            /// A cancelled item stays in the table with this flag set to 1.
            /// </summary>
            public bool CANCELADO { get; set; }
            public long CONTA_EST_ID { get; set; }
            [SQLite.MaxLength(250)]
            public string OBS { get; set; }
            public int NF_ID { get; set; }
        }

        /// <summary>
        /// Payment rows for a sale, one row per payment. The generated key lets several rows share
        /// the same VENDAS_ID.
        /// </summary>
        public class VENDAS_FECHAMENTO
        {
            [PrimaryKey, AutoIncrement]
            public long VENDAS_FECHAMENTO_ID { get; set; }
            public long VENDAS_ID { get; set; }
            public DateTime DATA_HORA { get; set; }
            public int FORMA_PAG_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string FORMA_PAG_DESCRICAO { get; set; }
            public decimal SUBTOTAL { get; set; }
            public decimal VALOR { get; set; }
            public decimal TROCO { get; set; }
            /// <summary>
            /// These plain ints and the VENCIMENTO date are kept as written. An unset VENCIMENTO
            /// stores DateTime.MinValue.
            /// </summary>
            public int PARCELAS { get; set; }
            public int PARCELAS_DIAS { get; set; }
            public DateTime VENCIMENTO { get; set; }
            [SQLite.MaxLength(40)]
            public string CHEQUE_BANCO { get; set; }
            [SQLite.MaxLength(30)]
            public string CHEQUE_AGENCIA { get; set; }
            [SQLite.MaxLength(1)]
            public string CHEQUE_AGENCIA_DIGITO { get; set; }
            [SQLite.MaxLength(30)]
            public string CHEQUE_CONTA { get; set; }
            [SQLite.MaxLength(1)]
            public string CHEQUE_CONTA_DIGITO { get; set; }
            [SQLite.MaxLength(30)]
            public string CHEQUE_NUMERO { get; set; }

            //tef
            public string TEF_NOME_BANDEIRA { get; set; }
            public string TEF_TIPO_BANDEIRA { get; set; }
            public string TEF_TIPO_CARTAO { get; set; }
            public string TEF_DATA_TRANSACAO { get; set; }
            public string TEF_NSU { get; set; }
            public string TEF_NSU_AUTORIZACAO { get; set; }
            public string TEF_CODIGO_DE_AUTORIZACAO { get; set; }
            public string TEF_NUMERO_PARCELAS { get; set; }
            /// <summary>
            /// This column is text, unlike the decimal VALOR above, so comparing or adding it to
            /// VALOR needs parsing first.
            /// </summary>
            public string TEF_VALOR_TRANSACAO { get; set; }
            public string TEF_IMPRESSAO_VIA_CLIENTE { get; set; }
            public string TEF_IMPRESSAO_VIA_LOJA { get; set; }
            public string TEF_IMPRESSAO_VIA_REDUZIDA { get; set; }
            public string TEF_CODIGO_ORIGEM { get; set; }
            public string TEF_CODIGO_CONTROLE { get; set; }
            public string TEF_CODIGO_REDE_AUTORIZADORA { get; set; }
            public string TEF_CODIGO_GRUPO_SERVICO { get; set; }
            /// <summary>
            /// The cancellation columns sit on the same payment row as the original transaction's
            /// columns, so a row can hold both sets at once.
            /// </summary>
            public string TEF_NSU_CANCELAMENTO { get; set; }
            public string TEF_CANC_IMPRESSAO_VIA_CLIENTE { get; set; }
            public string TEF_CANC_IMPRESSAO_VIA_LOJA { get; set; }
            public string TEF_CANC_IMPRESSAO_VIA_REDUZIDA { get; set; }
        }

        /// <summary>
        /// Holds only a generated id and one int, so each insert adds another row rather than
        /// replacing a previous one.
        /// </summary>
        public class VENDAS_IMPRESSAO
        {
            [PrimaryKey, AutoIncrement]
            public long REGISTRO_ID { get; set; }
            public int INDEX_MODELO { get; set; }
        }

        public class MOBILES
        {
            /// <summary>
            /// The key is a text value supplied by the caller. SQLite compares it with binary
            /// collation by default, so "ABC" and "abc" are two different keys, and the declared 60
            /// does not cut longer values.
            /// </summary>
            [SQLite.MaxLength(60)]
            [PrimaryKey]
            public string SERIE_DISPOSITIVO { get; set; }
            public bool ATIVO { get; set; }
            public int CONTA_EST_ID { get; set; }
            public int CLIENTE_CIDADE_ID { get; set; }
            public int EMPRESA_ID { get; set; }
            [SQLite.MaxLength(30)]
            public string MODO_TRABALHO { get; set; }
            [SQLite.MaxLength(60)]
            public string EMPRESA_NOME { get; set; }
            [SQLite.MaxLength(60)]
            public string EMPRESA_FANTASIA { get; set; }
            [SQLite.MaxLength(18)]
            public string EMPRESA_CNPJ { get; set; }
            [SQLite.MaxLength(60)]
            public string EMPRESA_ENDERECO { get; set; }
            [SQLite.MaxLength(60)]
            public string EMPRESA_NUMERO { get; set; }
            [SQLite.MaxLength(60)]
            public string EMPRESA_BAIRRO { get; set; }
            [SQLite.MaxLength(60)]
            public string EMPRESA_COMPLEMENTO { get; set; }
            [SQLite.MaxLength(9)]
            public string EMPRESA_CEP { get; set; }
            public int EMPRESA_CIDADE_ID { get; set; }
            [SQLite.MaxLength(60)]
            public string EMPRESA_CIDADE { get; set; }
            [SQLite.MaxLength(2)]
            public string EMPRESA_CIDADE_UF { get; set; }
            [SQLite.MaxLength(17)]
            public string EMPRESA_TELEFONE { get; set; }
            [SQLite.MaxLength(40)]
            public string TIPO_PRECO { get; set; }
            public bool COMPROMETER_ESTOQUE { get; set; }
            public int COMPROMETER_ESTOQUE_DIAS { get; set; }
            public bool INDEX_ATIVO { get; set; }
            [SQLite.MaxLength(40)]
            public string INDEX_DESCRICAO { get; set; }
            public bool BLOQUEAR_ALT_VENDEDOR { get; set; }
            public bool USAR_VENDEDOR_PREFERENCIAL { get; set; }
            public bool MOBILE_BLOQ_VENDA_ITEM_UM_CLIQUE { get; set; }
            public bool MOBILE_REG_LOCALIZACAO_DA_VENDA { get; set; }
            public bool MOBILE_VISUALIZAR_TITULOS_CLIENTE { get; set; }
            public string MOBILE_FORMAS_PAG_IDS { get; set; }
            public bool MOBILE_EXIGIR_CLIENTE { get; set; }
            public decimal MOBILE_EXIGIR_CLIENTE_VALOR { get; set; }
            public decimal MOBILE_LIMITE_VENDA { get; set; }
            public bool MOBILE_USA_PEDIDO { get; set; }
            public bool MOBILE_USA_OS { get; set; }
            public bool MOBILE_USA_NF_REMESSA { get; set; }
            /// <summary>
            /// These counters are plain ints on the device row. Nothing here advances them, so each
            /// stays at whatever value was last written.
            /// </summary>
            public int MOBILE_NF_ID { get; set; }
            public int MOBILE_NFCE_SERIE { get; set; }
            public int MOBILE_NFCE_NUMERO { get; set; }
        }

        /// <summary>
        /// SERIE_DISPOSITIVO is not a key here, so the same serial can be stored in several rows,
        /// each with its own generated REGISTRO_ID.
        /// </summary>
        public class MOBILE_SERIE
        {
            [PrimaryKey, AutoIncrement]
            public long REGISTRO_ID { get; set; }
            public string SERIE_DISPOSITIVO { get; set; }
        }
        
        /// <summary>
        /// Each insert adds a row with the next generated REGISTRO_ID and its own DATA_HORA, so
        /// earlier rows are kept.
        /// </summary>
        public class LOGINS
        {
            [PrimaryKey, AutoIncrement]
            public long REGISTRO_ID { get; set; }
            public DateTime DATA_HORA { get; set; }
            public string LOGIN { get; set; }
            public string SENHA { get; set; }
            public string NOME { get; set; }
        }

        /// <summary>
        /// Keyed by an int id supplied from outside. VENDAS_FECHAMENTO.FORMA_PAG_ID has the same
        /// type but no declared link.
        /// </summary>
        public class FORMAS_PAGAMENTO
        {
            [PrimaryKey]
            public int FORMA_PAG_ID { get; set; }
            public string DESCRICAO { get; set; }
            public string DESCRICAO_FISCAL { get; set; }
            public bool RECEBER_GERAR_TITULOS { get; set; }
            /// <summary>
            /// Plain ints that store 0 when unset.
            /// </summary>
            public int MAX_PARCELAS_PERMITIDO { get; set; }
            public int QUANT_DIAS_VENCIMENTO { get; set; }
        }

        /// <summary>
        /// Keyed by an external long id. Customer name and address are text columns on this row,
        /// with no customer id column at all.
        /// </summary>
        public class ORDEM_SERVICO
        {
            [PrimaryKey]
            public long OS_ID { get; set; }
            public string USUARIO { get; set; }
            public string VENDEDOR { get; set; }
            public int TECNICO_ID { get; set; }
            public string TECNICO { get; set; }
            public string SUPERVISOR { get; set; }
            public DateTime DATA { get; set; }
            public DateTime DATA_ENTRADA { get; set; }
            public decimal VALOR_SERVICO { get; set; }
            public decimal VALOR_PECAS { get; set; }
            public decimal VALOR_TOTAL { get; set; }
            public string ULTIMO_STATUS { get; set; }
            public string EQUIPAMENTO_PROBLEMA_RECLAMADO { get; set; }
            public string EQUIPAMENTO_SERVICO_REALIZADO { get; set; }
            public string CLIENTE_NOME_RAZAO { get; set; }
            public string CLIENTE_FONE { get; set; }
            public string CLIENTE_CELULAR { get; set; }
            public string CLIENTE_CONTATO { get; set; }
            public string CLIENTE_ENDERECO { get; set; }
            public string CLIENTE_NUMERO { get; set; }
            public string CLIENTE_BAIRRO { get; set; }
            public string CLIENTE_CIDADE_NOME { get; set; }
            public string CLIENTE_CIDADE_UF { get; set; }
        }

        /// <summary>
        /// Protocol rows get a generated id. OS_ID is not unique, so one order can have many
        /// protocol rows.
        /// </summary>
        public class ORDEM_SERVICO_PROTOCOLOS
        {
            [PrimaryKey, AutoIncrement]
            public long REGISTRO_ID { get; set; }
            public long OS_ID { get; set; }
            public DateTime INI_DATA_HORA { get; set; }
            public DateTime FIM_DATA_HORA { get; set; }
            /// <summary>
            /// sqlite-net maps byte[] to a blob column. A null array is stored as NULL and reads
            /// back as null.
            /// </summary>
            public byte[] ASSINA_DIGITAL { get; set; }
            public byte[] FOTO { get; set; }
            public decimal LONGITUDE { get; set; }
            public decimal LATITUDE { get; set; }
            public string OBS { get; set; }
            public bool TRANSMITIDO { get; set; }
        }
        
        /// <summary>
        /// No PrimaryKey: NF_ID can repeat, and object-based Update or Delete is unavailable for
        /// this type.
        /// </summary>
        public class NOTA_FISCAL_SAIDA
        {
            public int NF_ID { get; set; }
            public int NUMERO { get; set; }
            public int SERIE { get; set; }
            public string CHAVE { get; set; }
        }

        /// <summary>
        /// Items are linked to their note only by NF_ID. With no key, rows are changed or removed
        /// through queries.
        /// </summary>
        public class NOTA_FISCAL_SAIDA_ITENS
        {
            public int NF_ID { get; set; }
            public int ESTOQUE_ID { get; set; }
            public string CODIGO { get; set; }
            public string CODIGO_BARRAS { get; set; }
            public string DESCRICAO { get; set; }
            public decimal QUANTIDADE { get; set; }
            public decimal VALOR_UNITARIO { get; set; }
            /// <summary>
            /// Stored alongside VALOR_UNITARIO and QUANTIDADE rather than computed from them. For
            /// example, 2 at 5 shows 10 only if 10 was written.
            /// </summary>
            public decimal VALOR_TOTAL_PRODUTO { get; set; }
            public decimal VALOR_IPI { get; set; }
            public decimal VALOR_OUTRAS { get; set; }
            public decimal VALOR_DESCONTO { get; set; }
        }
    }
}
