/*
 * Holds a single payment entry for a sale and stores it in the VENDAS_FECHAMENTO table of a SQLite
 * database. The entry covers the form of payment, amounts, change, instalments, cheque details and
 * card-transaction data, kept in private fields behind pass-through properties. A caller fills the
 * properties and calls InsereFormaDePagamento to add a row stamped with the current time. It can
 * then call ResetaPropriedadesFormasPagamento to clear everything except VendaID before recording
 * the next payment for the same sale. FiltraVendasFechamento reads back the rows of the current
 * VendaID into a caller-owned list, and CancelaFormaDePagamento deletes one row by its own id;
 * each method obtains a connection from _DradaRexDB and releases it once its work completes.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using static MelneVan.Resources.module._DradaRexDBTables;
using SQLite;

namespace MelneVan.Resources.module
{
    public class mdVendasPagamento
    {
        /// <summary>
        /// Sale key written into every inserted row and used as the filter when reading rows back;
        /// the reset method leaves it untouched, so one instance can record several payments for
        /// the same sale.
        /// </summary>
        private Int64 VendaID;
        private int FormaPagID;
        private string FormaPagDescricao;
        private decimal SubTotal;
        private decimal Valor;
        /// <summary>
        /// Change amount; it is written on insert but is not among the columns copied back by
        /// FiltraVendasFechamento.
        /// </summary>
        private decimal Troco;
        private int Parcelas;
        private int ParcelasDias;
        /// <summary>
        /// After a reset this holds DateTime.MinValue, which is the earliest representable DateTime
        /// at midnight, so taking .Date changes nothing.
        /// </summary>
        private DateTime Vencimento;
        private string ChequeBanco;
        private string ChequeAgencia;
        private string ChequeAgenciaDigito;
        private string ChequeConta;
        private string ChequeContaDigito;
        private string ChequeNumero;
        /// <summary>
        /// All card-transaction fields are plain strings, including the value and instalment count,
        /// and are copied into the row exactly as set, with no parsing or validation.
        /// </summary>
        private string TEFNomeBandeira;
        private string TEFTipoBandeira;
        private string TEFTipoCartao;
        private string TEFDataTransacao;
        private string TEFNSU;
        private string TEFNSU_Autorizacao;
        private string TEFNSU_Cancelamento;
        private string TEFCodigoDeAutorizacao;
        private string TEFNumeroParcelas;
        private string TEFValorTransacao;
        private string TEFImpressaoViaCliente;
        private string TEFImpressaoViaLoja;
        private string TEFImpressaoViaReduzida;
        private string TEFCodigoOrigem;
        private string TEFCodigoControle;
        private string TEFCodigoRedeAutorizadora;
        private string TEFCodigoGrupoServico;

        /// <summary>
        /// Every property simply reads or writes its backing field, with no checks, so the values
        /// reach the database unchanged.
        /// </summary>
        public Int64 FVendaID { get => VendaID; set => VendaID = value; }
        public int FFormaPagID { get => FormaPagID; set => FormaPagID = value; }
        public string FFormaPagDescricao { get => FormaPagDescricao; set => FormaPagDescricao = value; }
        public decimal FSubTotal { get => SubTotal; set => SubTotal = value; }
        public decimal FValor { get => Valor; set => Valor = value; }
        public decimal FTroco { get => Troco; set => Troco = value; }
        public int FParcelas { get => Parcelas; set => Parcelas = value; }
        public int FParcelasDias { get => ParcelasDias; set => ParcelasDias = value; }
        public DateTime FVencimento { get => Vencimento; set => Vencimento = value; }
        public string FChequeBanco { get => ChequeBanco; set => ChequeBanco = value; }
        public string FChequeAgencia { get => ChequeAgencia; set => ChequeAgencia = value; }
        public string FChequeAgenciaDigito { get => ChequeAgenciaDigito; set => ChequeAgenciaDigito = value; }
        public string FChequeConta { get => ChequeConta; set => ChequeConta = value; }
        public string FChequeContaDigito { get => ChequeContaDigito; set => ChequeContaDigito = value; }
        public string FChequeNumero { get => ChequeNumero; set => ChequeNumero = value; }
        public string FTEFNomeBandeira { get => TEFNomeBandeira; set => TEFNomeBandeira = value; }
        public string FTEFTipoBandeira { get => TEFTipoBandeira; set => TEFTipoBandeira = value; }
        public string FTEFTipoCartao { get => TEFTipoCartao; set => TEFTipoCartao = value; }
        public string FTEFDataTransacao { get => TEFDataTransacao; set => TEFDataTransacao = value; }
        public string FTEFNSU { get => TEFNSU; set => TEFNSU = value; }
        public string FTEFNSU_Autorizacao { get => TEFNSU_Autorizacao; set => TEFNSU_Autorizacao = value; }
        public string FTEFNSU_Cancelamento { get => TEFNSU_Cancelamento; set => TEFNSU_Cancelamento = value; }
        public string FTEFCodigoDeAutorizacao { get => TEFCodigoDeAutorizacao; set => TEFCodigoDeAutorizacao = value; }
        public string FTEFNumeroParcelas { get => TEFNumeroParcelas; set => TEFNumeroParcelas = value; }
        public string FTEFValorTransacao { get => TEFValorTransacao; set => TEFValorTransacao = value; }
        public string FTEFImpressaoViaCliente { get => TEFImpressaoViaCliente; set => TEFImpressaoViaCliente = value; }
        public string FTEFImpressaoViaLoja { get => TEFImpressaoViaLoja; set => TEFImpressaoViaLoja = value; }
        public string FTEFImpressaoViaReduzida { get => TEFImpressaoViaReduzida; set => TEFImpressaoViaReduzida = value; }
        public string FTEFCodigoOrigem { get => TEFCodigoOrigem; set => TEFCodigoOrigem = value; }
        public string FTEFCodigoControle { get => TEFCodigoControle; set => TEFCodigoControle = value; }
        public string FTEFCodigoRedeAutorizadora { get => TEFCodigoRedeAutorizadora; set => TEFCodigoRedeAutorizadora = value; }
        public string FTEFCodigoGrupoServico { get => TEFCodigoGrupoServico; set => TEFCodigoGrupoServico = value; }


        /// <summary>
        /// Replaces the contents of the given list with the payment rows of the current VendaID, in
        /// ascending VENDAS_FECHAMENTO_ID order; if the sale has no rows, the list ends up empty.
        /// </summary>
        public void FiltraVendasFechamento(List<VENDAS_FECHAMENTO> AlstTableFechamento)
        {
            StringBuilder lSql = new StringBuilder();

            lSql.AppendLine(" SELECT vf.* ");
            lSql.AppendLine(" FROM VENDAS_FECHAMENTO vf ");
            // The id is a 64-bit integer, so ToString yields only digits and perhaps a minus sign;
            // for example, VendaID 42 gives WHERE vf.VENDAS_ID = 42.
            lSql.AppendLine(" WHERE vf.VENDAS_ID = " + this.VendaID.ToString());
            lSql.AppendLine(" ORDER BY vf.VENDAS_FECHAMENTO_ID ");

            //seta a lista vazia para retorna a lista preenchida
            AlstTableFechamento.Clear();

            var lbaseSqlLite = _DradaRexDB.ConectaBancoSqlite();

            // sqlite-net's Query<T> runs the text and maps each result column onto the
            // VENDAS_FECHAMENTO property of the same name.
            foreach (var lRegs in lbaseSqlLite.Query<VENDAS_FECHAMENTO>(lSql.ToString()))
            {
                // Each row is copied into a fresh object, and only the ten fields below are
                // carried over; troco, cheque and card fields in the returned objects keep their
                // default values.
                VENDAS_FECHAMENTO lVenda = new VENDAS_FECHAMENTO();

                lVenda.VENDAS_ID = lRegs.VENDAS_ID;
                lVenda.VENDAS_FECHAMENTO_ID = lRegs.VENDAS_FECHAMENTO_ID;
                lVenda.FORMA_PAG_ID = lRegs.FORMA_PAG_ID;
                lVenda.FORMA_PAG_DESCRICAO = lRegs.FORMA_PAG_DESCRICAO;
                lVenda.DATA_HORA = lRegs.DATA_HORA;
                lVenda.PARCELAS = lRegs.PARCELAS;
                lVenda.PARCELAS_DIAS = lRegs.PARCELAS_DIAS;
                lVenda.VENCIMENTO = lRegs.VENCIMENTO;
                lVenda.SUBTOTAL = lRegs.SUBTOTAL;
                lVenda.VALOR = lRegs.VALOR;

                AlstTableFechamento.Add(lVenda);
            }

            // The connection is released only after the loop finishes, so the whole result set is
            // read while it is open.
            _DradaRexDB.DesconectaBancoSqLite(lbaseSqlLite);
        }

        /// <summary>
        /// Writes one VENDAS_FECHAMENTO row built from the current property values; it returns true
        /// on success, and on any exception it puts the message in AMsgError and returns false
        /// instead of throwing.
        /// </summary>
        public Boolean InsereFormaDePagamento(ref string AMsgError)
        {
            try
            {
                var lbaseLite = _DradaRexDB.ConectaBancoSqlite();
                VENDAS_FECHAMENTO lFechamento = new VENDAS_FECHAMENTO();

                // The timestamp comes from the local clock at the moment of insertion, not from
                // any property, so inserting the same values twice gives two different DATA_HORA
                // values.
                lFechamento.DATA_HORA = DateTime.Now;
                lFechamento.VENDAS_ID = VendaID;
                lFechamento.FORMA_PAG_ID = FormaPagID;
                lFechamento.FORMA_PAG_DESCRICAO = FormaPagDescricao;
                lFechamento.PARCELAS = Parcelas;
                lFechamento.PARCELAS_DIAS = ParcelasDias;
                lFechamento.VENCIMENTO = Vencimento;
                lFechamento.SUBTOTAL = SubTotal;
                lFechamento.VALOR = Valor;
                lFechamento.TROCO = Troco;
                lFechamento.CHEQUE_AGENCIA = ChequeAgencia;
                lFechamento.CHEQUE_AGENCIA_DIGITO = ChequeAgenciaDigito;
                lFechamento.CHEQUE_BANCO = ChequeBanco;
                lFechamento.CHEQUE_CONTA = ChequeConta;
                lFechamento.CHEQUE_CONTA_DIGITO = ChequeContaDigito;
                lFechamento.CHEQUE_NUMERO = ChequeNumero;
                lFechamento.TEF_NOME_BANDEIRA = TEFNomeBandeira;
                lFechamento.TEF_TIPO_BANDEIRA = TEFTipoBandeira;
                lFechamento.TEF_TIPO_CARTAO = TEFTipoCartao;
                lFechamento.TEF_DATA_TRANSACAO = TEFDataTransacao;
                lFechamento.TEF_NSU = TEFNSU;
                lFechamento.TEF_NSU_AUTORIZACAO = TEFNSU_Autorizacao;
                lFechamento.TEF_NSU_CANCELAMENTO = TEFNSU_Cancelamento;
                lFechamento.TEF_CODIGO_DE_AUTORIZACAO = TEFCodigoDeAutorizacao;
                lFechamento.TEF_NUMERO_PARCELAS = TEFNumeroParcelas;
                lFechamento.TEF_VALOR_TRANSACAO = TEFValorTransacao;
                lFechamento.TEF_IMPRESSAO_VIA_CLIENTE = TEFImpressaoViaCliente;
                lFechamento.TEF_IMPRESSAO_VIA_LOJA = TEFImpressaoViaLoja;
                lFechamento.TEF_IMPRESSAO_VIA_REDUZIDA = TEFImpressaoViaReduzida;
                lFechamento.TEF_CODIGO_ORIGEM = TEFCodigoOrigem;
                lFechamento.TEF_CODIGO_CONTROLE = TEFCodigoControle;
                lFechamento.TEF_CODIGO_REDE_AUTORIZADORA = TEFCodigoRedeAutorizadora;
                lFechamento.TEF_CODIGO_GRUPO_SERVICO = TEFCodigoGrupoServico;

                // sqlite-net's Insert maps the object's properties to columns, using the table
                // definition declared on the VENDAS_FECHAMENTO type.
                lbaseLite.Insert(lFechamento);

                // Reached only when Insert did not throw, so the connection is released on the
                // success path.
                _DradaRexDB.DesconectaBancoSqLite(lbaseLite);

                return true;
            }
            catch (Exception Error)
            {
                AMsgError = Error.Message;
                return false;
            }
        }

        /// <summary>
        /// Clears every payment field to zero, an empty string or the minimum date so that leftover
        /// cheque or card data cannot spill into the next payment inserted; VendaID is kept.
        /// </summary>
        public void ResetaPropriedadesFormasPagamento()
        {
            FormaPagID = 0;
            FormaPagDescricao = string.Empty;
            Parcelas = 0;
            ParcelasDias = 0;
            Vencimento = DateTime.MinValue.Date;
            SubTotal = 0;
            Valor = 0;
            Troco = 0;
            ChequeAgencia = string.Empty;
            ChequeAgenciaDigito = string.Empty;
            ChequeBanco = string.Empty;
            ChequeConta = string.Empty;
            ChequeContaDigito = string.Empty;
            ChequeNumero = string.Empty;
            TEFNomeBandeira = string.Empty;
            TEFTipoBandeira = string.Empty;
            TEFTipoCartao = string.Empty;
            TEFDataTransacao = string.Empty;
            TEFNSU = string.Empty;
            TEFNSU_Autorizacao = string.Empty;
            TEFNSU_Cancelamento = string.Empty;
            TEFCodigoDeAutorizacao = string.Empty;
            TEFNumeroParcelas = string.Empty;
            TEFValorTransacao = string.Empty;
            TEFImpressaoViaCliente = string.Empty;
            TEFImpressaoViaLoja = string.Empty;
            TEFImpressaoViaReduzida = string.Empty;
            TEFCodigoOrigem = string.Empty;
            TEFCodigoControle = string.Empty;
            TEFCodigoRedeAutorizadora = string.Empty;
            TEFCodigoGrupoServico = string.Empty;
        }

        /// <summary>
        /// Deletes a single payment row by its VENDAS_FECHAMENTO_ID without checking VendaID, so
        /// the id alone decides which row goes; it reports failure the same way as
        /// InsereFormaDePagamento.
        /// </summary>
        public bool CancelaFormaDePagamento(ref string AMsgError, Int64 AVendaFechamentoID)
        {
            StringBuilder lSql = new StringBuilder();

            // The ? placeholder is bound to the argument passed to CreateCommand instead of having
            // the id pasted into the SQL text.
            lSql.AppendLine(@"DELETE FROM VENDAS_FECHAMENTO WHERE VENDAS_FECHAMENTO_ID = ?");

            try
            {
                var lbaseSqlLite = _DradaRexDB.ConectaBancoSqlite();

                // ExecuteNonQuery's affected-row count is discarded, so an id that matches no row
                // still leads to a true result.
                lbaseSqlLite.CreateCommand(lSql.ToString(), new string[] { AVendaFechamentoID.ToString() }).ExecuteNonQuery();

                _DradaRexDB.DesconectaBancoSqLite(lbaseSqlLite);

                return true;
            }
            catch (Exception Error)
            {
                AMsgError = Error.Message;
                return false;
            }
        }
    }
}
