/*
 * Checks the app's C# sources against its layouts without running the screens. Every .cs file
 * under 001_MelneVanResources/src is scanned for FindViewById calls. The requested view type is
 * resolved from the file's using directives and enclosing namespaces. The layouts the file names,
 * or every layout if it names none, are inflated on the UI thread. Each looked-up id must appear
 * there as an instance of the resolved type. Failures are gathered into one assertion message, and
 * a floor on the number of lookups guards against the patterns matching nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Host;
using Xunit;

namespace MelneVan.Tests
{
    public class LayoutsTests
    {
        /// <summary>
        /// Generic lookups: group 1 is the type argument, possibly qualified, and group 2 the id
        /// name.
        /// </summary>
        static readonly Regex Generico = new Regex(@"(?<!Android\.)FindViewById<([\w\.]+)>\(\s*Resource\.Id\.(\w+)\s*\)");
        /// <summary>
        /// Cast lookups such as (Button)view.FindViewById(Resource.Id.x): the receiver prefix is
        /// optional, group 1 is the cast type and group 2 the id.
        /// </summary>
        static readonly Regex Convertido = new Regex(@"\(([\w\.]+)\)\s*(?:[\w\.]+\.)?FindViewById\(\s*Resource\.Id\.(\w+)\s*\)");
        /// <summary>
        /// The lookbehind leaves out Android.Resource.Layout references, so only the app's own
        /// layouts are collected.
        /// </summary>
        static readonly Regex Layout = new Regex(@"(?<!Android\.)Resource\.Layout\.(\w+)");
        /// <summary>
        /// Multiline lets ^ anchor at each line, catching every using directive and namespace
        /// declaration in the file.
        /// </summary>
        static readonly Regex Using = new Regex(@"^\s*using\s+([\w\.]+)\s*;", RegexOptions.Multiline);
        static readonly Regex Namespace = new Regex(@"^\s*namespace\s+([\w\.]+)", RegexOptions.Multiline);

        /// <summary>Every view the code looks up with FindViewById is in a layout its file inflates, of a type the code's cast accepts.</summary>
        [Fact]
        public void CadaViewProcuradaPeloCodigoExisteNoLayoutComOTipoEsperado()
        {
            var app = typeof(MelneVan.MainActivity).Assembly;
            DeviceSettings.AppAssembly = app;
            // Candidate types are every View subclass in the platform view assembly and in the
            // app. A lookup's type name is matched against these by simple name.
            var viewTypes = new[] { typeof(Android.Views.View).Assembly, app }
                .SelectMany(a => a.GetTypes()).Where(t => typeof(Android.Views.View).IsAssignableFrom(t)).ToList();
            // Maps each layout name to its integer resource id, read from the constant fields of
            // Resource.Layout.
            var layoutIds = typeof(MelneVan.Resource.Layout).GetFields().ToDictionary(f => f.Name, f => (int)f.GetRawConstantValue());
            var inflados = new Dictionary<string, List<Android.Views.View>>();
            // Caches the flattened view tree per layout name, so each layout is inflated at most
            // once across all files. Inflation runs through UiThread.Send with a null parent.
            List<Android.Views.View> Inflar(string nome)
            {
                if (!inflados.TryGetValue(nome, out var views))
                    inflados[nome] = views = UiThread.Send(() => Android.Host.Windows.Descendants(
                        Android.Views.LayoutInflater.From(Android.App.Application.Context).Inflate(layoutIds[nome], null, false)).ToList());
                return views;
            }

            var falhas = new List<string>();
            string src = Path.Combine(RaizDoProjeto(), "001_MelneVanResources", "src");
            int procuras = 0;
            foreach (var arquivo in Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories))
            {
                string texto = File.ReadAllText(arquivo);
                var usados = Using.Matches(texto).Select(m => m.Groups[1].Value)
                    .Concat(Namespace.Matches(texto).SelectMany(m => Prefixos(m.Groups[1].Value))).ToHashSet();
                var layouts = Layout.Matches(texto).Select(m => m.Groups[1].Value).Distinct().ToList();
                // A file naming no layout is checked against all layouts, so its lookup passes if
                // any layout has the id.
                if (layouts.Count == 0) layouts = layoutIds.Keys.ToList();
                foreach (Match m in Generico.Matches(texto).Concat(Convertido.Matches(texto)))
                {
                    procuras++;
                    string tipo = m.Groups[1].Value, id = m.Groups[2].Value, onde = Path.GetFileName(arquivo) + ": " + m.Value;
                    // A qualified type such as Android.Widget.Button must end the candidate's full
                    // name. A bare Button must belong to a namespace in usados.
                    var esperados = viewTypes.Where(t => t.Name == tipo.Split('.').Last()
                        && (tipo.Contains('.') ? ("." + t.FullName).EndsWith("." + tipo) : usados.Contains(t.Namespace))).ToList();
                    // An unresolved type is recorded and the id check is skipped for that lookup.
                    if (esperados.Count == 0) { falhas.Add(onde + " — tipo desconhecido"); continue; }
                    int idValor = (int)typeof(MelneVan.Resource.Id).GetField(id).GetRawConstantValue();
                    // Collects every (layout, view) pair carrying the id across the file's
                    // layouts; an empty result means no layout has the view.
                    var achados = layouts.SelectMany(l => Inflar(l).Where(v => v.Id == idValor).Select(v => (l, v))).ToList();
                    if (achados.Count == 0) falhas.Add(onde + " — nenhum layout do arquivo tem a view (" + string.Join(", ", layouts.Take(5)) + ")");
                    // Each view found whose runtime type fits none of the candidates is reported
                    // together with the layout it came from.
                    foreach (var (l, v) in achados.Where(a => !esperados.Any(t => t.IsInstanceOfType(a.v))))
                        falhas.Add(onde + " — em " + l + " é " + v.GetType().FullName);
                }
            }
            // Requires at least 301 lookups, so a pattern that stops matching cannot make the test
            // pass vacuously.
            Assert.True(procuras > 300, "poucas procuras encontradas: " + procuras);
            Assert.True(falhas.Count == 0, string.Join("\n", falhas));
        }

        /// <summary>
        /// Yields the dotted prefixes of a namespace, shortest first: "a.b.c" gives "a", "a.b" and
        /// "a.b.c".
        /// </summary>
        static IEnumerable<string> Prefixos(string ns)
        {
            var partes = ns.Split('.');
            for (int i = 1; i <= partes.Length; i++) yield return string.Join(".", partes.Take(i));
        }

        /// <summary>
        /// The source root comes from the test assembly's metadata entry keyed RaizDoProjeto; First
        /// throws if that entry is absent.
        /// </summary>
        static string RaizDoProjeto() => typeof(LayoutsTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .First(a => a.Key == "RaizDoProjeto").Value;
    }
}
