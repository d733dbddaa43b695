/*
 * Plain data holder for one row: numeric CidadeID, CidadeNome and UF.
 */
namespace MelneVan.Resources.models
{
    public class Cidades
    {
        public long CidadeID { get; set; }
        public string CidadeNome { get; set; }
        public string UF { get; set; }
    }
}
