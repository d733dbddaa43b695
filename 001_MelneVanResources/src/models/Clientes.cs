/*
 * Holds one client record as plain settable properties with no behaviour: name and Fantasia text,
 * a Tipo, document strings such as CNPJ, CPF, RG and IE, contact and address text, a numeric
 * CidadeID kept beside Cidade and Cidades_UF as text, a registration date, TipoPreco and an Ativo
 * flag. It also carries a preferred seller by id and name, a ValorLimiteCompra and the current
 * TotalDeDebitosAtivos as decimals, two purchase-blocking flags, and FormasPagamentoIDs packed
 * into a single string.
 */
using System;

namespace MelneVan.Resources.models
{
    public class Clientes
    {
        public long ClienteID { get; set; }
        public string NomeRazao { get; set; }
        public string Fantasia { get; set; }
        public string Tipo { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string RG { get; set; }
        public string IE { get; set; }
        public string Email { get; set; }
        public string Fone { get; set; }
        public string Celular { get; set; }
        public string CEP { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public long CidadeID { get; set; }
        public string Cidade { get; set; }
        public string Cidades_UF { get; set; }
        public DateTime DataCadastro { get; set; }
        public string TipoPreco { get; set; }
        public bool Ativo { get; set; }
        public int VendedorPreferencialID { get; set; }
        public string VendedorPreferencialNome { get; set; }
        public decimal ValorLimiteCompra { get; set; }
        public decimal TotalDeDebitosAtivos { get; set; }
        public bool BloqueiaComprasDebitosAtivosVencidos { get; set; }
        public bool BloqueiaComprasDebitosAtivosMesAnterior { get; set; }
        public string FormasPagamentoIDs { get; set; }
    }
}
