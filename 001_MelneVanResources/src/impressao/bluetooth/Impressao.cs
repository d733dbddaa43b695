/*
 * Prints to a Bluetooth ESC/POS printer over an RFCOMM socket opened to the MAC address in
 * _PropriedadesGlobais.ConfigImpressao. Text is sent after left-align and code-table commands,
 * encoded as ISO-8859-1. A QR code is rendered by ZXing into a 300x300 bitmap, converted to a GS v
 * 0 raster image and sent centred, followed by blank lines. The print method reports problems as
 * toasts and returns false. ObterMacAddressDaImpressora is separate and throws instead.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Widget;
using Java.Util;
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Android.Graphics;
using ZXing.Common;
using ZXing.Mobile;
using ZXing;
using ZXing.QrCode;

namespace MelneVan.Resources.impressao.bluetooth
{
    public class Impressao
    {
        /// <summary>
        /// Used for toasts and for the permission check.
        /// </summary>
        Activity FActivity { get; set; }

        public Impressao(Activity AActivity)
        {
            FActivity = AActivity;
        }

        /// <summary>
        /// Throws if there is no adapter, Bluetooth is off, or nothing is paired. Returns the first
        /// paired device whose name matches case-insensitively, or null when none matches.
        /// </summary>
        public string ObterMacAddressDaImpressora(string nomeDaImpressora)
        {
            BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter;

            if (bluetoothAdapter == null)
            {
                throw new Exception("Dispositivo não possui adaptador Bluetooth.");
            }

            if (!bluetoothAdapter.IsEnabled)
            {
                throw new Exception("O Bluetooth não está ativado.");
            }

            var pairedDevices = bluetoothAdapter.BondedDevices;
            if (pairedDevices == null || !pairedDevices.Any())
            {
                throw new Exception("Nenhum dispositivo Bluetooth emparelhado encontrado.");
            }

            foreach (var device in pairedDevices)
            {
                if (device.Name.Equals(nomeDaImpressora, StringComparison.OrdinalIgnoreCase))
                {
                    return device.Address;
                }                
            }

            return null;
        }

        /// <summary>
        /// Returns true once the socket connected and the writes finished. With both arguments
        /// empty it connects, writes nothing and still returns true.
        /// </summary>
        public async Task<bool> VerificaComunicacaoImprimeBluetoothAsync(string ATexto = "", string AQrCode = "")
        {

            BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter;

            if (bluetoothAdapter == null || !bluetoothAdapter.IsEnabled)
            {
                Toast.MakeText(FActivity, "Bluetooth não está ativado!", ToastLength.Short).Show();

                return false;
            }

            // A denied permission returns false without a toast from this method.
            if (await _Utils.PermissoesDispositivo.VerificaPermissaoAndroidAsync(FActivity, _Utils.PermissoesDispositivo.TipoPermissao.Bluetooth))
            {
                try
                {
                    // The address comes from configuration, not from ObterMacAddressDaImpressora.
                    // A malformed address surfaces as the IllegalArgumentException caught below.
                    BluetoothDevice device = bluetoothAdapter.GetRemoteDevice(_PropriedadesGlobais.ConfigImpressao.MACImpressoraBlueTooth);

                    if (device == null)
                    {
                        Toast.MakeText(FActivity, "Dispositivo Bluetooth não encontrado!", ToastLength.Short).Show();

                        return false;
                    }

                    // The standard Serial Port Profile service UUID. The using blocks close the
                    // stream and socket before the method returns.
                    using (BluetoothSocket socket = device.CreateRfcommSocketToServiceRecord(UUID.FromString("00001101-0000-1000-8000-00805F9B34FB")))
                    {
                        // Connect blocks, so it runs on the thread pool instead of the UI thread.
                        await Task.Run(() => socket.Connect());

                        using (Stream outputStream = socket.OutputStream)
                        {
                            //Verificar se ATexto é diferente de vazio
                            if (!string.IsNullOrEmpty(ATexto))
                            {
                                outputStream.Write(AlinharEsquerdaComando(), 0, AlinharEsquerdaComando().Length);

                                // The WPC1252 table holds accented letters where ISO-8859-1 puts them,
                                // so Portuguese text keeps its accents on paper.
                                outputStream.Write(TabelaWPC1252Comando(), 0, TabelaWPC1252Comando().Length);
                                byte[] TextoParaImprimir = Encoding.GetEncoding("ISO-8859-1").GetBytes(ATexto);
                                outputStream.Write(TextoParaImprimir, 0, TextoParaImprimir.Length);

                                // Waits two seconds after the text before the QR code is sent or
                                // the socket is closed.
                                await Task.Delay(2000);
                            }

                            //Verificar se AQrCode é diferente de vazio
                            if (!string.IsNullOrEmpty(AQrCode))
                            {
                                outputStream.Write(AlinharCentroComando(), 0, AlinharCentroComando().Length);

                                byte[] QrCodeParaBinario = PrintQrCode(AQrCode);
                                outputStream.Write(QrCodeParaBinario, 0, QrCodeParaBinario.Length);                                                                
                                outputStream.Write(SaltarLinha(3), 0, SaltarLinha(3).Length);
                                
                                // Flush is called only in the QR branch.
                                outputStream.Flush();

                                await Task.Delay(2000);
                            }
                        }
                    }

                    return true;
                }
                catch (Java.IO.IOException ex)
                {
                    // Connection and write failures on the socket arrive as this Java exception.
                    Toast.MakeText(FActivity, "Erro ao conectar com o dispositivo Bluetooth: " + ex.Message, ToastLength.Long).Show();

                    return false;
                }
                catch (Java.Lang.IllegalArgumentException ex)
                {
                    Toast.MakeText(FActivity, "Endereço MAC inválido: " + ex.Message, ToastLength.Long).Show();

                    return false;
                }
                catch (Exception ex)
                {
                    Toast.MakeText(FActivity, "Erro: " + ex.Message, ToastLength.Long).Show();

                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public static Android.Graphics.Bitmap GerarImagemQrCode(string url)
        {
            var options = new EncodingOptions
            {
                Width = 300,
                Height = 300,
                Margin = 1               
            };

            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = options
            };

            return writer.Write(url);
        }

        private byte[] PrintQrCode(string qrText)
        {
            Bitmap qrBitmap = GerarImagemQrCode(qrText);

            return ConvertBitmapToPrinterBytes(qrBitmap);
        }

        private byte[] ConvertBitmapToPrinterBytes(Bitmap bitmap)
        {
            int qrWidth = bitmap.Width;
            int qrHeight = bitmap.Height;
            // Eight header bytes plus width×height/8. For 300x300 that allocates 11258 bytes, of
            // which the loops fill 8 + 37×300 = 11108. The unfilled tail stays zero and is written
            // with the rest.
            byte[] bytes = new byte[qrWidth * qrHeight / 8 + 8];
            int index = 0;

            // Comando ESC/POS para imprimir o QR code (GS v 0)
            bytes[index++] = 0x1D; // GS
            bytes[index++] = 0x76; // v
            bytes[index++] = 0x30; // 0
            bytes[index++] = 0x00; // Setar para Normal
            // GS v 0 takes the width in bytes as a low and high byte. The high byte is fixed at 0,
            // so the width must stay under 256 bytes. Integer division drops leftover pixels: 300
            // pixels give 37 bytes, covering 296 columns.
            bytes[index++] = (byte)(qrWidth / 8); // Largura em bytes
            bytes[index++] = 0x00;
            // The height is split little-endian. For 300 that is 0x2C then 0x01.
            bytes[index++] = (byte)(qrHeight & 0xFF);
            bytes[index++] = (byte)((qrHeight >> 8) & 0xFF);

            // Converte os pixels do bitmap em bytes
            for (int y = 0; y < qrHeight; y++)
            {
                for (int x = 0; x < qrWidth / 8; x++)
                {
                    byte b = 0;
                    for (int bitPos = 0; bitPos < 8; bitPos++)
                    {
                        // Only pixels equal to Color.Black set a bit. The leftmost pixel of each
                        // group goes to the most significant bit, so bitPos 0 gives 0x80.
                        if (bitmap.GetPixel(x * 8 + bitPos, y) == Android.Graphics.Color.Black)
                        {
                            b |= (byte)(1 << (7 - bitPos));
                        }
                    }
                    bytes[index++] = b;
                }
            }

            return bytes;
        }

        /// <summary>
        /// ESC a 1 centres the lines that follow.
        /// </summary>
        private byte[] AlinharCentroComando()
        {
            return new byte[] { 0x1B, 0x61, 0x01 };
        }

        /// <summary>
        /// ESC a 0 returns to left alignment.
        /// </summary>
        private byte[] AlinharEsquerdaComando()
        {
            return new byte[] { 0x1B, 0x61, 0x00 };
        }

        /// <summary>
        /// ESC t selects the printer's character code table.
        /// </summary>
        private byte[] TabelaWPC1252Comando()
        {
            return new byte[] { 0x1B, 0x74, 0x10 };
        }

        /// <summary>
        /// Emits one newline per requested line, encoded as ASCII. Zero or a negative count yields
        /// an empty array.
        /// </summary>
        private byte[] SaltarLinha(int ANumeroLinhas = 1)
        {
            StringBuilder str = new StringBuilder();

            for (int Indice = 0; Indice < ANumeroLinhas; Indice++)
            {
                str.AppendLine(string.Empty);
            }

            return Encoding.ASCII.GetBytes(str.ToString());
        }
    }
}
