// Stand-in for the terminal SDK's Java side (host: no terminal here), its other peripherals: GEDI's getters, INFO, CLOCK,
// LED, AUDIO, KBD, MSR, PM and SYS, what the terminal keeps for them, and the device commands that play its hardware
// (`key`, `swipe`, `insert`, `remove`). Cards are in Cartoes.cs, keys and crypto in Chaves.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.Host;

namespace Device
{
    public static partial class Terminal
    {
        /// <summary>The device's settings the INFO module answers from.</summary>
        public static string FirmwareVersion { get; } = "1.0.0";
        /// <summary>
        /// The processor ID is a fixed value that is the same on every run, where a real terminal
        /// reports its own chip's ID.
        /// </summary>
        public static string ProcessorId { get; } = "0000000000000001";
        public static string GediVersion { get; } = "1.0.0";
        /// <summary>Control numbers (SN, CHASSIS, SEAL) a new terminal has; ControlNumberSet changes its own copy.</summary>
        public static Dictionary<string, string> ControlNumbers { get; } = new Dictionary<string, string> { ["SN"] = "TSG80000000001", ["CHASSIS"] = "", ["SEAL"] = "" };

        const string Enums = Gedi + "enums/";
        const string Structs = Gedi + "structs/";

        // What the terminal keeps: one memory per device (its data folder).
        sealed class Memoria
        {
            public readonly string Pasta;
            public readonly Dictionary<string, string> NumerosControle = new Dictionary<string, string>(ControlNumbers);
            public TimeSpan Relogio;
            public readonly Dictionary<string, bool> Leds = new Dictionary<string, bool>();
            public (bool ligado, int frequencia, int duracao) Som = (true, 0, 0);
            public object InfoTeclado;
            public string ModoTeclaPower = "POWEROFF";
            public readonly Queue<string> Teclas = new Queue<string>();
            public readonly Queue<string[]> Passadas = new Queue<string[]>();
            public string[] ErrosTrilhas = { "NO_DATA", "NO_DATA", "NO_DATA" };
            public readonly Dictionary<string, Cartao> Cartoes = new Dictionary<string, Cartao>();
            public bool Campo;
            public readonly Dictionary<string, Dictionary<int, byte[]>> Mifare = new Dictionary<string, Dictionary<int, byte[]>>();
            public readonly Dictionary<(int tipo, int finalidade, int indice), (byte[] chave, byte[] ksn)> Chaves = new Dictionary<(int, int, int), (byte[], byte[])>();
            public string Pin;
            public readonly List<string> Aplicativos = new List<string> { DeviceSettings.PackageName };
            public string AplicativoPadrao = DeviceSettings.PackageName;
            public string Engenharia;
            public readonly Dictionary<int, int> Seguranca = new Dictionary<int, int>();
            public Memoria(string pasta) { Pasta = pasta; }
        }

        static readonly object memoriaGate = new object();
        static Memoria memoria;

        static Memoria M
        {
            get
            {
                var pasta = DeviceSettings.DataDir;
                lock (memoriaGate)
                    return memoria?.Pasta == pasta ? memoria : memoria = new Memoria(pasta);
            }
        }

        // The GEDI_e_Ret constants these modules report, with the SDK's result codes (GEDI_RET); the printer's are in Install.
        static readonly (string, int)[] Retornos =
        {
            ("NULL_PARAMETER", 3), ("INVALID_PARAMETER", 4), ("TIMEOUT", 5), ("BUFFER_NOT_ENOUGH", 8), ("NOT_SUPPORTED", 11),
            ("CLOCK_ERROR", 10200), ("CRYPT_ERROR", 10300), ("FS_NOT_EXIST", 10405), ("INFO_ERROR", 10500), ("MSR_NO_SWIPE", 10901),
            ("SMART_ABSENT", 11301), ("SMART_NOT_ACTIVATED", 11314), ("CL_ERROR", 11600), ("CL_NO_RESPONSE", 11601),
            ("CL_PROTOCOL_ERROR", 11603), ("CL_MF_AUTHENTICATE", 11607), ("PM_INVALID_AP", 12101), ("PM_INVALID_FILE", 12103),
            ("KMS_INVALID_OPERATION", 12201), ("KMS_INVALID_KEY", 12202), ("KMS_INVALID_LENGTH", 12203), ("KMS_INVALID_PURPOSE", 12204), ("KMS_INVALID_TYPE", 12205),
            ("KMS_INVALID_INDEX", 12206), ("KMS_INVALID_MODE", 12207), ("KMS_USER_CANCELLED", 12214), ("KMS_NULL_PIN", 12215),
        };

