using System;
using System.IO;
using System.Text.Json.Nodes;
using Device;
using Xunit;

// The stand-in's UI thread, window stack and the app's static settings are process-wide: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelneVan.Tests
{
    /// <summary>A device on a data folder of its own, driven the way `dotnet run --project stubs/device` is.</summary>
    public sealed class Dispositivo : IDisposable
    {
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "melnevan-test-" + Guid.NewGuid().ToString("N"));
        public readonly DeviceShell Shell = new DeviceShell();

        public string Boot() => Shell.Boot(DataDir, "a1b2c3d4e5f60718");

        public string Run(string commands) => Shell.RunAll(commands);

        public string DbPath => Path.Combine(DataDir, "MelneVan.db3");

        /// <summary>The bring-up a user makes: both addresses in Configurações (the device enrols), the operator
        /// activates it in the back office's data, a total sync, then the login.</summary>
        public string Liberado(BackOffice ABackOffice, Action<JsonObject> AMobile = null, string ALogin = "maria")
        {
            Boot();
            Run("menu mnu_Configuracoes\ntype txtServidorWebApi " + ABackOffice.Url + "\ntype txtServidorWebApiLocal " + ABackOffice.Url + "\nmenu Mnu_Salvar");
            ABackOffice.Edita(r =>
            {
                var m = r["Mobiles"][0];
                m["Ativo"] = true; m["EmpresaId"] = 1; m["ContaEstId"] = 1; m["ModoTrabalho"] = "PRE-VENDA";
                m["TipoPreco"] = "VAREJO;ATACADO"; m["UsarPedido"] = true; m["FormasPagIds"] = "1;2;3;4"; m["VisualizarTitulosClientes"] = true;
                AMobile?.Invoke(m.AsObject());
            });
            Run("menu mnu_Configuracoes\nback\ntap btnSincronizacao\ntap btnSincTotal\nback");
            return ALogin == null ? "" : Run("menu mnu_usuario\ntype txtLogin " + ALogin + "\ntype txtSenha 123\ntap btnConfirmaBootom");
        }

        public void Dispose()
        {
            Android.Host.Windows.Reset();
        }
    }
}
