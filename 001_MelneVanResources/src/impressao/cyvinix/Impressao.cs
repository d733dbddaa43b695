/*
 * Wraps a Gedi SDK CyvinixPrinter for an Android activity and converts this class's enums into the
 * strings and sizes that the SDK's ConfigPrint takes. The constructor creates one ConfigPrint, and
 * every ConfiguraImpressora call changes it, so a style stays on the printer until the next call
 * replaces it. Each print method first checks StatusImpressora without messages, then sends its
 * command and calls ImpressoraOutput. Failures show a long Toast and return false, but only
 * GediException is caught.
 */
using BR.Com.Cyvinix.Gedi;
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace MelneVan.Resources.impressao.cyvinix
{
    public class Impressao
    {
        public enum Alinhamento { LEFT, CENTER, RIGHT }
        public enum Tamanho { _10, _20, _30, _40, _50, _60, _70, _80, _90, _100 }
        public enum Fontes { DEFAULT, MONOSPACE, SANS_SERIF, SERIF, VECTRA }
        public enum TipoBarCode { CODE_128, EAN_8, EAN_13, PDF_417, QR_CODE }

        private CyvinixPrinter printer;
        private ConfigPrint configPrint;

        /// <summary>
        /// Milliseconds to sleep before the last status attempt in StatusImpressora.
        /// </summary>
        public int FTimeEspera => 500;

        private Android.App.Activity FActivity { get; set; }

        public Impressao(Android.App.Activity AActivity)
        {
            FActivity = AActivity;
            configPrint = new ConfigPrint();
            // The printer must exist before ConfiguraImpressora runs, because that call pushes
            // configPrint to it. The size set here is 100, while Imprimir defaults to 20.
            printer = new CyvinixPrinter(FActivity);
            // Configura a impressora com as Props
            ConfiguraImpressora(Alinhamento.LEFT, false, false, false, Fontes.DEFAULT, Tamanho._100);
        }

        public bool StatusImpressora(bool AExibeMsg)
        {
            bool ret = false;
            int tentativas = 2;

            // tentativas is the last loop index, not a count, so the loop makes three attempts (i
            // = 0, 1, 2).
            for (int i = 0; i <= tentativas; i++)
            {
                try
                {
                    // Only the third attempt waits; the first two run back to back.
                    if (i > 1)
                        System.Threading.Thread.Sleep(FTimeEspera);

                    string aux = printer.getStatusImpressora();

                    if (AExibeMsg)
                        Android.Widget.Toast.MakeText(FActivity, aux, Android.Widget.ToastLength.Long).Show();

                    // Any read that does not throw reaches the break below, even if the text is
                    // not the OK string. So a retry happens only after an exception.
                    ret = aux == "IMPRESSORA OK";
                }
                catch (System.Exception e)
                {
                    // The exception message appears only on the final attempt (i == 2), so earlier
                    // failures retry with no Toast.
                    if (AExibeMsg && tentativas == i)
                        Android.Widget.Toast.MakeText(FActivity, e.Message, Android.Widget.ToastLength.Long).Show();

                    ret = false;
                    continue;
                }
                break;
            }

            return ret;
        }

        public void ConfiguraImpressora(Alinhamento alinhamento = Alinhamento.LEFT,
            bool btnNegrito = false, bool btnItalico = false, bool btnSublinhado = false,
            Fontes fonte = Fontes.DEFAULT, Tamanho tamanho = Tamanho._100)
        {
            configPrint.Alinhamento = alinhamento.ToString();
            configPrint.Negrito = btnNegrito;
            configPrint.Italico = btnItalico;
            configPrint.SubLinhado = btnSublinhado;
            // The SDK string is not always the enum name: SANS_SERIF becomes "SANS SERIF" with a
            // space, and VECTRA becomes a font file name.
            configPrint.Fonte = fonte switch
            {
                Fontes.VECTRA => "VECTRA.otf",
                Fontes.SERIF => "SERIF",
                Fontes.SANS_SERIF => "SANS SERIF",
                Fontes.MONOSPACE => "MONOSPACE",
                _ => "DEFAULT",
            };

            // Each declared member maps to its own number (_30 gives 30). A value outside them,
            // such as an integer cast to Tamanho, falls to 10.
            configPrint.Tamanho = tamanho switch
            {
                Tamanho._10 => 10,
                Tamanho._20 => 20,
                Tamanho._30 => 30,
                Tamanho._40 => 40,
                Tamanho._50 => 50,
                Tamanho._60 => 60,
                Tamanho._70 => 70,
                Tamanho._80 => 80,
                Tamanho._90 => 90,
                Tamanho._100 => 100,
                _ => 10,
            };

            // The whole shared configPrint is sent, so each call overwrites every setting,
            // including ones left at their defaults.
            printer.setConfigImpressao(configPrint);
        }

        public bool Imprimir(string mensagem, Alinhamento alinhamento = Alinhamento.LEFT,
            bool btnNegrito = false, bool btnItalico = false, bool btnSublinhado = false,
            Fontes fonte = Fontes.DEFAULT, Tamanho tamanho = Tamanho._20)
        {
            try
            {
                if (StatusImpressora(false))
                {
                    // The style is reapplied on every call, so omitted arguments reset alignment,
                    // bold, italic, underline and font to defaults and size to 20. Settings from
                    // the previous job are not kept.
                    ConfiguraImpressora(alinhamento, btnNegrito, btnItalico, btnSublinhado, fonte, tamanho);
                    printer.ImprimeTexto(mensagem);
                    printer.ImpressoraOutput();
                    return true;
                }
                else
                {
                    Toast.MakeText(FActivity, "Error de comunicação com a impressora.", ToastLength.Long).Show();
                    return false;
                }
            }
            catch (BR.Com.Cyvinix.Gedi.Exceptions.GediException e)
            {
                Toast.MakeText(FActivity, e.Message, ToastLength.Long).Show();
                return false;
            }
        }

        public bool AvancaLinha(int linha = 100)
        {
            try
            {
                if (StatusImpressora(false))
                {
                    // This does not call ConfiguraImpressora, so it runs under the style the last
                    // call left. linha is passed to the SDK unchanged.
                    printer.AvancaLinha(linha);
                    printer.ImpressoraOutput();
                    return true;
                }
                else
                {
                    Toast.MakeText(FActivity, "Error de comunicação com a impressora.", ToastLength.Long).Show();
                    return false;
                }
            }
            catch (BR.Com.Cyvinix.Gedi.Exceptions.GediException e)
            {
                Toast.MakeText(FActivity, e.Message, ToastLength.Long).Show();
                return false;
            }
        }

        /// <summary>
        /// Usa o estilo já configurado; o tipo vai ao SDK pelo nome da constante.
        /// </summary>
        public bool ImprimirBarCode(string texto, int height, int width, TipoBarCode tipo)
        {
            try
            {
                if (StatusImpressora(false))
                {
                    // tipo.ToString() sends names such as "QR_CODE" or "EAN_13", so renaming an
                    // enum member changes what the SDK receives.
                    printer.ImprimeBarCode(texto, height, width, tipo.ToString());
                    printer.ImpressoraOutput();
                    return true;
                }
                else
                {
                    Toast.MakeText(FActivity, "Error de comunicação com a impressora.", ToastLength.Long).Show();
                    return false;
                }
            }
            catch (BR.Com.Cyvinix.Gedi.Exceptions.GediException e)
            {
                Toast.MakeText(FActivity, e.Message, ToastLength.Long).Show();
                return false;
            }
        }
    }
}