        static void InstallPerifericos()
        {
            MaisConstantes(RetClass, Retornos);
            Enum(Enums + "GEDI_INFO_e_ControlNumber", "SN", "CHASSIS", "SEAL");
            Enum(Enums + "GEDI_INFO_e_Test", "BACKLIGHT_EXISTS", "BATTERY_SUPPORT", "BLUETOOTH_EXISTS", "BUZZER_EXISTS", "COLOR_DISPLAY", "CONTACTLESS_EXISTS",
                "CONTACTLESS_LED_EXISTS", "CRADLE_ATTACHED", "DIAL_EXISTS", "ETHERNET_EXISTS", "GSM_EXISTS", "IACP_SUPPORT", "KBD_EXISTS", "LCD_EXISTS",
                "MSR_EXISTS", "PCM_SUPPORT", "PRINTER_EXISTS", "RS232_EXISTS", "SMART_EXISTS", "SRED_REQUIRED", "TTF_SUPPORT", "USB_EXISTS", "WIFI_EXISTS");
            Enum(Enums + "GEDI_LED_e_Id", new[] { "1", "2", "3", "BACKLIGHT_1", "BACKLIGHT_2", "BACKLIGHT_DISPLAY", "BACKLIGHT_KEYBOARD", "BLUE",
                "CONTACTLESS_1", "CONTACTLESS_2", "CONTACTLESS_3", "CONTACTLESS_4", "CONTACTLESS_BLUE", "CONTACTLESS_GREEN", "CONTACTLESS_ORANGE",
                "CONTACTLESS_RED", "GREEN", "MAIN", "ORANGE", "RED" }.Select(n => "GEDI_LED_ID_" + n).ToArray());
            Enum(Enums + "GEDI_KBD_e_Key", new[] { "NUM0", "NUM1", "NUM2", "NUM3", "NUM4", "NUM5", "NUM6", "NUM7", "NUM8", "NUM9", "ASTERISK", "CANCEL",
                "CLEAR", "DOT", "DOWN", "ENTER", "F1", "F2", "F3", "F4", "INVALID", "NONE", "POWER", "SHIFT", "UNKNOWN", "UP" });
            Enum(Enums + "GEDI_KBD_e_PowerKeyMode", "POWEROFF", "RESET");
            Enum(Enums + "GEDI_MSR_e_Status", "SUCCESS", "NO_DATA", "ABSENT_TRACK", "BUF_OVERFLOW", "ETX_NOT_FOUND", "LRC_ERR", "LRC_NOT_FOUND",
                "STX_NOT_FOUND", "UNKNOWN_CHAR");
            Enum(Enums + "GEDI_FS_e_Storage", "PRIVATE", "PUBLIC", "SD_CARD", "USB_DISK");
            Enum(Enums + "GEDI_SYS_e_SecuritySetup", "DISABLE_TRANSPORT_KEY_CHECK", "KMS_DES", "KMS_DUKPT_DES", "KMS_DUPLICATES",
                "KMS_PINBLOCK_DISABLE_ALGORITHM_CHECK", "KMS_PINBLOCK_ENABLE_PLAINTEXT", "KMS_PIN_MAX_EVENT_TIMEOUT", "KMS_PIN_MAX_RATE",
                "KMS_PIN_MAX_TIMEOUT", "KMS_RSA_MIN", "KMS_SHA1", "RESTORE_DEFAULT", "WIFI_OPEN", "WIFI_WEP");

            var g = Jvm.Class(Gedi + "impl/Gedi")
                .Method("EnterEng.(Ljava/lang/String;)V", (s, a) => { M.Engenharia = (string)a[0] ?? throw GediError("NULL_PARAMETER"); return null; })
                .Method("VersionGet.()Ljava/lang/String;", (s, a) => GediVersion);
            // Beep only prints "beep" on the host's output. Nothing sounds, whereas a terminal's
            // IAUDIO.Beep drives its buzzer.
            var audio = new JObject(Jvm.Class(Gedi + "impl/Audio").Implements(Gedi + "interfaces/IAUDIO")
                .Method("Beep.()V", (s, a) => { Android.Host.Output.Print("beep"); return null; }));
            g.Method("getAUDIO.()L" + Gedi + "interfaces/IAUDIO;", (s, a) => audio);
            InstallInfo(Modulo(g, "INFO", "Info"));
            InstallClock(Modulo(g, "CLOCK", "Clock"));
            // LED Set only records the state and prints a line when it changes. No light is
            // switched, unlike on a terminal, where Set turns the named LED on or off.
            Modulo(g, "LED", "Led").Method("Set.(L" + Enums + "GEDI_LED_e_Id;Z)V", (s, a) => { Led(a[0], (bool)a[1]); return null; });
            InstallKbd(Modulo(g, "KBD", "Kbd"));
            InstallMsr(Modulo(g, "MSR", "Msr"));
            Modulo(g, "PM", "Pm")
                .Method("ApDefaultSet.(Ljava/lang/String;)V", (s, a) => { M.AplicativoPadrao = Aplicativo(a[0]); return null; })
                .Method("ApDelete.(Ljava/lang/String;)V", (s, a) => { ApagaAplicativo(Aplicativo(a[0])); return null; })
                .Method("UpdateFromFile.(Ljava/lang/String;L" + Enums + "GEDI_FS_e_Storage;)V", (s, a) => { AtualizaDeArquivo((string)a[0], a[1]); return null; });
            Modulo(g, "SYS", "Sys").Method("SecuritySetup.(II)V", (s, a) => { Seguranca((int)a[0], (int)a[1]); return null; });
            InstallCartoes(g);
            InstallChaves(g);
        }

