// An example of the binding (TSG800): starts the stand-in terminal (stubs/device's Terminal), gets GEDI and makes one call
// of each peripheral, printing what came back. Device commands (key, swipe, insert, remove) may come first on standard input.
using System;
using System.Linq;
using Android.App;
using Android.Runtime;
using BR.Com.Cyvinix.Gedi;
using BR.Com.Cyvinix.Gedi.Enums;
using BR.Com.Cyvinix.Gedi.Exceptions;

namespace Exemplo
{
    public static class Program
    {
        public static void Main()
        {
            // The terminal is installed and given its device commands before GEDI starts, so
            // queued keys, swipes and cards are already waiting when KBD.Get, MSR.Read and the
            // smart card calls run. Comando returns an error text or null; only a non-null text
            // matches the pattern and is printed after "? ".
            Device.Terminal.Install();
            // Standard input is read to its end only when it is redirected, so an interactive run
            // does not wait on the console; blank lines are skipped.
            if (Console.IsInputRedirected)
                for (string linha; (linha = Console.ReadLine()) != null;)
                    if (linha.Trim().Length > 0 && Device.Terminal.Comando(linha) is string erro)
                        Console.WriteLine("? " + erro);

            var activity = new Activity();
            GEDI.Init(activity);
            var gedi = GEDI.GetInstance(activity);
            Mostra("GEDI.VersionGet", () => gedi.VersionGet());
            Mostra("INFO.ControlNumberGet(SN)", () => gedi.INFO.ControlNumberGet(GEDI_INFO_e_ControlNumber.Sn));
            // Each field is padded to two digits: day 5 and month 3 print as "05/03".
            Mostra("CLOCK.RTCGet", () => { var t = gedi.CLOCK.RTCGet(); return $"{t.BDay:00}/{t.BMonth:00}/{t.BYear:00} {t.BHour:00}:{t.BMinute:00}:{t.BSecond:00}"; });
            Mostra("LED.Set(GREEN, true)", () => gedi.LED.Set(GEDI_LED_e_Id.GediLedIdGreen, true));
            Mostra("AUDIO.Beep", () => gedi.AUDIO.Beep());
            Mostra("KBD.Get(1000 ms)", () => gedi.KBD.Get(1000, false));
            Mostra("MSR.Read", () => { var t = gedi.MSR.Read(); return string.Join(" | ", new[] { t.AbTk1Buf, t.AbTk2Buf, t.AbTk3Buf }.Select(Texto)); });
            Mostra("SMART.ResetEMV(USER), SendAPDU(SELECT PSE)", () => Hex(gedi.SMART.ResetEMV(GEDI_SMART_e_Slot.User, GEDI_SMART_e_Voltage.Voltage5v).AbATR)
                + " " + Hex(gedi.SMART.SendAPDU(GEDI_SMART_e_Slot.User, Convert.FromHexString("00A404000E315041592E5359532E4444463031"))));
            Mostra("CL.ISO_Polling(500 ms)", () => { gedi.CL.PowerOn(); return Hex(gedi.CL.ISO_Polling(500).AbUID); });
            Mostra("KMS.SavePlainKey(TDES, DATA, 1), KCVGet", () =>
            {
                var kms = gedi.KMS.JavaCast<KMS>();
                return kms.SavePlainKey(KMS.KeytypeTdes, KMS.KeypurposeData, 1, Convert.FromHexString("0123456789ABCDEFFEDCBA9876543210"), null)
                    + " " + Hex(kms.KCVGet(GEDI_KMS_e_KEYTYPE.Tdes, GEDI_KMS_e_KEYPURPOSE.Data, 1));
            });
            Mostra("CRYPT.SHA1(\"abc\")", () => Hex(gedi.CRYPT.SHA1(System.Text.Encoding.ASCII.GetBytes("abc"))));
            Mostra("PM.ApDefaultSet(com.melnevan.app)", () => gedi.PM.ApDefaultSet("com.melnevan.app"));
            // SecuritySetup receives the position of the enum value within Values() as an int, not
            // the value itself; IndexOf gives -1 if the value is not in that array.
            Mostra("SYS.SecuritySetup(KMS_PINBLOCK_ENABLE_PLAINTEXT, 1)", () => gedi.SYS.SecuritySetup(Array.IndexOf(GEDI_SYS_e_SecuritySetup.Values(), GEDI_SYS_e_SecuritySetup.KmsPinblockEnablePlaintext), 1));
        }

        /// <summary>
        /// Prints "call: result". A GediException prints its error code instead and the remaining
        /// calls still run, while any other exception ends Main.
        /// </summary>
        static void Mostra(string chamada, Func<object> f)
        {
            try { Console.WriteLine(chamada + ": " + f()); }
            catch (GediException e) { Console.WriteLine(chamada + ": GediException " + e.ErrorCode); }
        }

        /// <summary>
        /// A lambda that returns a value binds to the Func overload; a void one comes here and
        /// prints "ok".
        /// </summary>
        static void Mostra(string chamada, Action f) => Mostra(chamada, () => { f(); return "ok"; });

        /// <summary>
        /// The hex is uppercase with no separators: {0x0A, 0xFF} gives "0AFF".
        /// </summary>
        static string Hex(System.Collections.Generic.IList<byte> b) => Convert.ToHexString(b.ToArray());

        static string Texto(System.Collections.Generic.IList<byte> b) => System.Text.Encoding.ASCII.GetString(b.ToArray());
    }
}
