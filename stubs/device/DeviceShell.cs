// The stand-in terminal's touch interpreter: boots the app and plays `screen`, `tap`, `type`... on the top window; tests drive it in-process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Android.Host;

namespace Device
{
    public class DeviceShell
    {
        readonly object gate = new object();
        readonly StringBuilder pending = new StringBuilder();

        public bool Quit { get; private set; }

        /// <summary>Milliseconds a command may take to settle (UI thread idle).</summary>
        public int IdleTimeoutMs { get; } = 60000;

        void Print(string line)
        {
            lock (gate) pending.AppendLine(line);
        }

        string Drain()
        {
            lock (gate) { var s = pending.ToString(); pending.Clear(); return s; }
        }

        /// <summary>Sets up the device (data folder, ANDROID_ID, pt-BR, terminal, other apps), starts the MainLauncher
        /// activity and waits until the splash has given way to the next screen. Returns the output, the launcher's screen and the next one.</summary>
        public string Boot(string dataDir, string androidId = null)
        {
            dataDir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(dataDir);
            DeviceSettings.DataDir = dataDir;
            if (!string.IsNullOrWhiteSpace(androidId)) DeviceSettings.AndroidId = androidId;
            // The app keeps its SQLite file in Environment.SpecialFolder.Personal: on Linux .NET answers
            // $XDG_DOCUMENTS_DIR (else $HOME/Documents), so both point at the data folder.
            System.Environment.SetEnvironmentVariable("HOME", dataDir);
            System.Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", dataDir);
            var ptBR = new CultureInfo("pt-BR");
            CultureInfo.DefaultThreadCurrentCulture = ptBR;
            CultureInfo.DefaultThreadCurrentUICulture = ptBR;
            CultureInfo.CurrentCulture = ptBR;
            CultureInfo.CurrentUICulture = ptBR;
            DeviceSettings.AppAssembly = typeof(MelneVan.MainActivity).Assembly;
            Output.Print = Print;
            UiThread.InputWaiters = () => Hardware.Scans.Waiting;
            InstallTerminal();
            InstallApps();
            Windows.Reset();
            NewProcess(DeviceSettings.AppAssembly);

            var sb = new StringBuilder();
            Windows.Boot();
            UiThread.WaitIdle(IdleTimeoutMs);
            var launcher = Windows.Current;
            sb.Append(Drain());
            sb.Append(Windows.Screen());
            // the splash opens the next screen from a timer; the DB progress dialog closes when its worker ends
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (DateTime.UtcNow < deadline && (Windows.Current == launcher || Windows.HasOrphanDialogs))
                System.Threading.Thread.Sleep(50);
            UiThread.WaitIdle(IdleTimeoutMs);
            sb.Append(Drain());
            sb.Append(Windows.Screen());
            return sb.ToString();
        }

        /// <summary>A launch is a new process for the app: its static fields start over, as their initializers set them.</summary>
        static void NewProcess(System.Reflection.Assembly app)
        {
            const System.Reflection.BindingFlags estaticos = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
            foreach (var t in app.GetTypes().Where(t => !t.ContainsGenericParameters))
            {
                var campos = t.GetFields(estaticos).Where(f => !f.IsLiteral && !f.IsInitOnly).ToList();
                if (campos.Count == 0) continue;
                foreach (var f in campos) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
                t.TypeInitializer?.Invoke(null, null);
            }
        }

        static bool terminalInstalled;

        /// <summary>Installs the terminal SDK's Java side (GEDI's Terminal) once per process.</summary>
        static void InstallTerminal()
        {
            if (terminalInstalled) return;
            terminalInstalled = true;
            Terminal.Install();
        }

