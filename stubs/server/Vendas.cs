// The back office's stand-in: its sales routes; sales sent by the devices are stored, move stock and make receivables.
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static Server.Dados;

namespace Server
{
    public static class Vendas
    {
        public static void Mapeia(WebApplication app, Dados d)
        {
            app.MapPost("/api/Vendas", (JsonObject v) =>
            {
                lock (d.Trava)
                {
                    // A sale sent again (its commit on the device failed) is the same sale.
                    if (Busca(d, Str(v, "MobileNumeroSerie"), (long)Num(v["MobilePedido_ID"])).Any(o => Str(o, "DataEmissao") == Str(v, "DataEmissao")))
                        return Results.Json(true);
                    string xModo = Str(v, "ModoTrabalho");
                    v["CodigoID"] = d.ProximoID("Vendas", "CodigoID");
                    int xModID = d.Linhas("Vendas").Count(o => Str(o, "ModoTrabalho") == xModo) + 1;
                    v["ModID"] = xModID;
                    v["ModoTrabalhoID"] = xModID;
                    v["ModOrigem"] = xModo switch { "NFC-e" => "NFC-e", "PRE-PEDIDO" => "PRÉ-PEDIDO", "PRE-VENDA" => "PRÉ-VENDA", _ => "ORÇAMENTO" };
                    v["Processado"] = false;
                    if (xModo != "ORCAMENTO")
                    {
                        // Stock on a remittance note already left the warehouse with the note.
                        if (Num(v["MobileNF_Id"]) == 0)
                            foreach (var i in Itens(v, "Itens").Where(i => !Bool(i, "Cancelado")))
                                Baixa(d, Num(i["EstoqueID"]), Num(i["ContaEstoqueID"]), Num(i["Quantidade"]));
                        foreach (var f in Itens(v, "FormasFechamento"))
                        {
                            var xForma = d.Busca("FormasPagamento", "FormaPgaId", Num(f["FormaPagId"]));
                            if (xForma == null || !Bool(xForma, "ReceberGerarTitulos")) continue;
                            int xParcelas = Math.Max(1, (int)Num(f["Parcelas"]));
                            DateTime xVencimento = Data(f, "Vencimento") == DateTime.MinValue ? DateTime.Today : Data(f, "Vencimento");
                            for (int p = 0; p < xParcelas; p++)
                            {
                                decimal xValor = Math.Round(Num(f["Valor"]) / xParcelas, 2);
                                if (p == xParcelas - 1) xValor = Num(f["Valor"]) - xValor * (xParcelas - 1);
                                d.Tabela("TitulosReceber").Add(new JsonObject
                                {
                                    ["ReceberID"] = d.ProximoID("TitulosReceber", "ReceberID"), ["ClienteID"] = Num(v["ClienteID"]), ["EmpresaID"] = Num(v["EmpresaID"]),
                                    ["Documento"] = v["CodigoID"].ToJsonString(), ["Historico"] = "Venda " + v["CodigoID"].ToJsonString() + " - " + Str(f, "FormaPagDescricao"),
                                    ["Parcela"] = (p + 1) + "/" + xParcelas, ["DataVencimento"] = xVencimento.AddDays((double)(p * Num(f["ParcelasDias"]))).ToString("s"),
                                    ["VrBruto"] = xValor, ["VrDesconto"] = 0, ["VrMulta"] = 0, ["VrJurosMes"] = 0, ["VrJurosDia"] = 0, ["Obs"] = "", ["Baixado"] = false
                                });
                            }
                        }
                    }
                    NFCe.Emite(d, v);
                    d.Tabela("Vendas").Add(v);
                    d.Grava();
                    return Results.Json(true);
                }
            });

            app.MapGet("/api/Vendas/{empresas}/{dataInicial}/{dataFinal}/{cupons:bool}/{pedidosProcessados:bool}/{pedidosNaoProcessados:bool}/{preVendasFinalizadas:bool}/{codigoID:long}/{vendedorID:long}/{tecnicoID:long}/{clienteID:long}",
                (string empresas, string dataInicial, string dataFinal, bool cupons, bool pedidosProcessados, bool pedidosNaoProcessados, bool preVendasFinalizadas, long codigoID, long vendedorID, long tecnicoID, long clienteID) =>
            {
                lock (d.Trava)
                {
                    var xEmpresas = empresas.Split(',', ';').Select(e => e.Trim()).ToList();
                    DateTime xIni = DataDaRota(dataInicial), xFim = DataDaRota(dataFinal);
                    return Results.Json(new JsonArray(d.Linhas("Vendas").Where(v =>
                    {
                        string xModo = Str(v, "ModoTrabalho");
                        bool xProcessado = Bool(v, "Processado");
                        return (empresas == "0" || xEmpresas.Contains(Num(v["EmpresaID"]).ToString(CultureInfo.InvariantCulture)))
                            && Data(v, "DataEmissao").Date >= xIni && Data(v, "DataEmissao").Date <= xFim
                            && (codigoID == 0 || Num(v["CodigoID"]) == codigoID)
                            && (vendedorID == 0 || Num(v["VendedorID"]) == vendedorID)
                            && (clienteID == 0 || Num(v["ClienteID"]) == clienteID)
                            && ((cupons && xModo == "NFC-e") || (xModo == "PRE-PEDIDO" && (xProcessado ? pedidosProcessados : pedidosNaoProcessados))
                                || (preVendasFinalizadas && xModo == "PRE-VENDA" && xProcessado));
                    }).Select(v =>
                    {
                        var r = v.DeepClone().AsObject();
                        if (r["Itens"] == null) r["Itens"] = new JsonArray();
                        if (r["FormasFechamento"] == null) r["FormasFechamento"] = new JsonArray();
                        return (JsonNode)r;
                    }).ToArray()));
                }
            });

            app.MapGet("/api/Vendas/NFCE/{empresaID:long}/{serie}/{vendaID:long}/{data}", (long empresaID, string serie, long vendaID, string data) =>
            {
                lock (d.Trava)
                {
                    var v = Busca(d, serie, vendaID).FirstOrDefault(o => Data(o, "DataEmissao").Date == DataDaRota(data));
                    if (v != null && !Bool(v, "NFCe_Transmitida")) { NFCe.Emite(d, v); d.Grava(); }
                    return v == null ? Results.NotFound() : Results.Json(v.DeepClone());
                }
            });

            // The date travels in the device's own culture; the serial and the device's sale id are enough to find the sale.
            app.MapGet("/api/VendasModoTrabalhoID/{serie}/{vendaID:long}/{data}", (string serie, long vendaID, string data) =>
            {
                lock (d.Trava)
                    return Results.Json(new JsonArray(Busca(d, serie, vendaID).Select(v => (JsonNode)new JsonObject { ["ModoTrabalhoID"] = Num(v["ModoTrabalhoID"]) }).ToArray()));
            });
        }

