/*
 * Models a header record with NF_Id, Numero, Serie and Chave that owns a list of item rows. Each
 * NotaFiscalSaidaItens copies product identification (EstoqueID, codes, description) and stores
 * quantity, unit value, product total, IPI, other and discount amounts as decimals. Nothing here
 * derives the totals from the other values.
 */
using System.Collections.Generic;

namespace MelneVan.Resources.models
{
    public class NotaFiscalSaida
    {
        public int NF_Id { get; set; }
        public int Numero { get; set; }
        public int Serie { get; set; }
        public string Chave { get; set; }
        public List<NotaFiscalSaidaItens> Itens { get; set; }
    }

    public class NotaFiscalSaidaItens
    {
        public int EstoqueID { get; set; }
        public string Codigo { get; set; }
        public string CodigoBarras { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotalProduto { get; set; }
        public decimal ValorIPI { get; set; }
        public decimal ValorOutras { get; set; }
        public decimal ValorDesconto { get; set; }
    }
}
