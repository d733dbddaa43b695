// Stand-in host API (not Android): the app's resources — Resource ids by reflection, strings.xml, colors.xml, layout/menu files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Host
{
    public static class AppResources
    {
        public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        public static readonly XNamespace AppNs = "http://schemas.android.com/apk/res-auto";

        static readonly object gate = new object();
        static Dictionary<string, Dictionary<string, int>> byName;
        static Dictionary<string, Dictionary<int, string>> byValue;
        static Dictionary<string, int> androidIds;
        static Dictionary<int, string> androidIdNames;
        static Dictionary<string, string> strings;
        static Dictionary<string, string> colors;
        static Assembly loadedFor;

        static void Ensure()
        {
            lock (gate)
            {
                if (byName != null && loadedFor == DeviceSettings.AppAssembly) return;
                loadedFor = DeviceSettings.AppAssembly;
                byName = new Dictionary<string, Dictionary<string, int>>();
                byValue = new Dictionary<string, Dictionary<int, string>>();
                if (loadedFor != null)
                {
                    Type[] types;
                    try { types = loadedFor.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var res in types.Where(t => t.Name == "Resource" && !t.IsNested))
                        foreach (var kind in res.GetNestedTypes())
                        {
                            var k = kind.Name.ToLowerInvariant();
                            if (!byName.TryGetValue(k, out var n)) { byName[k] = n = new Dictionary<string, int>(); byValue[k] = new Dictionary<int, string>(); }
                            foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static))
                                if (f.FieldType == typeof(int))
                                {
                                    var v = (int)f.GetValue(null);
                                    n[f.Name] = v;
                                    byValue[k][v] = f.Name;
                                }
                        }
                }
                androidIds = new Dictionary<string, int>();
                androidIdNames = new Dictionary<int, string>();
                foreach (var f in typeof(Android.Resource.Id).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    var name = char.ToLowerInvariant(f.Name[0]) + f.Name.Substring(1);
                    var v = (int)f.GetValue(null);
                    androidIds[name] = v;
                    androidIdNames[v] = name;
                }
                strings = LoadValues("strings.xml", "string");
                colors = LoadValues("colors.xml", "color");
            }
        }

        /// <summary>
        /// Only Resources/values is read, with no qualified folders such as values-de or
        /// values-night, so Android's choice by locale or configuration does not happen here.
        /// </summary>
        static Dictionary<string, string> LoadValues(string file, string element)
        {
            var d = new Dictionary<string, string>();
            var path = Path.Combine(DeviceSettings.AppDir, "Resources", "values", file);
            if (!File.Exists(path)) return d;
            foreach (var e in XDocument.Load(path).Root.Elements(element))
            {
                var name = (string)e.Attribute("name");
                if (name == null) continue;
                var text = e.Value;
                if (element == "string") text = Unescape(text);
                d[name] = text;
            }
            return d;
        }

        static string Unescape(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\t", "\t");
        }

        public static bool TryValue(string kind, string name, out int value)
        {
            Ensure();
            value = 0;
            return byName.TryGetValue(kind, out var d) && d.TryGetValue(name, out value);
        }

        public static string Name(string kind, int value)
        {
            Ensure();
            return byValue.TryGetValue(kind, out var d) && d.TryGetValue(value, out var n) ? n : null;
        }

        /// <summary>The id's name as written in the layouts (Resource.Id name, android ids without prefix), or the number.</summary>
        public static string IdName(int id)
        {
            Ensure();
            if (id == 0) return null;
            var n = Name("id", id);
            if (n != null) return n;
            if (androidIdNames.TryGetValue(id, out n)) return n;
            return id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Resolves "@+id/x", "@id/x", "@android:id/x" to the id value; throws (naming the file) when the app lacks it.</summary>
        public static int ResolveId(string reference, string where)
        {
            Ensure();
            if (string.IsNullOrEmpty(reference)) return 0;
            var r = reference.Trim();
            // An unknown framework id gets a number derived from its name, where Android's build
            // rejects the reference.
            if (r.StartsWith("@android:id/") || r.StartsWith("@+android:id/"))
            {
                var n = r.Substring(r.IndexOf('/') + 1);
                if (androidIds.TryGetValue(n, out var av)) return av;
                if (androidIds.TryGetValue(char.ToLowerInvariant(n[0]) + n.Substring(1), out av)) return av;
                // unknown framework id: give a stable number
                return 0x01020000 + (Math.Abs(n.GetHashCode()) % 0xFFFF);
            }
            if (r.StartsWith("@+id/") || r.StartsWith("@id/"))
            {
                var n = r.Substring(r.IndexOf('/') + 1);
                if (TryValue("id", n, out var v)) return v;
                throw new InvalidOperationException($"{where}: id '{n}' is missing from Resource.Id");
            }
            throw new InvalidOperationException($"{where}: bad id reference '{reference}'");
        }

        public static string GetString(int id)
        {
            var n = Name("string", id) ?? throw new Android.Content.Res.Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            return StringValue(n, "Resource.String");
        }

        public static string StringValue(string name, string where)
        {
            Ensure();
            if (strings.TryGetValue(name, out var s)) return s;
            throw new InvalidOperationException($"{where}: string '{name}' is missing from Resources/values/strings.xml");
        }

        /// <summary>A text attribute: literal, or "@string/x".</summary>
        public static string Text(string value, string where)
        {
            if (value == null) return null;
            if (value.StartsWith("@string/")) return StringValue(value.Substring(8), where);
            // Gives the name after the prefix, not text, where Android gives the framework
            // string's value.
            if (value.StartsWith("@android:string/")) return value.Substring(16);
            if (value.StartsWith("\\@")) return value.Substring(1);
            return value;
        }

        public static int GetColor(int id)
        {
            Ensure();
            var n = Name("color", id) ?? throw new Android.Content.Res.Resources.NotFoundException("Color resource ID #0x" + id.ToString("x"));
            if (!colors.TryGetValue(n, out var c)) throw new InvalidOperationException($"color '{n}' is missing from Resources/values/colors.xml");
            return ParseColor(c);
        }

        internal static int ParseColor(string c)
        {
            c = c.Trim().TrimStart('#');
            if (c.Length == 3) c = string.Concat(c.Select(ch => new string(ch, 2)));
            if (c.Length == 6) c = "FF" + c;
            return unchecked((int)uint.Parse(c, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
        }

        public static XElement LoadXml(string folder, string name)
        {
            var path = Path.Combine(DeviceSettings.AppDir, "Resources", folder, name + ".xml");
            if (!File.Exists(path)) throw new FileNotFoundException($"Resources/{folder}/{name}.xml not found", path);
            return XDocument.Load(path).Root;
        }

        public static string AssetPath(string name) => Path.Combine(DeviceSettings.AppDir, "Assets", name);
    }
}
