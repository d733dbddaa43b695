// Stand-in for the terminal's SDK, Java side (host: no terminal here): GEDI and its printer, as far as the app's printer path reaches, played in Android.Host.Jvm.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Host;

namespace Device
{
    public static partial class Terminal
    {
        const string Gedi = "br/com/cyvinix/gedi/";
        const string StatusClass = Gedi + "enums/GEDI_PRNTR_e_Status";
        const string BarCodeTypeClass = Gedi + "enums/GEDI_PRNTR_e_BarCodeType";
        const string RetClass = Gedi + "enums/GEDI_e_Ret";
        const string ExceptionClass = Gedi + "exceptions/GediException";

        // The paper: 58 mm, 384 dots a line.
        const int PaperDots = 384;

        static readonly object gate = new object();
        static readonly List<string> pending = new List<string>();
        static JObject gedi;
        static JObject printer;
        static bool printerReady;
        static string statusDir, status = "OK";

        /// <summary>The printer's state, as GEDI_PRNTR_e_Status names it: OK, OUT_OF_PAPER, OVERHEAT, UNKNOWN_ERROR;
        /// kept for the device on DeviceSettings.DataDir (another device has paper). The `printer STATUS` command sets it.</summary>
        public static string PrinterStatus
        {
            get { lock (gate) return statusDir == DeviceSettings.DataDir ? status : "OK"; }
            set { lock (gate) { statusDir = DeviceSettings.DataDir; status = value; } }
        }

        /// <summary>The device command `printer STATUS`: the printer runs out of paper, overheats, or is ready again.</summary>
        public static string Impressora(string AStatus)
        {
            AStatus = AStatus.Trim().ToUpperInvariant();
            if (AStatus != "OK" && AStatus != "OUT_OF_PAPER" && AStatus != "OVERHEAT" && AStatus != "UNKNOWN_ERROR")
                return "usage: printer OK|OUT_OF_PAPER|OVERHEAT|UNKNOWN_ERROR";
            PrinterStatus = AStatus;
            return null;
        }

        /// <summary>Registers the terminal SDK's Java classes in the stand-in JVM.</summary>
        public static void Install()
        {
            Enum(StatusClass, "OK", "OUT_OF_PAPER", "OVERHEAT", "UNKNOWN_ERROR");
            Enum(BarCodeTypeClass, "CODE_128", "EAN_8", "EAN_13", "PDF_417", "QR_CODE");
            Enum(RetClass, "OK", "PRNTR_OUT_OF_PAPER", "PRNTR_NOT_READY", "PRNTR_ERROR");

            Jvm.Class("java/lang/Throwable")
                .Method("getMessage.()Ljava/lang/String;", (self, a) => ((JObject)self)["message"]);
            Jvm.Class("java/lang/Exception").Extends("java/lang/Throwable");
            Jvm.Class(ExceptionClass).Extends("java/lang/Exception")
                .Method("getErrorCode.()L" + RetClass + ";", (self, a) => ((JObject)self)["mErrorCode"])
                .Method("toString.()Ljava/lang/String;", (self, a) => "br.com.cyvinix.gedi.exceptions.GediException: " + ((JObject)self)["message"]);

            Jvm.Class(Gedi + "GEDI").Implements(Gedi + "interfaces/IGEDI")
                .Static("init.(Landroid/app/Activity;)V", a => { Instance(); return null; })
                .Static("getInstance.(Landroid/app/Activity;)L" + Gedi + "interfaces/IGEDI;", a => Instance())
                .Static("getInstance.()L" + Gedi + "interfaces/IGEDI;", a => gedi);
            Jvm.Class(Gedi + "impl/Gedi").Extends(Gedi + "GEDI")
                .Method("getPRNTR.()L" + Gedi + "interfaces/IPRNTR;", (self, a) => printer)
                .Method("getPRNTR.()L" + Gedi + "PRNTR;", (self, a) => printer);

            Jvm.Class(Gedi + "PRNTR").Implements(Gedi + "interfaces/IPRNTR");
            Jvm.Class(Gedi + "impl/Prntr").Extends(Gedi + "PRNTR")
                .Method("Init.()V", (self, a) => { lock (gate) { printerReady = true; pending.Clear(); } return null; })
                .Method("Status.()L" + StatusClass + ";", (self, a) => Jvm.GetStaticField(StatusClass, PrinterStatus))
                .Method("DrawStringExt.(L" + Gedi + "structs/GEDI_PRNTR_st_StringConfig;Ljava/lang/String;)V", (self, a) => { DrawString((JObject)a[0], (string)a[1]); return null; })
                .Method("DrawBlankLine.(I)V", (self, a) => { DrawBlankLine((int)a[0]); return null; })
                .Method("DrawBarCode.(L" + Gedi + "structs/GEDI_PRNTR_st_BarCodeConfig;Ljava/lang/String;)V", (self, a) => { DrawBarCode((JObject)a[0], (string)a[1]); return null; })
                .Method("Output.()V", (self, a) => { Output(); return null; });

            Jvm.Class(Gedi + "structs/GEDI_PRNTR_st_StringConfig")
                .Constructor("(Landroid/graphics/Paint;)V", a => Struct(Gedi + "structs/GEDI_PRNTR_st_StringConfig", ("paint", a[0])))
                .Constructor("(Landroid/graphics/Paint;II)V", a => Struct(Gedi + "structs/GEDI_PRNTR_st_StringConfig", ("paint", a[0]), ("lineSpace", a[1]), ("offset", a[2])));
            Jvm.Class(Gedi + "structs/GEDI_PRNTR_st_BarCodeConfig")
                .Constructor("(L" + BarCodeTypeClass + ";I)V", a => Struct(Gedi + "structs/GEDI_PRNTR_st_BarCodeConfig", ("barCodeType", a[0]), ("height", a[1])))
                .Constructor("(L" + BarCodeTypeClass + ";II)V", a => Struct(Gedi + "structs/GEDI_PRNTR_st_BarCodeConfig", ("barCodeType", a[0]), ("height", a[1]), ("width", a[2])));

            InstallPerifericos();
        }

