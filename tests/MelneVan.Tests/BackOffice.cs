using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Server;

namespace MelneVan.Tests
{
    /// <summary>The back office's stand-in in this process, on a free 127.0.0.1 port, with its own copy of the seed.</summary>
    public sealed class BackOffice : IDisposable
    {
        public readonly string Arquivo = Path.Combine(Path.GetTempPath(), "melnevan-server-" + Guid.NewGuid().ToString("N") + ".json");
        public readonly string Url;
        WebApplication app;

        public BackOffice()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Inicia();
        }

        public void Inicia()
        {
            app = Servidor.Criar(new[] { "--urls", Url, "--data", Arquivo });
            app.StartAsync().GetAwaiter().GetResult();
        }

        public void Para()
        {
            app?.StopAsync().GetAwaiter().GetResult();
            app?.DisposeAsync().AsTask().GetAwaiter().GetResult();
            app = null;
        }

        public JsonObject Dados => JsonNode.Parse(File.ReadAllText(Arquivo)).AsObject();

        /// <summary>As the back office's operator: edits the data file with the server stopped, then starts it again.</summary>
        public void Edita(Action<JsonObject> AEdicao)
        {
            Para();
            var raiz = Dados;
            AEdicao(raiz);
            File.WriteAllText(Arquivo, raiz.ToJsonString());
            Inicia();
        }

        public void Dispose() => Para();
    }
}
