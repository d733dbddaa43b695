// The back office's stand-in: every route the app's data services (001 src/service) call, on the data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using static Server.Dados;

namespace Server
{
    public static class Servidor
    {
        /// <summary>Builds the web API; `--data FILE` names the data file (default server-data.json, made from the seed).</summary>
        public static WebApplication Criar(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var app = builder.Build();
            var d = new Dados(app.Configuration["data"] ?? "server-data.json");

            // Dispositivos
            app.MapGet("/api/Mobiles/ServidorOnline/{serie}", (string serie) => Results.Json(true));
            app.MapGet("/api/Mobiles/{serie}", (string serie) =>
            {
                lock (d.Trava) return Lista(d.Linhas("Mobiles").Where(m => serie == "0" || Str(m, "SerieDispositivo") == serie).Select(m => MobileComEmpresa(d, m)));
            });
            app.MapPost("/api/Mobiles", (JsonObject mobile) =>
            {
                lock (d.Trava)
                {
                    // A device that registers itself waits inactive until the back office's operator activates it.
                    if (d.Mobile(Str(mobile, "SerieDispositivo")) == null)
                    {
                        mobile["Ativo"] = false;
                        d.Tabela("Mobiles").Add(mobile);
                        d.Grava();
                    }
                    return Results.Json(true);
                }
            });
            app.MapPut("/api/Mobiles/LiberaNotaFiscalRemessa/{serie}", (string serie) =>
            {
                lock (d.Trava)
                {
                    var m = d.Mobile(serie);
                    var nf = m == null ? null : NotaDoDispositivo(d, m);
                    if (nf == null) return Results.NotFound();
                    nf["Encerrada"] = true;
                    m["NF_Id"] = 0;
                    d.Grava();
                    return Results.Json(true);
                }
            });

            // Cadastros: id > 0 that record; serial "0" all; a device's serial the changes since its last sync
            Cadastro(app, d, "Clientes", "ClienteID", "CLIENTES", c =>
            {
                c["TotalDeDebitosAtivos"] = TitulosAbertos(d, Num(c["ClienteID"]), 0).Sum(t => Num(t["VrLiquido"]));
                return c;
            }, (antigo, novo) => novo.Remove("TotalDeDebitosAtivos"));
            Cadastro(app, d, "EstoqueCategorias", "CategoriaID", "ESTOQUE_CATEGORIAS", c => c, (antigo, novo) => { });
            Cadastro(app, d, "Estoque", "EstoqueID", "ESTOQUE", e => Produto(d, e), (antigo, novo) =>
            {
                // Only the price sent is replaced (the others stay); the typed stock goes to the first stock account.
                var xPrecos = antigo?["Precos"] as JsonArray ?? new JsonArray();
                foreach (var p in (novo["Precos"] as JsonArray ?? new JsonArray()).Select(n => n.AsObject()).ToList())
                {
                    xPrecos.Where(n => Str(n.AsObject(), "Descricao") == Str(p, "Descricao")).ToList().ForEach(n => xPrecos.Remove(n));
                    xPrecos.Add(p.DeepClone());
                }
                var xSaldos = antigo?["Saldos"] as JsonArray ?? new JsonArray();
                long xConta = (long)Num(d.Linhas("ContasEstoque").First()["ContaEstID"]);
                var xSaldo = xSaldos.Select(n => n.AsObject()).FirstOrDefault(s => Num(s["ContaEstID"]) == xConta);
                if (xSaldo == null) xSaldos.Add(xSaldo = new JsonObject { ["ContaEstID"] = xConta, ["Quantidade"] = 0 });
                xSaldo["Quantidade"] = Num(novo["EstoqueAtual"]) - xSaldos.Where(s => s != xSaldo).Sum(s => Num(s["Quantidade"]));
                novo["Precos"] = xPrecos.DeepClone();
                novo["Saldos"] = xSaldos.DeepClone();
                novo.Remove("EstoqueAtual");
                novo.Remove("CategoriaDescricao");
            });
            Cadastro(app, d, "Usuarios", "UsuarioID", "USUARIOS", u => u, (antigo, novo) =>
            {
                // A new seller gets the back office's default privileges; an edit keeps the ones stored.
                if (antigo == null) novo["LstUsuariosAcessoModulos"] = new JsonArray(d.Linhas("PrivilegiosPadrao").Select(p => (JsonNode)p.DeepClone()).ToArray());
            });
            app.MapDelete("/api/Sincronizacao/{tabela}/{serie}", (string tabela, string serie) =>
            {
                lock (d.Trava) d.LimpaMarcas(tabela, serie);
                return Results.Json(true);
            });

            app.MapGet("/api/Cidades", () => { lock (d.Trava) return Lista(d.Linhas("Cidades")); });
            app.MapGet("/api/FormasPagamento/{serie}", (string serie) =>
            {
                lock (d.Trava) return Lista(d.Linhas("FormasPagamento").Where(f => f["Ativo"] == null || Bool(f, "Ativo")));
            });
            app.MapGet("/api/Estoque/NotaFiscalRemessa/{serie}", (string serie) =>
            {
                lock (d.Trava)
                {
                    var m = d.Mobile(serie);
                    var nf = m == null ? null : NotaDoDispositivo(d, m);
                    var xItens = (nf?["Itens"] as JsonArray ?? new JsonArray()).Select(n => n.AsObject()).ToList();
                    // The gross quantity on the note: the device subtracts what it sold from it.
                    return Lista(xItens.GroupBy(i => Num(i["EstoqueID"])).Select(g => d.Busca("Estoque", "EstoqueID", g.Key)).Where(e => e != null).Select(e =>
                    {
                        var p = Produto(d, e);
                        p["EstoqueAtual"] = xItens.Where(i => Num(i["EstoqueID"]) == Num(e["EstoqueID"])).Sum(i => Num(i["Quantidade"]));
                        return p;
                    }));
                }
            });
            app.MapGet("/api/EstoqueQuantidades/{estoqueID:long}", (long estoqueID) =>
            {
                lock (d.Trava)
                {
                    var e = d.Busca("Estoque", "EstoqueID", estoqueID);
                    return Lista((e?["Saldos"] as JsonArray ?? new JsonArray()).Select(n => n.AsObject()).Select(s =>
                    {
                        var c = d.Busca("ContasEstoque", "ContaEstID", Num(s["ContaEstID"]));
                        var emp = d.Busca("Empresas", "EmpresaId", Num(c?["EmpresaID"]));
                        return new JsonObject
                        {
                            ["ContaEstID"] = Num(s["ContaEstID"]), ["Descricao"] = c == null ? null : Str(c, "Descricao"),
                            ["EmpresaID"] = Num(c?["EmpresaID"]), ["EmpresaNome"] = emp == null ? null : Str(emp, "Nome"),
                            ["QuantidadeDisponivel"] = Num(s["Quantidade"])
                        };
                    }));
                }
            });
            app.MapGet("/api/NotaFiscalSaida/{serie}", (string serie) =>
            {
                lock (d.Trava)
                {
                    var m = d.Mobile(serie);
                    var nf = m == null ? null : NotaDoDispositivo(d, m);
                    return nf == null ? Results.NotFound() : Results.Json(nf.DeepClone());
                }
            });

            // Ordens de serviço
            app.MapGet("/api/OrdemServico/{serie}", (string serie) =>
            {
                lock (d.Trava)
                {
                    // As abertas da empresa do dispositivo; o app filtra as do técnico logado.
                    var xMobile = d.Mobile(serie);
                    return Lista(d.Linhas("OrdemServico").Where(o => (o["Aberta"] == null || Bool(o, "Aberta")) && xMobile != null && Num(o["EmpresaID"]) == Num(xMobile["EmpresaId"])));
                }
            });
            app.MapPost("/api/OrdemServico/Protocolo", (JsonObject protocolo) =>
            {
                lock (d.Trava)
                {
                    if (d.Busca("OrdemServico", "OsId", Num(protocolo["FOSId"])) == null) return Results.NotFound();
                    protocolo["RecebidoEm"] = DateTime.Now.ToString("s");
                    d.Tabela("OrdemServicoProtocolos").Add(protocolo);
                    d.Grava();
                    return Results.Json(true);
                }
            });

            // Crédito do cliente
            app.MapGet("/api/ClientesBloqueioCompras/{clienteID:int}/{empresaID:int}/{valor}", (int clienteID, int empresaID, string valor) =>
            {
                lock (d.Trava)
                {
                    var c = d.Busca("Clientes", "ClienteID", clienteID);
                    var xBloqueios = new List<JsonObject>();
                    if (c == null) return Lista(xBloqueios);
                    var xTitulos = TitulosAbertos(d, clienteID, empresaID);
                    decimal xAberto = xTitulos.Sum(t => Num(t["VrLiquido"]));
                    decimal xValor = decimal.Parse(valor, CultureInfo.InvariantCulture);
                    decimal xLimite = Num(c["ValorLimiteCompra"]);
                    if (xLimite > 0 && xAberto + xValor > xLimite)
                        xBloqueios.Add(Bloqueio("Limite de compra excedido! Limite: " + xLimite.ToString("N2", Br) + " Em aberto: " + xAberto.ToString("N2", Br) + " Compra: " + xValor.ToString("N2", Br)));
                    if (Bool(c, "BloqueiaComprasDebitosAtivosVencidos") && xTitulos.Any(t => Data(t, "DataVencimento").Date < DateTime.Today))
                        xBloqueios.Add(Bloqueio("Cliente com títulos vencidos!"));
                    if (Bool(c, "BloqueiaComprasDebitosAtivosMesAnterior") && xTitulos.Any(t => Data(t, "DataVencimento").Date < new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)))
                        xBloqueios.Add(Bloqueio("Cliente com títulos em aberto de meses anteriores!"));
                    return Lista(xBloqueios);
                }
            });
            app.MapGet("/api/ClientesBloqueioCompras/Debitos/{clienteID:int}/{empresaID:int}", (int clienteID, int empresaID) =>
            {
                lock (d.Trava)
                {
                    var r = Bloqueio(string.Empty);
                    r["lstClientesBloqueioComprasDebitosAtivos"] = new JsonArray(TitulosAbertos(d, clienteID, empresaID).Select(t => (JsonNode)t).ToArray());
                    return Results.Json(r);
                }
            });

