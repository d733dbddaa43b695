// The back office's stand-in: its data, one JSON file of collections, read at start and written back on every change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Server
{
    public class Dados
    {
        readonly string arquivo;
        readonly JsonObject raiz;
        public readonly object Trava = new object();

        /// <summary>A file that does not exist yet starts as a copy of the seed shipped beside the server.</summary>
        public Dados(string AArquivo)
        {
            arquivo = AArquivo;
            if (!File.Exists(arquivo)) File.Copy(Path.Combine(AppContext.BaseDirectory, "dados.json"), arquivo);
            raiz = JsonNode.Parse(File.ReadAllText(arquivo)).AsObject();
        }

        public JsonArray Tabela(string ANome) => raiz[ANome] as JsonArray ?? (JsonArray)(raiz[ANome] = new JsonArray());

        public IEnumerable<JsonObject> Linhas(string ANome) => Tabela(ANome).Select(n => n.AsObject()).ToList();

        public JsonObject Busca(string ATabela, string ACampo, decimal AValor) => Linhas(ATabela).FirstOrDefault(o => Num(o[ACampo]) == AValor);

        public long ProximoID(string ATabela, string ACampo) => (long)Linhas(ATabela).Select(o => Num(o[ACampo])).DefaultIfEmpty(0).Max() + 1;

        public JsonObject Mobile(string ASerie) => Linhas("Mobiles").FirstOrDefault(o => Str(o, "SerieDispositivo") == ASerie);

        /// <summary>Each record written takes the next version; a device's marks say up to which version it has each table.</summary>
        public void Marca(JsonObject ARegistro)
        {
            long xVersao = (long)Num(raiz["Versao"]) + 1;
            raiz["Versao"] = xVersao;
            ARegistro["Versao"] = xVersao;
        }

        /// <summary>Serial "0": every record; a device's serial: those written since it last cleared its marks of that table.</summary>
        public IEnumerable<JsonObject> Alterados(string ATabela, string ASincronizacao, string ASerie)
        {
            if (ASerie == "0") return Linhas(ATabela);
            JsonNode xMarca = raiz["Sincronizacao"]?[ASerie]?[ASincronizacao];
            decimal xDesde = xMarca == null ? -1 : Num(xMarca);
            return Linhas(ATabela).Where(o => Num(o["Versao"]) > xDesde);
        }

        public void LimpaMarcas(string ASincronizacao, string ASerie)
        {
            var xSinc = raiz["Sincronizacao"] as JsonObject ?? (JsonObject)(raiz["Sincronizacao"] = new JsonObject());
            var xDispositivo = xSinc[ASerie] as JsonObject ?? (JsonObject)(xSinc[ASerie] = new JsonObject());
            xDispositivo[ASincronizacao] = (long)Num(raiz["Versao"]);
            Grava();
        }

        public void Grava()
        {
            File.WriteAllText(arquivo, raiz.ToJsonString(new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
        }

        public static decimal Num(JsonNode ANo) =>
            ANo is JsonValue && decimal.TryParse(ANo.ToJsonString().Trim('"'), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal x) ? x : 0;

        public static string Str(JsonObject AObj, string ACampo) =>
            AObj[ACampo] is JsonValue v ? (v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : v.ToJsonString()) : null;

        public static bool Bool(JsonObject AObj, string ACampo) => AObj[ACampo]?.GetValueKind() == JsonValueKind.True;

        public static DateTime Data(JsonObject AObj, string ACampo) =>
            DateTime.TryParse(Str(AObj, ACampo), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : DateTime.MinValue;
    }
}
