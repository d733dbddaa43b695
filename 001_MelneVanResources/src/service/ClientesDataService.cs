using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MelneVan.Resources.models;
using Newtonsoft.Json;

namespace MelneVan.Resources.service
{
    /// <summary>
    /// Client for the customer endpoints of the web service; the base address is read from the
    /// global settings on every call.
    /// </summary>
    public class ClientesDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// An id of 0 returns every record, a positive id that record only; a serial of "0" returns
        /// the full list and the device serial only the changes pending for this device. Returns an
        /// empty list on any failure.
        /// </summary>
        public async Task<List<Clientes>> GetClientesAsync(long AClienteID, string ASerieDispositivo)
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Clientes/{0}/{1}", AClienteID.ToString(), ASerieDispositivo));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<Clientes>>(content) ?? new List<Clientes>();
                    return rows;
                }
                else
                {
                    return new List<Clientes>();
                }
            }
            catch (Exception)
            {
                return new List<Clientes>();
            }
        }

        //Inclui o cliente no servidor
        public async Task<bool> AddCliente(Clientes cliente)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Clientes"));

            var content = new StringContent(JsonConvert.SerializeObject(cliente), Encoding.UTF8, "application/json");

            var response = await clientHttp.PostAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao incluir o cliente (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }

        //Altera o cliente no servidor
        public async Task<bool> UpdateCliente(Clientes cliente)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Clientes/{0}", cliente.ClienteID.ToString()));

            var content = new StringContent(JsonConvert.SerializeObject(cliente), Encoding.UTF8, "application/json");

            var response = await clientHttp.PutAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao alterar o cliente (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }
    }
}
