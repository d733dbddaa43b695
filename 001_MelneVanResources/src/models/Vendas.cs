/*
 * Holds a sale as plain data. The Vendas header carries seller, customer, totals, mobile and NFC-e
 * fields, its line items in Itens and its payment entries in FormasFechamento. None of these
 * classes has constructors, methods or validation, so rules about the values live in the code that
 * fills and reads them. Unassigned lists are null, unassigned DateTime fields are
 * DateTime.MinValue, and unassigned numbers and bools are zero or false.
 */
using System;
using System.Collections.Generic;

namespace MelneVan.Resources.models
{
    public class Vendas
    {
        public long CodigoID { get; set; }
        public long ModID { get; set; }
        public string ModOrigem { get; set; }
        public long EmpresaID { get; set; }
        public DateTime DataEmissao { get; set; }
        public long UsuarioID { get; set; }
        public string UsuarioNome { get; set; }
        public long VendedorID { get; set; }
        public string VendedorNome { get; set; }
        /// <summary>
        /// Money and percentage fields in these classes are decimal, so base-10 amounts such as
        /// 0.10 are stored exactly, where double would round them.
        /// </summary>
        public decimal VendedorComissao { get; set; }

        public long ClienteID { get; set; }
        public string ClienteNomeRazao { get; set; }
        public string ClienteFantasia { get; set; }
        /// <summary>
        /// Document numbers, CEP and phones are strings, so leading zeros and formatting characters
        /// are kept as given.
        /// </summary>
        public string ClienteCNPJ { get; set; }
        public string ClienteCPF { get; set; }
        public string ClienteRG { get; set; }
        public string ClienteIE { get; set; }
        public string ClieteEndereco { get; set; }
        public string ClienteNumero { get; set; }
        public string ClienteBairro { get; set; }
        /// <summary>
        /// The city ID is int, while the other IDs in Vendas are long.
        /// </summary>
        public int ClienteCidadeID { get; set; }
        public string ClienteCidadeNome { get; set; }
        public string ClienteCidadeUF { get; set; }
        public string ClienteCEP { get; set; }
        public string ClienteFone { get; set; }
        public string ClienteCelular { get; set; }

        public decimal ValorSubTotal { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorTotal { get; set; }

        public string Observacao { get; set; }

        /// <summary>
        /// These index fields are strings, so any arithmetic on them needs parsing first.
        /// </summary>
        public string IndexDescricao { get; set; }
        public string IndexValor { get; set; }
        public string IndexDescricaoCustoLoja { get; set; }
        public string IndexValorCustoLoja { get; set; }

        public bool ComprometerEstoque { get; set; }
        public int ComprometerEstoqueDias { get; set; }

        /// <summary>
        /// ModoTrabalho is a string, while VendasModoTrabalhoID below holds an int, so moving
        /// between the two needs a conversion.
        /// </summary>
        public string ModoTrabalho { get; set; }

        public long MobilePedido_ID { get; set; }
        public string MobileNumeroSerie { get; set; }

        /// <summary>
        /// Unset coordinates stay at 0, which is also a valid position. So a zero value alone does
        /// not show that no location was recorded.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public int NFCe_Numero { get; set; }
        public int NFCe_Serie { get; set; }
        public string NFCe_Chave { get; set; }
        public string NFCe_Protocolo { get; set; }
        /// <summary>
        /// This is not nullable, so a sale with no transmission date still holds DateTime.MinValue
        /// here.
        /// </summary>
        public DateTime NFCe_TransmissaoData { get; set; }
        public bool NFCe_Transmitida { get; set; }
        public string NFCe_TipoEmissao { get; set; }
        public bool NFCe_Cancelada { get; set; }
        public string NFCe_ProtocoloCancelamento { get; set; }
        public string NFCe_RetornoCodigo { get; set; }
        public string NFCe_Ambiente { get; set; }
        public long MobileNF_Id { get; set; }
        public bool MobileVendaTemKit { get; set; }
        public bool MobileVendaExibeDetalhesDeKitNoCupom { get; set; }

        /// <summary>
        /// Both lists start as null, so code must create them before adding entries.
        /// </summary>
        public List<VendasItens> Itens { get; set; }
        public List<VendasFechamento> FormasFechamento { get; set; }
    }

    /// <summary>
    /// A single payment entry. SubTotal, Valor and Troco are stored independently, and nothing here
    /// computes one from another.
    /// </summary>
    public class VendasFechamento
    {
        public DateTime DataHora { get; set; }
        public int FormaPagId { get; set; }
        public string FormaPagDescricao { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Valor { get; set; }
        public decimal Troco { get; set; }
        public int Parcelas { get; set; }
        public int ParcelasDias { get; set; }
        /// <summary>
        /// Vencimento is not nullable, so an entry with no due date holds DateTime.MinValue.
        /// </summary>
        public DateTime Vencimento { get; set; }
        public string ChequeBanco { get; set; }
        public string ChequeConta { get; set; }
        public string ChequeContaDigito { get; set; }
        public string ChequeAgencia { get; set; }
        public string ChequeAgenciaDigito { get; set; }
        public string ChequeNumero { get; set; }
        public string TEF_NSU { get; set; }
        public string TEF_CodigoAutorizacao { get; set; }
        /// <summary>
        /// Unlike DataHora above, TEF_DataHora is a string, so it keeps whatever text it was given
        /// and is never parsed here.
        /// </summary>
        public string TEF_DataHora { get; set; }
        public string TEF_NomeRede { get; set; }
        public string TEF_CodigoRedeAutorizadora { get; set; }
        public string TEF_CodigoBandeira { get; set; }
        public string TEF_CodigoTransacao { get; set; }
        public string TEF_CodigoEmpresa { get; set; }
        public string TEF_TipoCartao { get; set; }
        public string TEF_TipoParcelamento { get; set; }
        public string TEF_TipoParcelamentoDescricao { get; set; }

    }

    /// <summary>
    /// A single line item. The unit, gross and net values are separate stored fields, and nothing
    /// here derives one from another.
    /// </summary>
    public class VendasItens
    {
        public DateTime DataHora { get; set; }
        public long EstoqueID { get; set; }
        public string Codigo { get; set; }
        public string CodigoBarras { get; set; }
        public string Descricao { get; set; }
        public int UnidadeVendaID { get; set; }
        public string UnidadeVenda { get; set; }
        /// <summary>
        /// Quantidade is decimal, so it can hold fractional amounts such as 1.5.
        /// </summary>
        public decimal Quantidade { get; set; }
        public string TipoPreco { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorTotalBruto { get; set; }
        public decimal ValorTotalLiquido { get; set; }
        public decimal ValorUnitarioCustoLoja { get; set; }
        public decimal ValorTotalBrutoCustoLoja { get; set; }
        public decimal PercentComissaoProduto { get; set; }
        public decimal PercentComissaoAdicional { get; set; }
        public bool Cancelado { get; set; }
        public long ContaEstoqueID { get; set; }
        public string Observacao { get; set; }


    }

    /// <summary>
    /// Wraps a single int work-mode ID, kept apart from the string Vendas.ModoTrabalho.
    /// </summary>
    public class VendasModoTrabalhoID
    {
        public int ModoTrabalhoID { get; set; }
    }
}