        // A module: its abstract class implements its interface; the device's object is of its impl class; GEDI hands it out
        // by both getters (the interface's and impl.Gedi's concrete one).
        static JClass Modulo(JClass gedi, string nome, string impl)
        {
            var c = Jvm.Class(Gedi + nome).Implements(Gedi + "interfaces/I" + nome);
            var o = new JObject(Jvm.Class(Gedi + "impl/" + impl).Extends(Gedi + nome));
            gedi.Method("get" + nome + ".()L" + Gedi + "interfaces/I" + nome + ";", (s, a) => o)
                .Method("get" + nome + ".()L" + Gedi + nome + ";", (s, a) => o);
            return c;
        }

        // More constants of an enum already registered, with their own values; valueOf and values answer them all.
        static void MaisConstantes(string className, (string name, int value)[] novas)
        {
            var c = Jvm.Class(className);
            string self = "L" + className + ";";
            var todas = ((object[])Jvm.CallStatic(className, "values.()[" + self, Array.Empty<object>())).Cast<JObject>().ToList();
            foreach (var (name, value) in novas)
            {
                var k = new JObject(c);
                k["name"] = name;
                k["value"] = value;
                todas.Add(k);
                c.Field(name, k);
            }
            c.Static("valueOf.(Ljava/lang/String;)" + self, a => todas.FirstOrDefault(k => (string)k["name"] == (string)a[0])
                    ?? throw Jvm.Throw(Error("java/lang/IllegalArgumentException", "No enum constant " + className.Replace('/', '.') + "." + a[0])))
                .Static("valueOf.(I)" + self, a => todas.FirstOrDefault(k => (int)k["value"] == (int)a[0]))
                .Static("values.()[" + self, a => todas.Cast<object>().ToArray());
        }

