/*
 * Holds the settings record for one device as plain properties with no behaviour: its name and
 * serial, the ContaEstId and ModoTrabalho it works with, a full copy of the company's
 * identification, address and city fields, and a long set of switches and limits. Most switches
 * are booleans, and some come paired with a value, such as ComprometerEstoque with
 * ComprometerEstoqueDias and ExigirCliente with ExigirClienteAcimaDeValor. FormasPagIds keeps
 * several payment-form ids in one string.
 */
namespace MelneVan.Resources.models
{
    public class Mobiles
    {
        public string NomeDispositivo { get; set; }
        public string SerieDispositivo { get; set; }
        public int ContaEstId { get; set; }
        public string ModoTrabalho { get; set; }
        public int EmpresaId { get; set; }
        public string EmpresaNome { get; set; }
        public string EmpresaFantasia { get; set; }
        public string EmpresaCNPJ { get; set; }
        public string EmpresaEndereco { get; set; }
        public string EmpresaNumero { get; set; }
        public string EmpresaBairro { get; set; }
        public string EmpresaComplemento { get; set; }
        public string EmpresaCEP { get; set; }
        public int EmpresaCidadeID { get; set; }
        public string EmpresaCidadeNome { get; set; }
        public string EmpresaCidadeUF { get; set; }
        public string EmpresaTelefone { get; set; }
        public string TipoPreco { get; set; }
        public int ClienteCidadeID { get; set; }
        public bool Ativo { get; set; }
        public bool ComprometerEstoque { get; set; }
        public int ComprometerEstoqueDias { get; set; }
        public bool IndexAtivo { get; set; }
        public string IndexDescricao { get; set; }
        public bool BloquearAlteracaoVendedor { get; set; }
        public bool UsaVendedorPreferencial { get; set; }
        public bool BloquearVendaItemEmUmClique { get; set; }
        public bool VisualizarTitulosClientes { get; set; }
        public bool RegistrarLocalizacaoVenda { get; set; }
        public string FormasPagIds { get; set; }
        public bool ExigirCliente { get; set; }
        /// <summary>
        /// A decimal threshold kept beside the ExigirCliente flag; this class does not compare the
        /// two, and it reads 0 when never set.
        /// </summary>
        public decimal ExigirClienteAcimaDeValor { get; set; }
        public decimal VrLimiteVenda { get; set; }
        public bool UsarPedido { get; set; }
        public bool UsarOS { get; set; }
        public bool UsarNFRemessa { get; set; }
        /// <summary>
        /// NF_Id and the two NFCe values are plain ints that default to 0 when no value has been
        /// assigned.
        /// </summary>
        public int NF_Id { get; set; }
        public int NFCe_Serie { get; set; }
        public int NFCe_Numero { get; set; }
    }
}
