/*
 * Sends text and QR codes to the configured printer, and reports whether that printer answers.
 * Every method first reads the global ConfigImpressao settings. Printing happens only in
 * direct-print mode, and then only for the G800 or Bluetooth models. The G800 branch translates
 * this class's enums into the Impressao enums and calls MainActivity._ImpCyvinix. The Bluetooth
 * branch hands text and QR code together to
 * MainActivity._ImpBluetooth.VerificaComunicacaoImprimeBluetoothAsync. PDF mode or model Nenhum
 * makes every method return false without printing.
 */
using System;
using System.Threading.Tasks;
using MelneVan.Resources.impressao.cyvinix;
using static MelneVan._PropriedadesGlobais;

namespace MelneVan
{
    public static class _Impressao // Classe criada para ser o gerenciador de impressão do App
    {
        /// <summary>
        /// These app-side enums are translated member by member in ImprimirAsync, so their numeric
        /// values never reach the printer API and need not match the Impressao enums.
        /// </summary>
        public enum Alinhamento
        {
            LEFT = 0,
            CENTER = 1,
            RIGHT = 2,
        }
        /// <summary>
        /// In ImprimirAsync, any value not matched by name falls to the printer's DEFAULT font.
        /// </summary>
        public enum Fontes
        {
            DEFAULT = 0,
            MONOSPACE = 1,
            SANS_SERIF = 2,
            SERIF = 3,
            VECTRA = 4,
        }
        public enum Tamanho
        {
            _10 = 0,
            _20 = 1,
            _30 = 2,
            _40 = 3,
            _50 = 4,
            _60 = 5,
            _70 = 6,
            _80 = 7,
            _90 = 8,
            _100 = 9,
        }

        /// <summary>
        /// Retorna status da impressora Cyvinix ou bistook 'False = Impressora desconectada ou outro erro; True = Impressora ok'
        /// </summary>
        /// <returns></returns>
        public async static Task<bool> StatusImpressora()
        {
            // Stays false in PDF mode or when the model is Nenhum.
            Boolean bStatus = false;

            //? --- IMPRESSÃO ---
            if (ConfigImpressao.FTipoImpressao == ConfigImpressao.TipoImpressao.ImpressaoDireta)
            {
                //? --- CYVINIX ---
                if (ConfigImpressao.FModeloImpressora == ConfigImpressao.ModelosImpressora.G800)
                {
                    bStatus = MainActivity._ImpCyvinix.StatusImpressora(true);
                }
                //? --- IMPRESSORA BLUETOOTH ---
                else if (ConfigImpressao.FModeloImpressora == ConfigImpressao.ModelosImpressora.Bluetooth)
                    bStatus = await MainActivity._ImpBluetooth.VerificaComunicacaoImprimeBluetoothAsync("", "");
            }
            return bStatus;
        }

