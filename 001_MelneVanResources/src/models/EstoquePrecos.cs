/*
 * One price row: a base Valor, a ValorPromocional with start and end dates, and an EmpresaID.
 */
using System;

namespace MelneVan.Resources.models
{
    public class EstoquePrecos
    {
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public DateTime DataIniPromocao { get; set; }
        public DateTime DataFimPromocao { get; set; }
        public decimal ValorPromocional { get; set; }
        public long EmpresaID { get; set; }
    }
}
