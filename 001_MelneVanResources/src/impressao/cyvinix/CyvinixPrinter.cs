using Android.App;
using Android.Graphics;
using BR.Com.Cyvinix.Gedi;
using BR.Com.Cyvinix.Gedi.Enums;
using BR.Com.Cyvinix.Gedi.Interfaces;
using BR.Com.Cyvinix.Gedi.Structs;

namespace MelneVan.Resources.impressao.cyvinix
{
    /// <summary>
    /// Impressora interna do terminal, pelo SDK GEDI. O construtor só guarda a activity: o SDK é
    /// iniciado no primeiro uso, porque a MainActivity cria esta classe em toda abertura, qualquer
    /// que seja a impressora configurada. Erros do terminal chegam como GediException.
    /// </summary>
    public class CyvinixPrinter
    {
        private Activity FActivity { get; set; }
        private ConfigPrint FConfigPrint { get; set; } = new ConfigPrint();
        private IPRNTR FPrinter { get; set; }

        public CyvinixPrinter(Activity AActivity)
        {
            FActivity = AActivity;
        }

        /// <summary>
        /// Inicia o SDK e a impressora uma única vez.
        /// </summary>
        private IPRNTR Impressora()
        {
            if (FPrinter == null)
            {
                GEDI.Init(FActivity);
                IPRNTR lPrinter = GEDI.GetInstance(FActivity).PRNTR;
                lPrinter.Init();
                FPrinter = lPrinter;
            }

            return FPrinter;
        }

        /// <summary>
        /// "IMPRESSORA OK" quando pronta; senão o texto do status.
        /// </summary>
        public string getStatusImpressora()
        {
            GEDI_PRNTR_e_Status lStatus = Impressora().Status();

            if (lStatus.Value == GEDI_PRNTR_e_Status.Ok.Value)
                return "IMPRESSORA OK";

            return lStatus.ToString();
        }

        public void setConfigImpressao(ConfigPrint AConfigPrint)
        {
            FConfigPrint = AConfigPrint;
        }

        /// <summary>
        /// Monta o Paint com o estilo configurado: o alinhamento vai no próprio Paint.
        /// </summary>
        private GEDI_PRNTR_st_StringConfig ConfigTexto()
        {
            Paint lPaint = new Paint();
            lPaint.TextSize = FConfigPrint.Tamanho;
            lPaint.TextAlign = FConfigPrint.Alinhamento == "CENTER" ? Paint.Align.Center : FConfigPrint.Alinhamento == "RIGHT" ? Paint.Align.Right : Paint.Align.Left;

            TypefaceStyle lEstilo = FConfigPrint.Negrito && FConfigPrint.Italico ? TypefaceStyle.BoldItalic
                : FConfigPrint.Negrito ? TypefaceStyle.Bold
                : FConfigPrint.Italico ? TypefaceStyle.Italic
                : TypefaceStyle.Normal;

            Typeface lFonte = FConfigPrint.Fonte switch
            {
                "MONOSPACE" => Typeface.Monospace,
                "SANS SERIF" => Typeface.SansSerif,
                "SERIF" => Typeface.Serif,
                "DEFAULT" => Typeface.Default,
                _ => Typeface.CreateFromAsset(FActivity.Assets, FConfigPrint.Fonte),
            };
            lPaint.SetTypeface(Typeface.Create(lFonte, lEstilo));
            lPaint.UnderlineText = FConfigPrint.SubLinhado;

            return new GEDI_PRNTR_st_StringConfig(lPaint);
        }

        public void ImprimeTexto(string ATexto)
        {
            Impressora().DrawStringExt(ConfigTexto(), ATexto);
        }

        public void AvancaLinha(int ALinhas)
        {
            Impressora().DrawBlankLine(ALinhas);
        }

        /// <summary>
        /// ATipo é o nome da constante do SDK, ex. "QR_CODE".
        /// </summary>
        public void ImprimeBarCode(string ATexto, int AHeight, int AWidth, string ATipo)
        {
            Impressora().DrawBarCode(new GEDI_PRNTR_st_BarCodeConfig(GEDI_PRNTR_e_BarCodeType.ValueOf(ATipo), AHeight, AWidth), ATexto);
        }

        public void ImpressoraOutput()
        {
            Impressora().Output();
        }
    }
}