            Vendas.Mapeia(app, d);
            return app;
        }

        static readonly CultureInfo Br = new CultureInfo("pt-BR");

        static IResult Lista(IEnumerable<JsonObject> ALinhas) => Results.Json(new JsonArray(ALinhas.Select(o => (JsonNode)o.DeepClone()).ToArray()));

        static JsonObject Bloqueio(string AMsg) => new JsonObject { ["Msg"] = AMsg, ["lstClientesBloqueioComprasDebitosAtivos"] = new JsonArray() };

        /// <summary>GET, POST and PUT of a register; ADepois shapes a record for the device, AAntes merges what a write sends.</summary>
        static void Cadastro(WebApplication app, Dados d, string ANome, string AChave, string ASincronizacao, Func<JsonObject, JsonObject> ADepois, Action<JsonObject, JsonObject> AAntes)
        {
            app.MapGet("/api/" + ANome + "/{id:long}/{serie}", (long id, string serie) =>
            {
                lock (d.Trava) return Lista((id > 0 ? d.Linhas(ANome).Where(o => Num(o[AChave]) == id) : d.Alterados(ANome, ASincronizacao, serie)).Select(o => ADepois(o.DeepClone().AsObject())));
            });
            app.MapPost("/api/" + ANome, (JsonObject novo) =>
            {
                lock (d.Trava)
                {
                    AAntes(null, novo);
                    novo[AChave] = d.ProximoID(ANome, AChave);
                    d.Tabela(ANome).Add(novo);
                    d.Marca(novo);
                    d.Grava();
                    return Results.Json(true);
                }
            });
            app.MapPut("/api/" + ANome + "/{id:long}", (long id, JsonObject novo) =>
            {
                lock (d.Trava)
                {
                    var xRegistro = d.Busca(ANome, AChave, id);
                    if (xRegistro == null) return Results.NotFound();
                    AAntes(xRegistro, novo);
                    // A field the app leaves out (null) keeps what the back office holds.
                    foreach (var p in novo.ToList().Where(p => p.Value != null && p.Key != AChave)) xRegistro[p.Key] = p.Value.DeepClone();
                    d.Marca(xRegistro);
                    d.Grava();
                    return Results.Json(true);
                }
            });
        }