        static System.Collections.Generic.IEnumerable<JsonObject> Itens(JsonObject AVenda, string ALista) =>
            (AVenda[ALista] as JsonArray ?? new JsonArray()).Select(n => n.AsObject());

        static System.Collections.Generic.IEnumerable<JsonObject> Busca(Dados d, string ASerie, long AVendaID) =>
            d.Linhas("Vendas").Where(o => Str(o, "MobileNumeroSerie") == ASerie && Num(o["MobilePedido_ID"]) == AVendaID).Reverse();

        static DateTime DataDaRota(string AData) => DateTime.ParseExact(AData, "MM-dd-yyyy", CultureInfo.InvariantCulture);

        static void Baixa(Dados d, decimal AEstoqueID, decimal AContaEstID, decimal AQuantidade)
        {
            var e = d.Busca("Estoque", "EstoqueID", AEstoqueID);
            if (e == null) return;
            var xSaldos = e["Saldos"] as JsonArray ?? (JsonArray)(e["Saldos"] = new JsonArray());
            var s = xSaldos.Select(n => n.AsObject()).FirstOrDefault(n => Num(n["ContaEstID"]) == AContaEstID);
            if (s == null) xSaldos.Add(s = new JsonObject { ["ContaEstID"] = AContaEstID, ["Quantidade"] = 0 });
            s["Quantidade"] = Num(s["Quantidade"]) - AQuantidade;
            d.Marca(e);
        }
    }
}
