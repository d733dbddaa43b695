/*
 * Drives the service-order screens of a released Dispositivo whose settings turn on UsarOS,
 * against a BackOffice. The first test lists the open orders and their protocols. The second adds
 * a protocol with photo, drawn signature and location and sends it at once. The third keeps a
 * protocol pending while the BackOffice is stopped, until a later synchronization sends it. The
 * last refuses to open the protocol screen without location. Sent protocols are read back from
 * BackOffice.Dados as JSON, and the signature PNG is checked through Vermelho.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Android.Host;
using MelneVan.Resources.module;
using SQLite;
using Xunit;

namespace MelneVan.Tests
{
    public class OrdemServicoTests
    {
        [Fact]
        public void OS_ListaAsAbertasDoTecnicoESeusProtocolos()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            // The lambda sets UsarOS on the settings map that Liberado hands it before releasing
            // the device.
            d.Liberado(s, m => { m["UsarOS"] = true; });
            using (var db = new SQLiteConnection(d.DbPath, true))
            {
                // Two protocols for order 2 are written straight into the local file, one
                // transmitted and one not, so the list shows both status icons.
                db.Insert(new _DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS { OS_ID = 2, OBS = "Primeira visita", TRANSMITIDO = true });
                db.Insert(new _DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS { OS_ID = 2, OBS = "Segunda visita", TRANSMITIDO = false });
            }

            string saida = d.Run("tap btnOS");
            Assert.Contains("Ordens de serviços: 2", saida);
            Assert.Contains("0: 000001 | 02/02/2026 | ABERTA | Administrador | Maria Souza | José da Silva | 1132221111 | Rua Augusta, 101 - Centro\nSão Paulo-SP", saida.Replace("\r", ""));
            Assert.Contains("1: 000002 | 03/02/2026 | EM ANDAMENTO", saida);
            // Row 1 is the second order, 000002, whose protocols were inserted above.
            saida = d.Run("longtap lstOrdemServicos 1\nmenu Visualizar protocolos");
            Assert.Contains("Protocolos: 2", saida);
            // The two date columns print as 01/01/0001 00:00 because the inserted rows set no
            // dates.
            Assert.Contains("0: [transmitido_26] | 000002 | 01/01/0001 00:00 | 01/01/0001 00:00 | Primeira visita | Sem Assinatura | Sem Foto", saida);
            Assert.Contains("1: [pendente_26] | 000002 |", saida);
        }

        [Fact]
        public void OS_RegistraVisitaComFotoAssinaturaELocalizacaoEEnvia()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, m => { m["UsarOS"] = true; });

            // Opens order 000002, adds a protocol with an observation, takes a photo, draws a
            // three-point stroke, confirms the signature and saves with ImprimirBootom.
            string saida = d.Run("tap btnOS\nlongtap lstOrdemServicos 1\nmenu Adicionar protocolo\ntype txtObservacaoID Cabeça trocada\ntap btnFotoID\n"
                + "tap btnAssinaturaID\nstroke signatureView 10,30 50,30 90,30\ntap btnConfirmarAssinatura\ntap ImprimirBootom");
            Assert.Contains("toast: Foto salva com sucesso!", saida);
            Assert.Contains("toast: Assinatura OK!", saida);
            Assert.Contains("toast: Procotolo salvo com sucesso!\ntoast: Protocolo enviado com sucesso!", saida.Replace("\r", ""));

            var p = s.Dados["OrdemServicoProtocolos"].AsArray().Single();
            Assert.Equal(2, (int)p["FOSId"]);
            Assert.Equal("Cabeça trocada", (string)p["FObservacao"]);
            Assert.Equal((-23.55052m, -46.633308m), ((decimal)p["FLatitude"], (decimal)p["FLongitude"]));
            // The photo must arrive byte for byte as the last file listed in
            // Hardware.Photos.Taken.
            Assert.Equal(File.ReadAllBytes(Hardware.Photos.Taken.Last()), Convert.FromBase64String((string)p["FFoto"]));
            var assinatura = Convert.FromBase64String((string)p["FAssinaturaDigital"]);
            // In a PNG the IHDR width and height are big-endian at bytes 16 and 20, so the
            // signature image is 95 by 35 pixels.
            Assert.Equal((95, 35), (BinaryPrimitives.ReadInt32BigEndian(assinatura.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(assinatura.AsSpan(20))));
            // The stroke runs along y = 30, so pixel (50, 30) is drawn with red 0 while (50, 5),
            // off the stroke, has red 255.
            Assert.Equal((0, 255), (Vermelho(assinatura, 50, 30), Vermelho(assinatura, 50, 5)));
            using var db = new SQLiteConnection(d.DbPath, true);
            Assert.True(db.Table<_DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS>().Single().TRANSMITIDO);
        }

        [Fact]
        public void OS_ServidorParado_ProtocoloFicaPendenteAteASincronizacao()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, m => { m["UsarOS"] = true; });
            // Stopping the BackOffice after release lets the protocol be saved locally while
            // sending fails.
            s.Para();

            // Row 0 is order 000001; the saved toast appears without the sent one.
            Assert.Contains("toast: Procotolo salvo com sucesso!", d.Run("tap btnOS\nlongtap lstOrdemServicos 0\nmenu Adicionar protocolo\ntap ImprimirBootom"));
            Assert.Contains("0: [pendente_26] | 000001", d.Run("longtap lstOrdemServicos 0\nmenu Visualizar protocolos"));

            s.Inicia();
            // Two backs return to the main screen; the synchronization screen's order-service
            // button sends the pending protocol.
            Assert.Contains("Protocolos enviados com sucesso!", d.Run("back\nback\ntap btnSincronizacao\ntap btnOrdemServico"));
            Assert.Equal(1, (int)s.Dados["OrdemServicoProtocolos"].AsArray().Single()["FOSId"]);
            using var db = new SQLiteConnection(d.DbPath, true);
            Assert.True(db.Table<_DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS>().Single().TRANSMITIDO);
        }

        [Fact]
        public void OS_SemLocalizacao_AppAvisaENaoAbreOProtocolo()
        {
            using var s = new BackOffice();
            using var d = new Dispositivo();
            d.Liberado(s, m => { m["UsarOS"] = true; });
            d.Run("tap btnOS");
            // Hardware settings are shared, so the finally restores location and clears denied
            // permissions for the tests that follow.
            try
            {
                Assert.Contains("toast: Recurso de localização não está ativado: ", d.Run("gps off\nlongtap lstOrdemServicos 0\nmenu Adicionar protocolo"));
                // With GPS back on, denying the fine-location permission must produce a different
                // toast.
                Hardware.DeniedPermissions.Add("android.permission.ACCESS_FINE_LOCATION");
                Assert.Contains("toast: Permissão de localização negada.", d.Run("gps on\nlongtap lstOrdemServicos 0\nmenu Adicionar protocolo"));
                // After the denial the app stays on LocOSActivity instead of opening the protocol
                // form.
                Assert.Equal("LocOSActivity", Android.Host.Windows.Current.GetType().Name);
            }
            finally
            {
                Hardware.DeniedPermissions.Clear();
                Hardware.LocationEnabled = true;
            }
        }

        /// <summary>The red channel of pixel (X, Y) of an 8-bit RGBA PNG whose rows are unfiltered (as the device writes them).</summary>
        static int Vermelho(byte[] APng, int X, int Y)
        {
            // Reads the image width from IHDR; each decoded row is one filter byte followed by
            // four bytes per pixel.
            int largura = BinaryPrimitives.ReadInt32BigEndian(APng.AsSpan(16));
            var idat = new MemoryStream();
            // Walks the chunks from offset 8, just past the signature. Each chunk occupies 12
            // bytes of length, type and CRC plus its data. The data of every chunk whose type
            // starts with "ID" is appended, giving the IDAT stream.
            for (int i = 8; i < APng.Length; i += 12 + BinaryPrimitives.ReadInt32BigEndian(APng.AsSpan(i)))
                if (APng[i + 4] == 'I' && APng[i + 5] == 'D') idat.Write(APng, i + 8, BinaryPrimitives.ReadInt32BigEndian(APng.AsSpan(i)));
            idat.Position = 0;
            var linhas = new MemoryStream();
            // The IDAT data is a zlib stream; ZLibStream inflates it into the raw filtered rows.
            using (var z = new ZLibStream(idat, CompressionMode.Decompress)) z.CopyTo(linhas);
            // Red is the first byte of the pixel. For width 95, pixel (50, 30) sits at 30 × 381 +
            // 1 + 200 = 11631.
            return linhas.ToArray()[Y * (1 + 4 * largura) + 1 + 4 * X];
        }
    }
}
