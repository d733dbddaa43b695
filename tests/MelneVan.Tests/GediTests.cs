/*
 * Exercises the card terminal library's peripherals on a booted device through the interfaces that
 * GEDI.GetInstance returns. Terminal input is queued by device shell commands (key, swipe, insert,
 * remove), and each test then reads it back through the library. Failures arrive as GediException,
 * and each test compares the name of its error code. Keys saved in the KMS are checked against
 * results worked out by hand or by the plain CRYPT ciphers.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Android.Runtime;
using BR.Com.Cyvinix.Gedi;
using BR.Com.Cyvinix.Gedi.Enums;
using BR.Com.Cyvinix.Gedi.Exceptions;
using BR.Com.Cyvinix.Gedi.Interfaces;
using BR.Com.Cyvinix.Gedi.Structs;
using Xunit;

namespace MelneVan.Tests
{
    /// <summary>The binding's other peripherals, as a caller of the library reaches them (GEDI.GetInstance and its getters) on the device.</summary>
    public class GediTests
    {
        /// <summary>
        /// Boot must run first, because Init and GetInstance take the current window as their
        /// activity.
        /// </summary>
        static IGEDI Gedi(Dispositivo d)
        {
            d.Boot();
            var activity = (Android.App.Activity)Android.Host.Windows.Current;
            GEDI.Init(activity);
            return GEDI.GetInstance(activity);
        }

        /// <summary>
        /// Returns the name of the error code of the GediException that the action must throw, and
        /// fails the test if none is thrown.
        /// </summary>
        static string Erro(Action chamada) => Assert.Throws<GediException>(chamada).ErrorCode.ToString();

        static byte[] Hex(string h) => Convert.FromHexString(h);

        [Fact]
        public void InfoRelogioLedsESom()
        {
            using var d = new Dispositivo();
            var gedi = Gedi(d);
            gedi.INFO.ControlNumberSet(GEDI_INFO_e_ControlNumber.Seal, "LACRE-77");
            Assert.Equal("LACRE-77", gedi.INFO.ControlNumberGet(GEDI_INFO_e_ControlNumber.Seal));
            var id = new byte[32];
            // The id is written into the 32-byte buffer padded with NULs, so the trailing zeros
            // are trimmed before comparing.
            Assert.Equal(0, gedi.INFO.JavaCast<INFO>().ProcessorIDGet(id));
            Assert.Equal(Device.Terminal.ProcessorId, Encoding.ASCII.GetString(id).TrimEnd('\0'));

            gedi.CLOCK.RTCSet(new GEDI_CLOCK_st_RTC(30, 1, 2, 3, 4, 5, 0));
            var rtc = gedi.CLOCK.RTCGet();
            // Only year, month, day, hour and minute are compared; the last two constructor
            // arguments are not checked.
            Assert.Equal(new sbyte[] { 30, 1, 2, 3, 4 }, new[] { rtc.BYear, rtc.BMonth, rtc.BDay, rtc.BHour, rtc.BMinute });

            gedi.LED.Set(GEDI_LED_e_Id.GediLedIdRed, true);
            // Turning the LED on twice must still produce exactly one "led: RED on" line on the
            // screen.
            gedi.LED.Set(GEDI_LED_e_Id.GediLedIdRed, true);
            gedi.AUDIO.Beep();
            var saida = d.Run("screen");
            Assert.Single(saida.Split('\n'), l => l.Trim() == "led: RED on");
            Assert.Contains("beep", saida);
        }

        [Fact]
        public void TeclaECartaoMagnetico_SemPassadaMsrNoSwipe()
        {
            using var d = new Dispositivo();
            var gedi = Gedi(d);
            // No key is queued yet, so a 50 ms wait ends in TIMEOUT.
            Assert.Equal("TIMEOUT", Erro(() => gedi.KBD.Get(50, false)));
            d.Run("key 7\nswipe B4111111111111111^SILVA/JOAO^2512;4111111111111111=2512;");
            Assert.Equal("NUM7", gedi.KBD.Get(1000, false).ToString());
            var trilhas = gedi.MSR.Read();
            // Track 2 comes back without its sentinels, and track 3 is empty because the swipe
            // carried only two tracks.
            Assert.Equal("4111111111111111=2512", Encoding.ASCII.GetString(trilhas.AbTk2Buf.ToArray()));
            Assert.Empty(trilhas.AbTk3Buf);
            // A read consumes the swipe, so a second read finds none.
            Assert.Equal("MSR_NO_SWIPE", Erro(() => gedi.MSR.Read()));
        }

        [Fact]
        public void CartaoChipEContactless_ApduBlocoMifareECartaoAusente()
        {
            using var d = new Dispositivo();
            var gedi = Gedi(d);
            var arquivo = Path.Combine(d.DataDir, "cartao.txt");
            // The card script pairs each command with its reply, and lines starting with # are
            // skipped; SendAPDU returns the reply, including the trailing 9000 status.
            File.WriteAllText(arquivo, "# SELECT PSE\n00A404000E315041592E5359532E4444463031 6F0A840E3150 9000\n");
            d.Run($"insert USER 3B6800000073C84013009000 {arquivo}\ninsert CL 04A1B2C3");

            Assert.Equal("PRESENT", gedi.SMART.Status(GEDI_SMART_e_Slot.User).ToString());
            var reset = gedi.SMART.ResetEMV(GEDI_SMART_e_Slot.User, GEDI_SMART_e_Voltage.Voltage5v);
            Assert.Equal("3B6800000073C84013009000", Convert.ToHexString(reset.AbATR.ToArray()));
            Assert.Equal("6F0A840E31509000", Convert.ToHexString(gedi.SMART.SendAPDU(GEDI_SMART_e_Slot.User, Hex("00A404000E315041592E5359532E4444463031"))));

            gedi.CL.PowerOn();
            var uid = gedi.CL.ISO_Polling(1000).AbUID.ToArray();
            Assert.Equal("04A1B2C3", Convert.ToHexString(uid));
            var chave = new GEDI_CL_st_MF_Key { EType = GEDI_CL_e_MF_KeyType.KeyA, AbValue = Hex("FFFFFFFFFFFF") };
            // Key A authenticates block 4, which sits in the same four-block sector as block 5 in
            // the MIFARE Classic layout, so block 5 can then be written and read back.
            gedi.CL.MF_Authentication(4, chave, uid);
            gedi.CL.MF_BlockWrite(5, Hex("00112233445566778899AABBCCDDEEFF"));
            Assert.Equal("00112233445566778899AABBCCDDEEFF", Convert.ToHexString(gedi.CL.MF_BlockRead(5)));

            d.Run("remove USER\nremove CL");
            Assert.Equal("SMART_ABSENT", Erro(() => gedi.SMART.SendAPDU(GEDI_SMART_e_Slot.User, Hex("00A40400"))));
            // After removal, the chip slot reports SMART_ABSENT and polling with a zero timeout
            // gets no response.
            Assert.Equal("CL_NO_RESPONSE", Erro(() => gedi.CL.ISO_Polling(0)));
        }

        [Fact]
        public void ChavesPinECripto_VetoresConhecidos()
        {
            using var d = new Dispositivo();
            var gedi = Gedi(d);
            var kms = gedi.KMS.JavaCast<KMS>();
            var chave = Hex("0123456789ABCDEFFEDCBA9876543210");
            Assert.Equal(0, kms.SavePlainKey(KMS.KeytypeTdes, KMS.KeypurposeData, 1, chave, null));
            Assert.True(gedi.KMS.KeyPresenceTest(GEDI_KMS_e_KEYTYPE.Tdes, GEDI_KMS_e_KEYPURPOSE.Data, 1));
            Assert.False(gedi.KMS.KeyPresenceTest(GEDI_KMS_e_KEYTYPE.Tdes, GEDI_KMS_e_KEYPURPOSE.Data, 2));
            Assert.Equal("08D7B4", Convert.ToHexString(gedi.KMS.KCVGet(GEDI_KMS_e_KEYTYPE.Tdes, GEDI_KMS_e_KEYPURPOSE.Data, 1)));
            var dados = gedi.KMS.EncryptData(new GEDI_KMS_st_Data(0, GEDI_KMS_e_OP.Encrypt, GEDI_KMS_e_KEYTYPE.Tdes, 1, GEDI_KMS_e_EncMode.Ecb, null, null, Hex("0000000000000000")));
            // A key check value is the leading bytes of a zero block encrypted under the key, so
            // the ECB output must begin with the KCV.
            Assert.StartsWith("08D7B4", Convert.ToHexString(dados.AbOutput.ToArray()));

            // PIN 1234 keyed on the terminal, ISO 9564 format 0 with PAN 4111111111111111, under the same key as a PIN key.
            Assert.Equal(0, kms.SavePlainKey(KMS.KeytypeTdes, KMS.KeypurposePin, 1, chave, null));
            d.Run("key 1 2 3 4 ENTER");
            Assert.Equal(0, kms.CapturePIN(1000, 1000, 4, 12, false, null, false, null, null));
            var bloco = new byte[8];
            Assert.Equal(0, kms.GetPINBlock(KMS.KeytypeTdes, 1, null, GEDI_KMS_e_BLOCKTYPE.Iso0.Value, "4111111111111111", bloco, null));
            // Format 0 XORs the PIN field 041234FFFFFFFFFF with the PAN field 0000111111111111,
            // made from the 12 digits before the check digit; 34^11 gives 25 and FF^11 gives EE,
            // so the block is 041225EEEEEEEEEE.
            Assert.Equal("041225EEEEEEEEEE", Convert.ToHexString(gedi.CRYPT.DES(GEDI_CRYPT_e_Op.Decryption, chave, bloco)));

            Assert.Equal("85E813540F0AB405", Convert.ToHexString(gedi.CRYPT.DES(GEDI_CRYPT_e_Op.Encryption, Hex("133457799BBCDFF1"), Hex("0123456789ABCDEF"))));
            Assert.Equal("69C4E0D86A7B0430D8CDB78070B4C55A", Convert.ToHexString(gedi.CRYPT.AES(GEDI_CRYPT_e_Op.Encryption,
                Hex("000102030405060708090A0B0C0D0E0F"), Hex("00112233445566778899AABBCCDDEEFF"))));
            // 0x41 (65) raised to 0x11 (17), modulo 0x0CA1 (3233), is 0x0AE6 (2790).
            Assert.Equal("0AE6", Convert.ToHexString(gedi.CRYPT.RSA(Hex("0CA1"), Hex("11"), Hex("0041"))));
            var (r1, r2) = (gedi.CRYPT.RNG(16), gedi.CRYPT.RNG(16));
            Assert.Equal(16, r1.Length);
            // Two 16-byte draws that came out equal would mean the generator repeats.
            Assert.NotEqual(r1, r2);
        }

        [Fact]
        public void AplicativosESistema()
        {
            using var d = new Dispositivo();
            var gedi = Gedi(d);
            File.WriteAllText(Path.Combine(d.DataDir, "loja.apk"), "PK");
            // The file written into the device's data folder is found under Private storage, and
            // the application is then named without its .apk extension.
            gedi.PM.UpdateFromFile("loja.apk", GEDI_FS_e_Storage.Private);
            gedi.PM.ApDefaultSet("loja");
            gedi.PM.ApDelete("loja");
            // After ApDelete, making the same application the default fails with PM_INVALID_AP.
            Assert.Equal("PM_INVALID_AP", Erro(() => gedi.PM.ApDefaultSet("loja")));
            Assert.Equal("FS_NOT_EXIST", Erro(() => gedi.PM.UpdateFromFile("nada.apk", GEDI_FS_e_Storage.Private)));

            gedi.EnterEng("engenharia");
            // The option is passed as its position in Values(), not as the enum value; 99 is
            // expected to fall outside the accepted positions.
            gedi.SYS.SecuritySetup(Array.IndexOf(GEDI_SYS_e_SecuritySetup.Values(), GEDI_SYS_e_SecuritySetup.KmsDuplicates), 1);
            Assert.Equal("INVALID_PARAMETER", Erro(() => gedi.SYS.SecuritySetup(99, 1)));
        }
    }
}
