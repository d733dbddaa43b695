using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using MelneVan.Resources.models;
using Newtonsoft.Json;

namespace MelneVan.Resources.service
{
    /// <summary>
    /// Client for the customer credit check and open debts of the web service; the base address is
    /// read from the global settings on every call.
    /// </summary>
    public class ClientesBloqueioComprasDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// Returns one row with the refusal message when the purchase of this value is blocked,
        /// none when it is allowed, and an empty list on any failure.
        /// </summary>
        public async Task<List<ClientesBloqueioCompras>> GetClienteMsgLimiteCompraAsync(int AClienteID, int AEmpresaID, decimal AValorCompra)
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/ClientesBloqueioCompras/{0}/{1}/{2}", AClienteID.ToString(), AEmpresaID.ToString(), _Utils.FormataDecimalToText(AValorCompra)));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<ClientesBloqueioCompras>>(content) ?? new List<ClientesBloqueioCompras>();
                    return rows;
                }
                else
                {
                    return new List<ClientesBloqueioCompras>();
                }
            }
            catch (Exception)
            {
                return new List<ClientesBloqueioCompras>();
            }
        }

        /// <summary>
        /// Returns the customer's open debts; on any failure the object comes back with an empty
        /// list. lstClientesBloqueioComprasDebitosAtivos is never null.
        /// </summary>
        public async Task<ClientesBloqueioCompras> ListaDebitosClientesAsync(int AClienteID, int AEmpresaID)
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/ClientesBloqueioCompras/Debitos/{0}/{1}", AClienteID.ToString(), AEmpresaID.ToString()));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var debitos = JsonConvert.DeserializeObject<ClientesBloqueioCompras>(content) ?? new ClientesBloqueioCompras();
                    if (debitos.lstClientesBloqueioComprasDebitosAtivos == null)
                    {
                        debitos.lstClientesBloqueioComprasDebitosAtivos = new List<ClientesBloqueioComprasDebitosAtivos>();
                    }
                    return debitos;
                }
                else
                {
                    return new ClientesBloqueioCompras() { lstClientesBloqueioComprasDebitosAtivos = new List<ClientesBloqueioComprasDebitosAtivos>() };
                }
            }
            catch (Exception)
            {
                return new ClientesBloqueioCompras() { lstClientesBloqueioComprasDebitosAtivos = new List<ClientesBloqueioComprasDebitosAtivos>() };
            }
        }
    }
}
