/*
 * Data holder pairing a CategoriaID with a Descricao and an Ativo flag.
 */
namespace MelneVan.Resources.models
{
    public class EstoqueCategorias
    {
        public long CategoriaID { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
    }
}
