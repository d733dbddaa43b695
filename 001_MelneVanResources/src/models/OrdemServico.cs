/*
 * Defines two data holders with no behaviour. OrdemServico is a flat record holding people's
 * names, dates, three decimal values and the client's contact and address text directly on itself,
 * with no link to a client object. OrdemServicoProtocolo keeps its values in private fields and
 * exposes each one through a public property whose name adds an F prefix; the getters and setters
 * pass values straight through, so they behave like auto-properties.
 */
using System;

namespace MelneVan.Resources.models
{
    public class OrdemServico
    {
        public long OsId { get; set; }
        public string Usuario { get; set; }
        public string Vendedor { get; set; }
        public int TecnicoId { get; set; }
        public string Tecnico { get; set; }
        public string Supervisor { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataEntrada { get; set; }
        public decimal ValorServico { get; set; }
        public decimal ValorPecas { get; set; }
        /// <summary>
        /// ValorTotal is stored, not computed from ValorServico and ValorPecas, so whoever fills
        /// the record keeps the three values consistent.
        /// </summary>
        public decimal ValorTotal { get; set; }
        public string UltimoStatus { get; set; }
        public string EquipamentoProblemaReclamado { get; set; }
        public string EquipamentoServicoRealizado { get; set; }
        public string ClienteNomeRazao { get; set; }
        public string ClienteFone { get; set; }
        public string ClienteCelular { get; set; }
        public string ClienteContato { get; set; }
        public string ClienteEndereco { get; set; }
        public string ClienteNumero { get; set; }
        public string ClienteBairro { get; set; }
        public string ClienteCidadeNome { get; set; }
        public string ClienteCidadeUf { get; set; }
    }

    public class OrdemServicoProtocolo
    {
        private long OSId;
        private DateTime DataInicio;
        private DateTime DataFim;
        /// <summary>
        /// The two byte arrays are stored by reference through their setters, so later changes to
        /// an array passed in also show through the property.
        /// </summary>
        private byte[] AssinaturaDigital;
        private byte[] Foto;
        private decimal Longitude;
        private decimal Latitude;
        private string Observacao;
        public long FOSId { get => OSId; set => OSId = value; }
        public DateTime FDataInicio { get => DataInicio; set => DataInicio = value; }
        public DateTime FDataFim { get => DataFim; set => DataFim = value; }
        public byte[] FAssinaturaDigital { get => AssinaturaDigital; set => AssinaturaDigital = value; }
        public byte[] FFoto { get => Foto; set => Foto = value; }
        public decimal FLongitude { get => Longitude; set => Longitude = value; }
        public decimal FLatitude { get => Latitude; set => Latitude = value; }
        public string FObservacao { get => Observacao; set => Observacao = value; }
    }
}