        static JsonObject MobileComEmpresa(Dados d, JsonObject AMobile)
        {
            var m = AMobile.DeepClone().AsObject();
            var e = d.Busca("Empresas", "EmpresaId", Num(m["EmpresaId"]));
            if (e == null) return m;
            foreach (var c in new[] { "Nome", "Fantasia", "CNPJ", "Endereco", "Numero", "Bairro", "Complemento", "CEP", "Telefone" }) m["Empresa" + c] = e[c]?.DeepClone();
            var cid = d.Busca("Cidades", "CidadeID", Num(e["CidadeID"]));
            m["EmpresaCidadeID"] = Num(e["CidadeID"]);
            m["EmpresaCidadeNome"] = cid == null ? null : Str(cid, "CidadeNome");
            m["EmpresaCidadeUF"] = cid == null ? null : Str(cid, "UF");
            return m;
        }

        /// <summary>A product as the device reads it: its category's name, its stock over every account, its prices (never null).</summary>
        static JsonObject Produto(Dados d, JsonObject AEstoque)
        {
            var e = AEstoque.DeepClone().AsObject();
            var cat = d.Busca("EstoqueCategorias", "CategoriaID", Num(e["CategoriaID"]));
            e["CategoriaDescricao"] = cat == null ? null : Str(cat, "Descricao");
            e["EstoqueAtual"] = (e["Saldos"] as JsonArray ?? new JsonArray()).Sum(s => Num(s["Quantidade"]));
            e.Remove("Saldos");
            if (e["Precos"] == null) e["Precos"] = new JsonArray();
            return e;
        }

        static JsonObject NotaDoDispositivo(Dados d, JsonObject AMobile) =>
            Num(AMobile["NF_Id"]) <= 0 ? null : d.Linhas("NotasFiscaisSaida").FirstOrDefault(n => Num(n["NF_Id"]) == Num(AMobile["NF_Id"]) && !Bool(n, "Encerrada"));

        /// <summary>A client's receivables not yet paid, with their net value: gross less discount, plus fine and daily interest since due.</summary>
        public static List<JsonObject> TitulosAbertos(Dados d, decimal AClienteID, int AEmpresaID) =>
            d.Linhas("TitulosReceber").Where(t => Num(t["ClienteID"]) == AClienteID && (AEmpresaID == 0 || Num(t["EmpresaID"]) == AEmpresaID) && !Bool(t, "Baixado")).Select(t =>
            {
                var r = t.DeepClone().AsObject();
                int xAtraso = Math.Max(0, (DateTime.Today - Data(t, "DataVencimento").Date).Days);
                r["VrLiquido"] = Num(t["VrBruto"]) - Num(t["VrDesconto"]) + Num(t["VrMulta"]) + Num(t["VrJurosDia"]) * xAtraso;
                return r;
            }).ToList();
    }
}