        /// <summary>
        /// Imprimir textos na impressora selecionada. Método finalizado! Ideal para apenas alterar e testar
        /// </summary>
        /// <param name="texto"></param>
        /// <returns></returns>
        public async static Task<bool> ImprimirAsync(string texto, string qrcode = "", bool Negrito = false, bool Italico = false, bool Sublinhado = false, Alinhamento AAlinhamento = Alinhamento.LEFT, Tamanho ATamanho = Tamanho._10, Fontes AFontes = Fontes.MONOSPACE)
        {
            //? --- IMPRESSÃO ---
            if (ConfigImpressao.FTipoImpressao == ConfigImpressao.TipoImpressao.ImpressaoDireta)
            {
                //? --- CYVINIX ---
                if (ConfigImpressao.FModeloImpressora == ConfigImpressao.ModelosImpressora.G800)
                {
                    //! Conversão dos enumeradores para IMPRESSÃO CYVINIX
                    Impressao.Alinhamento _alinhamento = AAlinhamento == Alinhamento.RIGHT ? Impressao.Alinhamento.RIGHT : AAlinhamento == Alinhamento.CENTER ? Impressao.Alinhamento.CENTER : Impressao.Alinhamento.LEFT;
                    // Each member maps to the printer member of the same name; DEFAULT, or any
                    // other value, ends the chain as Impressao.Fontes.DEFAULT.
                    Impressao.Fontes _fontes = AFontes == Fontes.SERIF ? Impressao.Fontes.SERIF : AFontes == Fontes.SANS_SERIF ? Impressao.Fontes.SANS_SERIF : (AFontes == Fontes.MONOSPACE ? Impressao.Fontes.MONOSPACE : (AFontes == Fontes.VECTRA ? Impressao.Fontes.VECTRA : Impressao.Fontes.DEFAULT));
                    Impressao.Tamanho _tamanho = ATamanho == Tamanho._20 ? Impressao.Tamanho._20 : ATamanho == Tamanho._30 ? Impressao.Tamanho._30 : ATamanho == Tamanho._40 ? Impressao.Tamanho._40 : ATamanho == Tamanho._50 ? Impressao.Tamanho._50 : ATamanho == Tamanho._60 ? Impressao.Tamanho._60 : ATamanho == Tamanho._70 ? Impressao.Tamanho._70 : ATamanho == Tamanho._80 ? Impressao.Tamanho._80 : ATamanho == Tamanho._90 ? Impressao.Tamanho._90 : ATamanho == Tamanho._100 ? Impressao.Tamanho._100 : Impressao.Tamanho._20;

                    //! Imprimir texto com as formatações selecionadas
                    Boolean booImprimiu = false;
                    // Text and all of its formatting go to the printer in one call, and the
                    // printer reports success as a bool.
                    booImprimiu = MainActivity._ImpCyvinix.Imprimir(texto, _alinhamento, Negrito, Italico, Sublinhado, _fontes, _tamanho);

                    // The QR code is printed only after the text succeeded and only if it is not
                    // blank. Its result is ignored, so the returned value reflects the text alone.
                    if (booImprimiu && !string.IsNullOrWhiteSpace(qrcode))
                        await ImprimirQrCodeAsync(qrcode);

                    return booImprimiu;
                }
                //? --- IMPRESSORA BLUETOOTH ---
                else if (ConfigImpressao.FModeloImpressora == ConfigImpressao.ModelosImpressora.Bluetooth)
                    return await MainActivity._ImpBluetooth.VerificaComunicacaoImprimeBluetoothAsync(texto, qrcode);
            }

            // Reached in PDF mode or with model Nenhum.
            return false;
        }

        /// <summary>
        /// Imprimir QrCode na impressora selecionada
        /// </summary>
        /// <param name="QrCode"></param>
        /// <returns></returns>
        public async static Task<bool> ImprimirQrCodeAsync(string QrCode)
        {
            //? --- IMPRESSÃO ---
            if (ConfigImpressao.FTipoImpressao == ConfigImpressao.TipoImpressao.ImpressaoDireta)
            {
                //? --- CYVINIX ---
                if (ConfigImpressao.FModeloImpressora == ConfigImpressao.ModelosImpressora.G800)
                {
                    // The printer is set to centered, default font and size _100 before the
                    // barcode. Any exception here is swallowed, so the QR code is still attempted
                    // with whatever settings the printer had.
                    try
                    {
                        MainActivity._ImpCyvinix.ConfiguraImpressora(Impressao.Alinhamento.CENTER, false, false, false, Impressao.Fontes.DEFAULT, Impressao.Tamanho._100);
                    }
                    catch { }

                    Boolean booImprimiu = false;
                    // The code is printed as barcode type QR_CODE, and the printer's bool is
                    // returned.
                    booImprimiu = MainActivity._ImpCyvinix.ImprimirBarCode(QrCode, 300, 300, Impressao.TipoBarCode.QR_CODE);

                    return booImprimiu;
                }
                else if (ConfigImpressao.FModeloImpressora == ConfigImpressao.ModelosImpressora.Bluetooth)
                {
                    // Empty text makes the Bluetooth call print only the QR code.
                    return await MainActivity._ImpBluetooth.VerificaComunicacaoImprimeBluetoothAsync(string.Empty, QrCode);
                }
            }

            return false;
        }
    }
}