        // ---- values ----

        static string Nome(object constante) => constante is JObject k ? (string)k["name"] : throw GediError("NULL_PARAMETER");
        static int Valor(object constante) => constante is JObject k ? (int)k["value"] : throw GediError("NULL_PARAMETER");
        static JObject Constante(string enumName, string name) => (JObject)Jvm.GetStaticField(Enums + enumName, name);
        static bool Existe(string enumName, string name)
        {
            try { return Jvm.GetStaticField(Enums + enumName, name) != null; }
            catch (MissingFieldException) { return false; }
        }

        static string NomeDe(string enumName, int valor)
            => (string)((JObject)Jvm.CallStatic(Enums + enumName, "valueOf.(I)L" + Enums + enumName + ";", new object[] { valor }))?["name"];

        // The C-style form of a call: the result code (GEDI_RET) instead of the GediException.
        static int Codigo(Action corpo)
        {
            try
            {
                corpo();
                return 0;
            }
            catch (JavaException e) when (e.Throwable is JObject t && t["mErrorCode"] is JObject ret)
            {
                return (int)ret["value"];
            }
        }

        // Into a caller's out buffer (a Java byte[]).
        static void Preenche(byte[] destino, byte[] valor)
        {
            if (destino == null)
                throw GediError("NULL_PARAMETER");
            if (destino.Length < valor.Length)
                throw GediError("BUFFER_NOT_ENOUGH");
            valor.CopyTo(destino, 0);
        }

        // A text for a C-style buffer: ASCII and its terminating 0.
        static byte[] Asciiz(string texto) => Encoding.ASCII.GetBytes(texto + "\0");

        static void Devolve(int[] destino, int valor)
        {
            if (destino == null || destino.Length == 0)
                throw GediError("NULL_PARAMETER");
            destino[0] = valor;
        }

        static string Texto(byte[] valor) => valor == null ? throw GediError("NULL_PARAMETER") : Encoding.ASCII.GetString(valor.TakeWhile(b => b != 0).ToArray());

        // ---- INFO ----

        static void InstallInfo(JClass c)
        {
            string tipo = "L" + Enums + "GEDI_INFO_e_ControlNumber;";
            c.Method("ControlNumberGet.(" + tipo + ")Ljava/lang/String;", (s, a) => NumeroControle(Nome(a[0])))
                .Method("ControlNumberGet.(I[B)I", (s, a) => Codigo(() => Preenche((byte[])a[1], Asciiz(NumeroControle(NomeDe("GEDI_INFO_e_ControlNumber", (int)a[0]))))))
                .Method("ControlNumberSet.(" + tipo + "Ljava/lang/String;)V", (s, a) => { AcertaNumeroControle(Nome(a[0]), (string)a[1]); return null; })
                .Method("ControlNumberSet.(I[B)I", (s, a) => Codigo(() => AcertaNumeroControle(NomeDe("GEDI_INFO_e_ControlNumber", (int)a[0]), Texto((byte[])a[1]))))
                .Method("FirmwareVersionGet.()Ljava/lang/String;", (s, a) => FirmwareVersion)
                .Method("FirmwareVersionGet.([B)I", (s, a) => Codigo(() => Preenche((byte[])a[0], Asciiz(FirmwareVersion))))
                .Method("ProcessorIDGet.()Ljava/lang/String;", (s, a) => ProcessorId)
                .Method("ProcessorIDGet.([B)I", (s, a) => Codigo(() => Preenche((byte[])a[0], Asciiz(ProcessorId))));
        }

        static string NumeroControle(string tipo)
        {
            var m = M;
            lock (m)
                return tipo != null && m.NumerosControle.TryGetValue(tipo, out var v) ? v : throw GediError("INVALID_PARAMETER");
        }

