namespace MelneVan.Resources.impressao.cyvinix
{
    /// <summary>
    /// Estilo da próxima impressão de texto, preenchido por Impressao.ConfiguraImpressora.
    /// </summary>
    public class ConfigPrint
    {
        /// <summary>
        /// "LEFT", "CENTER" ou "RIGHT".
        /// </summary>
        public string Alinhamento { get; set; } = "LEFT";
        public bool Negrito { get; set; }
        public bool Italico { get; set; }
        public bool SubLinhado { get; set; }

        /// <summary>
        /// "DEFAULT", "MONOSPACE", "SANS SERIF", "SERIF" ou o nome de um arquivo de fonte em Assets.
        /// </summary>
        public string Fonte { get; set; } = "DEFAULT";

        /// <summary>
        /// Tamanho do texto em pixels.
        /// </summary>
        public int Tamanho { get; set; } = 20;
    }
}
