/*
 * Groups a Msg string with a list of ClientesBloqueioComprasDebitosAtivos entries; neither class
 * has behaviour. Each entry carries a ReceberID, Documento, Historico and Parcela text, a due
 * date, decimal amounts from VrBruto through VrLiquido, and an Obs note.
 */
using System;
using System.Collections.Generic;

namespace MelneVan.Resources.models
{
    public class ClientesBloqueioCompras
    {
        public string Msg { get; set; }
        public List<ClientesBloqueioComprasDebitosAtivos> lstClientesBloqueioComprasDebitosAtivos { get; set; }
    }

    public class ClientesBloqueioComprasDebitosAtivos
    {
        public int ReceberID { get; set; }
        public string Documento { get; set; }
        public string Historico { get; set; }
        public string Parcela { get; set; }
        public DateTime DataVencimento { get; set; }
        public decimal VrBruto { get; set; }
        public decimal VrDesconto { get; set; }
        public decimal VrMulta { get; set; }
        public decimal VrJurosMes { get; set; }
        public decimal VrJurosDia { get; set; }
        public decimal VrLiquido { get; set; }
        public string Obs { get; set; }
    }
}