        static void AcertaNumeroControle(string tipo, string valor)
        {
            var m = M;
            lock (m)
            {
                if (tipo == null || !m.NumerosControle.ContainsKey(tipo))
                    throw GediError("INVALID_PARAMETER");
                m.NumerosControle[tipo] = valor ?? throw GediError("NULL_PARAMETER");
            }
        }

        // ---- CLOCK: the device's clock plus what was set (kept as an offset) ----

        static void InstallClock(JClass c)
        {
            string rtc = Structs + "GEDI_CLOCK_st_RTC";
            Jvm.Class(rtc).Constructor("(BBBBBBB)V", a => Struct(rtc, ("bYear", a[0]), ("bMonth", a[1]), ("bDay", a[2]), ("bHour", a[3]),
                ("bMinute", a[4]), ("bSecond", a[5]), ("bDoW", a[6])));
            foreach (var get in new[] { "RTCGet", "RTCFGet" })
                c.Method(get + ".()L" + rtc + ";", (s, a) => Rtc(rtc, Agora()))
                    .Method(get + ".([B[B[B[B[B[B[B)I", (s, a) => Codigo(() =>
                    {
                        var t = Agora();
                        var campos = new[] { t.Year % 100, t.Month, t.Day, t.Hour, t.Minute, t.Second, (int)t.DayOfWeek };
                        for (int i = 0; i < 7; i++)
                            Preenche((byte[])a[i], new[] { (byte)campos[i] });
                    }));
            foreach (var set in new[] { "RTCSet", "RTCFSet" })
                c.Method(set + ".(L" + rtc + ";)V", (s, a) =>
                    {
                        var o = a[0] as JObject ?? throw GediError("NULL_PARAMETER");
                        AcertaRelogio(Convert.ToInt32(o["bYear"]), Convert.ToInt32(o["bMonth"]), Convert.ToInt32(o["bDay"]),
                            Convert.ToInt32(o["bHour"]), Convert.ToInt32(o["bMinute"]), Convert.ToInt32(o["bSecond"]));
                        return null;
                    })
                    .Method(set + ".(BBBBBBB)I", (s, a) => Codigo(() => AcertaRelogio((sbyte)a[0], (sbyte)a[1], (sbyte)a[2], (sbyte)a[3], (sbyte)a[4], (sbyte)a[5])));
        }

        static DateTime Agora() => DateTime.Now + M.Relogio;

        static JObject Rtc(string rtc, DateTime t) => Struct(rtc, ("bYear", (sbyte)(t.Year % 100)), ("bMonth", (sbyte)t.Month), ("bDay", (sbyte)t.Day),
            ("bHour", (sbyte)t.Hour), ("bMinute", (sbyte)t.Minute), ("bSecond", (sbyte)t.Second), ("bDoW", (sbyte)(int)t.DayOfWeek));

        // Year as two digits (2000-2099); the day of the week follows from the date.
        static void AcertaRelogio(int ano, int mes, int dia, int hora, int minuto, int segundo)
        {
            DateTime t;
            try { t = new DateTime(2000 + ano, mes, dia, hora, minuto, segundo); }
            catch (ArgumentOutOfRangeException) { throw GediError("CLOCK_ERROR"); }
            M.Relogio = t - DateTime.Now;
        }

        // ---- LED ----

        static void Led(object id, bool ligado)
        {
            string nome = Nome(id).Replace("GEDI_LED_ID_", "");
            var m = M;
            lock (m)
            {
                if (m.Leds.GetValueOrDefault(nome) == ligado)
                    return;
                m.Leds[nome] = ligado;
            }
            Android.Host.Output.Print("led: " + nome + (ligado ? " on" : " off"));
        }

        // ---- KBD: keys pressed with `key NAME` wait in the keypad's buffer ----

