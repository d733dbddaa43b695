// Stand-in for the terminal's card-payment (TEF) app (host: no payment app here): a plain stand-in that answers the
// br.com.oki.scope.* Intents the app starts. A purchase is approved for the amount asked and answered in the result's
// DADOS_TRANSACAO map; the transactions are kept in the device's data folder (tef.json) so a reversal finds them by
// their control code. The `tef` device command makes it decline or approve.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using Android.App;
using Android.Content;
using Android.Host;
using Android.OS;
using Android.Runtime;

namespace Device
{
    public static class PagamentoTef
    {
        const string CompraCredito = "br.com.oki.scope.COMPRA_CREDITO";
        const string CompraDebito = "br.com.oki.scope.COMPRA_DEBITO";
        const string Estorno = "br.com.oki.scope.ESTORNO";
        const string AbrirPinpad = "br.com.oki.scope.OPEN_PINPAD";
        const string FecharPinpad = "br.com.oki.scope.CLOSE_PINPAD";

        static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        static readonly object gate = new object();
        // what the cardholder does at the next operations, for the device on modoDir (another device approves, 1x)
        static string modoDir;
        static bool recusa;
        static int parcelas = 1;

        /// <summary>One operation the app keeps: a purchase, or its reversal.</summary>
        public class Transacao
        {
            public string CodigoControle { get; set; }
            public string Tipo { get; set; }
            public string Valor { get; set; }
            public int Parcelas { get; set; }
            public string NsuPdv { get; set; }
            public string NsuHost { get; set; }
            public string Autorizacao { get; set; }
            public DateTime DataHora { get; set; }
            public string NsuCancelamento { get; set; }
        }

        /// <summary>Installs the app: it answers the actions _TEF.SCOPE starts.</summary>
        public static void Instala()
        {
            Apps.Register(CompraCredito, i => Compra(i, "CREDITO"));
            Apps.Register(CompraDebito, i => Compra(i, "DEBITO"));
            Apps.Register(Estorno, Cancela);
            // No pinpad is opened or closed in this stub: both actions answer Ok at once and
            // ignore the Intent, where a real payment app works with a pinpad.
            Apps.Register(AbrirPinpad, i => (Result.Ok, null));
            Apps.Register(FecharPinpad, i => (Result.Ok, null));
        }

        /// <summary>The device command `tef aprovar [PARCELAS] | recusar`.</summary>
        public static string Comando(string AArgs)
        {
            var a = AArgs.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (a.Length > 0 ? a[0].ToLowerInvariant() : "")
            {
                case "aprovar" when a.Length == 1 || (a.Length == 2 && int.TryParse(a[1], out var p) && p > 0):
                    lock (gate) { modoDir = DeviceSettings.DataDir; recusa = false; parcelas = a.Length == 2 ? int.Parse(a[1]) : 1; }
                    return null;
                case "recusar":
                    lock (gate) { modoDir = DeviceSettings.DataDir; recusa = true; }
                    return null;
                default:
                    return "usage: tef aprovar [PARCELAS] | recusar";
            }
        }

        static (bool Recusa, int Parcelas) Modo()
        {
            lock (gate) return modoDir == DeviceSettings.DataDir ? (recusa, parcelas) : (false, 1);
        }

        static string Arquivo => Path.Combine(DeviceSettings.DataDir, "tef.json");

        static List<Transacao> Le() =>
            File.Exists(Arquivo) ? JsonSerializer.Deserialize<List<Transacao>>(File.ReadAllText(Arquivo)) : new List<Transacao>();

        static void Grava(List<Transacao> ATransacoes) => File.WriteAllText(Arquivo, JsonSerializer.Serialize(ATransacoes));

        static string Reais(string ACentavos) => "R$ " + (long.Parse(ACentavos) / 100m).ToString("N2", ptBR);

        static (Result, Intent) Compra(Intent AIntent, string ATipo)
        {
            string valor = AIntent.GetStringExtra("VALOR") ?? "";
            int maximo = int.TryParse(AIntent.GetStringExtra("QTD_MAX_PARCELA"), out var m) && m > 0 ? m : 1;
            var modo = Modo();
            if (modo.Recusa || valor.Length == 0 || !valor.All(char.IsDigit) || long.Parse(valor) <= 0)
            {
                Output.Print("tef: " + ATipo + " " + (valor.All(char.IsDigit) && valor.Length > 0 ? Reais(valor) : valor) + " recusada");
                return (Result.Canceled, null);
            }
            Transacao t;
            lock (gate)
            {
                var lista = Le();
                int n = lista.Count + 1;
                t = new Transacao
                {
                    CodigoControle = DateTime.Now.ToString("yyMMdd") + n.ToString("D6"),
                    Tipo = ATipo,
                    Valor = valor,
                    Parcelas = Math.Min(modo.Parcelas, maximo),
                    NsuPdv = n.ToString("D6"),
                    NsuHost = (200000 + n).ToString("D6"),
                    Autorizacao = "A" + n.ToString("D5"),
                    DataHora = DateTime.Now,
                };
                lista.Add(t);
                Grava(lista);
            }
            Output.Print($"tef: {ATipo} {Reais(valor)} {t.Parcelas}x aprovada NSU {t.NsuPdv} controle {t.CodigoControle}");
            return (Result.Ok, Resposta(t, t, "COMPRA " + ATipo));
        }