        static JObject Instance()
        {
            lock (gate)
            {
                if (gedi == null)
                {
                    printer = new JObject(Gedi + "impl/Prntr");
                    gedi = new JObject(Gedi + "impl/Gedi");
                }
                return gedi;
            }
        }

        // A Java enum: one static field per constant; getValue, name, toString, valueOf, values.
        static void Enum(string className, params string[] names)
        {
            var c = Jvm.Class(className).Extends("java/lang/Enum").Implements(Gedi + "interfaces/IEnums");
            var constants = new List<JObject>();
            for (int i = 0; i < names.Length; i++)
            {
                var k = new JObject(c);
                k["name"] = names[i];
                k["value"] = i;
                constants.Add(k);
                c.Field(names[i], k);
            }
            string self = "L" + className + ";";
            // A null name makes valueOf throw IllegalArgumentException in this stub, unlike Java,
            // where Enum.valueOf throws NullPointerException for a null name.
            c.Method("getValue.()I", (o, a) => ((JObject)o)["value"])
                .Method("ordinal.()I", (o, a) => ((JObject)o)["value"])
                .Method("name.()Ljava/lang/String;", (o, a) => ((JObject)o)["name"])
                .Method("toString.()Ljava/lang/String;", (o, a) => ((JObject)o)["name"])
                .Static("valueOf.(Ljava/lang/String;)" + self, a => constants.FirstOrDefault(k => (string)k["name"] == (string)a[0])
                    ?? throw Jvm.Throw(Error("java/lang/IllegalArgumentException", "No enum constant " + className.Replace('/', '.') + "." + a[0])))
                .Static("valueOf.(I)" + self, a => constants.FirstOrDefault(k => (int)k["value"] == (int)a[0]))
                .Static("values.()[" + self, a => constants.Cast<object>().ToArray());
        }

        static JObject Struct(string className, params (string field, object value)[] fields)
        {
            var o = new JObject(className);
            foreach (var (field, value) in fields)
                o[field] = value;
            return o;
        }

        static JObject Error(string className, string message)
        {
            var e = new JObject(className);
            e["message"] = message;
            return e;
        }

        // GediException(GEDI_e_Ret): its message is the code's name.
        static Exception GediError(string ret)
        {
            var e = Error(ExceptionClass, ret);
            e["mErrorCode"] = Jvm.GetStaticField(RetClass, ret);
            return Jvm.Throw(e);
        }

        static void Ready()
        {
            if (!printerReady)
                throw GediError("PRNTR_NOT_READY");
            if (PrinterStatus == "OUT_OF_PAPER")
                throw GediError("PRNTR_OUT_OF_PAPER");
            if (PrinterStatus != "OK")
                throw GediError("PRNTR_ERROR");
        }

        // Monospaced layout: a glyph is 0.6 of the text size wide; long lines wrap, alignment pads.
        static void DrawString(JObject config, string text)
        {
            Ready();
            var paint = config?["paint"] as Paint;
            float size = paint?.TextSize > 0 ? paint.TextSize : 20f;
            int columns = Math.Max(1, (int)(PaperDots / (size * 0.6f)));
            string align = paint?.TextAlign?.ToString() ?? "LEFT";
            var lines = new List<string>();
            // A line feed ends a line: "A\n\n" is A and one blank line.
            var all = (text ?? "").Replace("\r\n", "\n");
            if (all.EndsWith("\n")) all = all.Substring(0, all.Length - 1);
            foreach (var raw in all.Split('\n'))
            {
                var line = raw.TrimEnd();
                do
                {
                    var part = line.Length > columns ? line.Substring(0, columns) : line;
                    line = line.Substring(part.Length);
                    int room = columns - part.Length;
                    lines.Add(align == "CENTER" ? new string(' ', room / 2) + part : align == "RIGHT" ? new string(' ', room) + part : part);
                } while (line.Length > 0);
            }
            lock (gate)
                pending.AddRange(lines);
        }

        // A feed of some dots: one blank line per 24 dots.
        static void DrawBlankLine(int dots)
        {
            Ready();
            lock (gate)
                for (int i = 0; i < Math.Max(1, dots / 24); i++)
                    pending.Add("");
        }

        static void DrawBarCode(JObject config, string text)
        {
            Ready();
            var type = config?["barCodeType"] as JObject;
            lock (gate)
                pending.Add($"[{type?["name"]} {config?["width"]}x{config?["height"]}: {text}]");
        }

        static void Output()
        {
            Ready();
            string[] lines;
            lock (gate)
            {
                lines = pending.ToArray();
                pending.Clear();
            }
            foreach (var line in lines)
                Hardware.PrintPaper(line);
        }
    }
}