        static void InstallKbd(JClass c)
        {
            string key = "L" + Enums + "GEDI_KBD_e_Key;", modo = "L" + Enums + "GEDI_KBD_e_PowerKeyMode;";
            c.Method("Get.(IZ)" + key, (s, a) => Constante("GEDI_KBD_e_Key", Tecla((int)a[0], (bool)a[1])))
                .Method("Get.([IIZ)I", (s, a) => Codigo(() => Devolve((int[])a[0], Valor(Constante("GEDI_KBD_e_Key", Tecla((int)a[1], (bool)a[2]))))))
                .Method("Scan.()" + key, (s, a) => Constante("GEDI_KBD_e_Key", Tecla(0, false, "NONE")))
                .Method("PowerKeyModeGet.()" + modo, (s, a) => Constante("GEDI_KBD_e_PowerKeyMode", M.ModoTeclaPower))
                .Method("PowerKeyModeSet.(" + modo + ")V", (s, a) => { M.ModoTeclaPower = Nome(a[0]); return null; })
                .Method("Set.(L" + Structs + "GEDI_KBD_st_Info;)V", (s, a) => { M.InfoTeclado = a[0] ?? throw GediError("NULL_PARAMETER"); return null; })
                .Method("SoundSet.(ZII)V", (s, a) => { M.Som = ((bool)a[0], (int)a[1], (int)a[2]); return null; });
        }

        // The next key in the buffer, waiting up to timeoutMs for one; none: TIMEOUT (or the name given).
        static string Tecla(int timeoutMs, bool limpa, string nenhuma = null)
        {
            var m = M;
            lock (m)
            {
                if (limpa)
                    m.Teclas.Clear();
                var fim = DateTime.UtcNow.AddMilliseconds(Math.Max(0, timeoutMs));
                while (m.Teclas.Count == 0)
                {
                    var falta = fim - DateTime.UtcNow;
                    if (falta <= TimeSpan.Zero)
                        return nenhuma ?? throw GediError("TIMEOUT");
                    Monitor.Wait(m, falta);
                }
                return m.Teclas.Dequeue();
            }
        }

        // ---- MSR: the cards swiped with `swipe TRACK1;TRACK2;TRACK3`, one read each ----

        static void InstallMsr(JClass c)
        {
            string tracks = Structs + "GEDI_MSR_st_Tracks", erros = Structs + "GEDI_MSR_st_LastErrors";
            c.Method("Read.()L" + tracks + ";", (s, a) =>
                {
                    var t = Passada();
                    return Struct(tracks, ("abTk1Buf", t[0]), ("abTk2Buf", t[1]), ("abTk3Buf", t[2]));
                })
                .Method("Read.([B[I[B[I[B[I)I", (s, a) => Codigo(() =>
                {
                    var t = Passada();
                    for (int i = 0; i < 3; i++)
                    {
                        Preenche((byte[])a[2 * i], t[i]);
                        Devolve((int[])a[2 * i + 1], t[i].Length);
                    }
                }))
                .Method("LastErrorGet.()L" + erros + ";", (s, a) =>
                {
                    var e = M.ErrosTrilhas;
                    return Struct(erros, ("peTk1Err", Constante("GEDI_MSR_e_Status", e[0])), ("peTk2Err", Constante("GEDI_MSR_e_Status", e[1])),
                        ("peTk3Err", Constante("GEDI_MSR_e_Status", e[2])));
                })
                .Method("LastErrorGet.([I[I[I)I", (s, a) => Codigo(() =>
                {
                    var e = M.ErrosTrilhas;
                    for (int i = 0; i < 3; i++)
                        Devolve((int[])a[i], Valor(Constante("GEDI_MSR_e_Status", e[i])));
                }));
        }

        static byte[][] Passada()
        {
            var m = M;
            lock (m)
            {
                if (m.Passadas.Count == 0)
                {
                    m.ErrosTrilhas = new[] { "NO_DATA", "NO_DATA", "NO_DATA" };
                    throw GediError("MSR_NO_SWIPE");
                }
                var t = m.Passadas.Dequeue();
                m.ErrosTrilhas = t.Select(x => x.Length > 0 ? "SUCCESS" : "ABSENT_TRACK").ToArray();
                return t.Select(x => Encoding.ASCII.GetBytes(x)).ToArray();
            }
        }

        // ---- PM: the terminal's applications ----

