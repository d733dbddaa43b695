/*
 * Data holder for a decimal QuantidadeDisponivel tied to a ContaEstID and an EmpresaID, each with
 * descriptive text.
 */
namespace MelneVan.Resources.models
{
    public class EstoqueQuantidades
    {
        public int ContaEstID { get; set; }
        public string Descricao { get; set; }
        public int EmpresaID { get; set; }
        public string EmpresaNome { get; set; }
        public decimal QuantidadeDisponivel { get; set; }
    }
}
