/*
 * Data holder for one payment form: its id, two descriptions, the ReceberGerarTitulos flag, and
 * the integers MaxParcelasPermitido and QuantDiasVencimento.
 */
namespace MelneVan.Resources.models
{
    public class FormasPagamento
    {
        public int FormaPgaId { get; set; }
        public string Descricao { get; set; }
        public string DescricaoFiscal { get; set; }
        public bool ReceberGerarTitulos { get; set; }
        public int MaxParcelasPermitido { get; set; }
        public int QuantDiasVencimento { get; set; }
    }
}
