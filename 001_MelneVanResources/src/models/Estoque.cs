/*
 * Describes one stock item as a property bag: codes and description, EstoqueAtual as a decimal,
 * the sale unit and category each by id and text, discount and commission limits, two flags, and a
 * Precos list of EstoquePrecos rows. Nothing here chooses among several Precos entries.
 */
using System.Collections.Generic;

namespace MelneVan.Resources.models
{
    public class Estoque
    {
        public long EstoqueID { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string CodigoBarras { get; set; }
        public decimal EstoqueAtual { get; set; }
        public int UnidadeVendaID { get; set; }
        public string UnidadeVenda { get; set; }
        public long CategoriaID { get; set; }
        public string CategoriaDescricao { get; set; }
        public decimal DescontoMaximo { get; set; }
        public decimal Comissao { get; set; }
        public decimal ComissaoAdicional { get; set; }
        public bool IgnorarQuantidade { get; set; }
        public bool Ativo { get; set; }
        public List<EstoquePrecos> Precos { get; set; }
    }
}