        /// <summary>The terminal's other apps answering implicit Intents: the camera, the PDF viewer and the card-payment (TEF) app.</summary>
        static void InstallApps()
        {
            PagamentoTef.Instala();
            Apps.Register(Android.Provider.MediaStore.ActionImageCapture, intent =>
            {
                var uri = intent.Extras?.Get(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
                if (uri?.HostPath == null) return (Android.App.Result.Canceled, null);
                Hardware.Photos.Capture(uri.HostPath);
                return (Android.App.Result.Ok, null);
            });
            Apps.Register(Android.Content.Intent.ActionView, intent =>
            {
                Output.Print("viewer: " + (intent.Data?.HostPath ?? intent.Data?.ToString()) + (intent.Type != null ? " (" + intent.Type + ")" : ""));
                return (Android.App.Result.Ok, null);
            });
        }

        /// <summary>Runs one touch command on the top window, waits until the UI thread is idle, and returns what was
        /// printed meanwhile plus what changed on the screen (the whole screen when the top window changed).</summary>
        public string Run(string command)
        {
            var sb = new StringBuilder();
            command = (command ?? "").Trim();
            var parts = command.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var verb = parts.Length > 0 ? parts[0].ToLowerInvariant() : "";
            var rest = parts.Length > 1 ? parts[1].Trim() : "";

            UiThread.WaitIdle(IdleTimeoutMs);
            var beforeTop = Windows.Top;
            var before = Windows.Screen();
            string error = null;
            try
            {
                switch (verb)
                {
                    case "screen": break;
                    case "tap": error = Windows.Tap(rest); break;
                    case "longtap":
                        {
                            var a = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            int? row = a.Length > 1 && int.TryParse(a[1], out var r) ? r : (int?)null;
                            error = a.Length == 0 ? "usage: longtap ID [ROW]" : Windows.LongTap(a[0], row);
                            break;
                        }
                    case "type":
                        {
                            var a = rest.Split(' ', 2);
                            error = rest.Length == 0 ? "usage: type ID TEXT" : Windows.Type(a[0], a.Length > 1 ? a[1] : "");
                            break;
                        }
                    case "row":
                        {
                            var a = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            error = a.Length == 2 && int.TryParse(a[1], out var n) ? Windows.Row(a[0], n) : "usage: row ID N";
                            break;
                        }
                    case "swipe" when rest.Contains(';'):
                    case "key":
                    case "insert":
                    case "remove":
                        error = Terminal.Comando(command);
                        break;
                    case "swipe":
                        {
                            var a = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            error = a.Length >= 2 && int.TryParse(a[1], out var n) ? Windows.Swipe(a[0], n, a.Length > 2 ? a[2] : "end") : "usage: swipe ID ROW [start|end]";
                            break;
                        }
                    case "drag":
                        {
                            var a = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            error = a.Length == 3 && int.TryParse(a[1], out var f) && int.TryParse(a[2], out var t) ? Windows.Drag(a[0], f, t) : "usage: drag ID FROM TO";
                            break;
                        }
                    case "stroke":
                        {
                            var a = rest.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
                            error = a.Length == 2 ? Windows.Stroke(a[0], a[1]) : "usage: stroke ID X,Y X,Y ...";
                            break;
                        }
                    case "menu": error = rest.Length == 0 ? "usage: menu ID" : Windows.Menu(rest); break;
                    case "dialog": error = rest.Length == 0 ? "usage: dialog TEXT" : Windows.PressDialog(rest); break;
                    case "back": error = Windows.Back(); break;
                    case "scan": Hardware.Scans.Feed(rest); break;
                    case "gps":
                        {
                            // the device's location setting: switched off or on, or on at a position
                            var a = rest.Split(',');
                            if (rest == "off" || rest == "on") Hardware.LocationEnabled = rest == "on";
                            else if (a.Length == 2 && double.TryParse(a[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat) && double.TryParse(a[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lon))
                            {
                                Hardware.Location = new Hardware.GpsFix(lat, lon);
                                Hardware.LocationEnabled = true;
                            }
                            else error = "usage: gps LAT,LON | on | off";
                            break;
                        }
                    case "printer": error = Terminal.Impressora(rest); break;
                    case "tef": error = PagamentoTef.Comando(rest); break;
                    case "wait":
                        System.Threading.Thread.Sleep(int.TryParse(rest, out var ms) ? ms : 1000);
                        break;
                    case "quit": Quit = true; return Drain();
                    default: error = "unknown command: " + verb + " (screen, tap, longtap, type, row, menu, dialog, back, swipe, drag, stroke, scan, gps, printer, tef, key, insert, remove, wait, quit)"; break;
                }
            }
            catch (Exception ex)
            {
                error = "crash: " + ex;
            }
            if (!Settle()) error = (error == null ? "" : error + "; ") + "still busy after " + IdleTimeoutMs + " ms";

            var afterTop = Windows.Top;
            var after = Windows.Screen();
            sb.Append(Drain());
            if (error != null) sb.AppendLine("? " + error);
            if (verb == "screen" || !ReferenceEquals(beforeTop, afterTop)) sb.Append(after);
            else
            {
                var b = before.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToList();
                var a = after.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToList();
                foreach (var l in b.Except(a)) sb.AppendLine("- " + l.TrimStart());
                foreach (var l in a.Except(b)) sb.AppendLine("+ " + l.TrimStart());
            }
            return sb.ToString();
        }

        /// <summary>Waits until the UI thread is idle and no progress dialog covers the screen (the user cannot touch
        /// anything under one; e.g. the DB upgrade's worker thread moves it).</summary>
        bool Settle()
        {
            if (!UiThread.WaitIdle(IdleTimeoutMs)) return false;
            var deadline = DateTime.UtcNow.AddMilliseconds(IdleTimeoutMs);
            while (Windows.Top is Android.App.ProgressDialog)
            {
                if (DateTime.UtcNow > deadline) return false;
                System.Threading.Thread.Sleep(50);
            }
            return UiThread.WaitIdle(IdleTimeoutMs);
        }

        /// <summary>Runs several commands (one a line) and returns all their output.</summary>
        public string RunAll(string commands)
        {
            var sb = new StringBuilder();
            foreach (var line in commands.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
                sb.Append(Run(line));
            return sb.ToString();
        }
    }
}