        static string Aplicativo(object nome)
        {
            var m = M;
            lock (m)
                return nome is string n ? (m.Aplicativos.Contains(n) ? n : throw GediError("PM_INVALID_AP")) : throw GediError("NULL_PARAMETER");
        }

        static void ApagaAplicativo(string nome)
        {
            var m = M;
            lock (m)
            {
                m.Aplicativos.Remove(nome);
                if (m.AplicativoPadrao == nome)
                    m.AplicativoPadrao = null;
            }
        }

        // An application's package file, in the data folder (PRIVATE) or its public, sdcard or usb folder: installs or updates
        // the application named by the file (without its extension).
        static void AtualizaDeArquivo(string arquivo, object armazenamento)
        {
            if (arquivo == null)
                throw GediError("NULL_PARAMETER");
            string local = Nome(armazenamento);
            var pasta = local == "PRIVATE" ? DeviceSettings.DataDir : Path.Combine(DeviceSettings.DataDir, local == "SD_CARD" ? "sdcard" : local == "USB_DISK" ? "usb" : "public");
            var caminho = Path.Combine(pasta, arquivo);
            if (!File.Exists(caminho))
                throw GediError("FS_NOT_EXIST");
            if (new FileInfo(caminho).Length == 0)
                throw GediError("PM_INVALID_FILE");
            var nome = Path.GetFileNameWithoutExtension(caminho);
            var m = M;
            lock (m)
                if (!m.Aplicativos.Contains(nome))
                    m.Aplicativos.Add(nome);
        }

        // ---- SYS: the security setup, option by option (RESTORE_DEFAULT clears it) ----

        static void Seguranca(int opcao, int valor)
        {
            var nome = NomeDe("GEDI_SYS_e_SecuritySetup", opcao) ?? throw GediError("INVALID_PARAMETER");
            var m = M;
            lock (m)
            {
                if (nome == "RESTORE_DEFAULT")
                    m.Seguranca.Clear();
                else
                    m.Seguranca[opcao] = valor;
            }
        }

        // ---- the device's commands for this hardware ----

        /// <summary>A device command that plays the terminal's hardware: `key NAME...` (keys pressed: GEDI_KBD_e_Key names
        /// or digits), `swipe TRACK1;TRACK2;TRACK3` (a magnetic card swiped), `insert SLOT ID [FILE]` (a chip card with ATR ID
        /// in slot USER or SAM_1..SAM_4, or a contactless card with UID ID on the reader, slot CL; FILE: its APDU answers),
        /// `remove SLOT`. Returns an error text, or null.</summary>
        public static string Comando(string linha)
        {
            var partes = (linha ?? "").Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            string verbo = partes.Length > 0 ? partes[0].ToLowerInvariant() : "", resto = partes.Length > 1 ? partes[1].Trim() : "";
            var m = M;
            switch (verbo)
            {
                case "key":
                    var teclas = resto.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(t => t.Length == 1 && char.IsDigit(t[0]) ? "NUM" + t : t.ToUpperInvariant()).ToList();
                    var invalida = teclas.FirstOrDefault(t => !Existe("GEDI_KBD_e_Key", t));
                    if (teclas.Count == 0 || invalida != null)
                        return "usage: key NAME... (NUM0..NUM9 or 0..9, ENTER, CANCEL, CLEAR, F1..F4, UP, DOWN, ...)" + (invalida != null ? ": no key " + invalida : "");
                    lock (m)
                    {
                        foreach (var t in teclas)
                            m.Teclas.Enqueue(t);
                        Monitor.PulseAll(m);
                    }
                    return null;
                case "swipe":
                    var trilhas = resto.Split(';');
                    lock (m)
                        m.Passadas.Enqueue(Enumerable.Range(0, 3).Select(i => i < trilhas.Length ? trilhas[i].Trim() : "").ToArray());
                    return null;
                case "insert":
                case "remove":
                    return ComandoCartao(verbo, resto);
                default:
                    return "unknown terminal command: " + verbo;
            }
        }
    }
}