        static (Result, Intent) Cancela(Intent AIntent)
        {
            string controle = AIntent.GetStringExtra("CODIGO_CONTROLE");
            Transacao original, t;
            lock (gate)
            {
                var lista = Le();
                original = lista.FirstOrDefault(c => c.CodigoControle == controle && c.Tipo != "CANCELAMENTO");
                if (Modo().Recusa || original == null || original.NsuCancelamento != null)
                {
                    Output.Print("tef: cancelamento " + controle + " recusado");
                    return (Result.Canceled, null);
                }
                int n = lista.Count + 1;
                t = new Transacao
                {
                    CodigoControle = DateTime.Now.ToString("yyMMdd") + n.ToString("D6"),
                    Tipo = "CANCELAMENTO",
                    Valor = original.Valor,
                    Parcelas = original.Parcelas,
                    NsuPdv = n.ToString("D6"),
                    NsuHost = (200000 + n).ToString("D6"),
                    Autorizacao = "A" + n.ToString("D5"),
                    DataHora = DateTime.Now,
                };
                original.NsuCancelamento = t.NsuHost;
                lista.Add(t);
                Grava(lista);
            }
            Output.Print($"tef: cancelamento {Reais(t.Valor)} aprovado NSU {t.NsuPdv} (original {original.NsuHost})");
            var r = Resposta(t, original, "CANCELAMENTO " + original.Tipo);
            ((JavaDictionary)r.Extras.Get("DADOS_TRANSACAO"))["NSU_CANCELAMENTO"] = original.NsuHost;
            return (Result.Ok, r);
        }

        /// <summary>The result Intent: DADOS_TRANSACAO with the transaction's fields and its slips.</summary>
        static Intent Resposta(Transacao t, Transacao ACompra, string ATitulo)
        {
            bool credito = ACompra.Tipo == "CREDITO";
            var dados = new JavaDictionary
            {
                ["VALOR_TRANSACAO"] = t.Valor,
                ["NUMERO_PARCELAS"] = t.Parcelas.ToString(),
                ["CODIGO_CONTROLE"] = t.CodigoControle,
                ["NSU_PDV"] = t.NsuPdv,
                ["NSU_HOST"] = t.NsuHost,
                ["CODIGO_AUTORIZACAO"] = t.Autorizacao,
                ["DATA_LOCAL_TRANSACAO"] = t.DataHora.ToString("MMdd"),
                ["HORA_LOCAL_TRANSACAO"] = t.DataHora.ToString("HHmmss"),
                ["NOME_BANDEIRA"] = credito ? "MASTERCARD" : "MAESTRO",
                ["TIPO_BANDEIRA"] = credito ? "02" : "03",
                ["CODIGO_REDE"] = "005",
                ["CODIGO_ORIGEM"] = "1",
                ["CODIGO_GRUPO_SERVICO"] = credito ? "1" : "2",
                ["CUPOM_VIA_LOJA"] = Cupom(t, ACompra, ATitulo, "VIA ESTABELECIMENTO"),
                ["CUPOM_VIA_CLIENTE"] = Cupom(t, ACompra, ATitulo, "VIA CLIENTE"),
                ["CUPOM_VIA_REDUZIDA"] = "",
            };
            var b = new Bundle();
            b.PutObject("DADOS_TRANSACAO", dados);
            return new Intent().PutExtras(b);
        }

        static string Cupom(Transacao t, Transacao ACompra, string ATitulo, string AVia)
        {
            var s = new StringBuilder();
            s.AppendLine(ATitulo);
            s.AppendLine(AVia);
            // This stub prints a fixed establishment, terminal and masked card number on every
            // slip, whatever the transaction, where a real slip carries the merchant's and the
            // card's own data.
            s.AppendLine("ESTAB 000001 TERM 00000001");
            s.AppendLine((ACompra.Tipo == "CREDITO" ? "MASTERCARD" : "MAESTRO") + " ************0001");
            s.AppendLine("VALOR: " + Reais(t.Valor));
            if (ACompra.Tipo == "CREDITO") s.AppendLine("PARCELAS: " + t.Parcelas + (t.Parcelas == 1 ? " (A VISTA)" : ""));
            if (t != ACompra) s.AppendLine("NSU ORIGINAL: " + ACompra.NsuHost);
            s.AppendLine("NSU: " + t.NsuPdv + " AUT: " + t.Autorizacao);
            s.AppendLine("CONTROLE: " + t.CodigoControle);
            s.Append(t.DataHora.ToString("dd/MM/yyyy HH:mm:ss"));
            return s.ToString();
        }
    }
}
