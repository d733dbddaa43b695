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
    /// Client for the service order endpoints of the web service; the base address is read from the
    /// global settings on every call.
    /// </summary>
    public class OrdemServicoDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// Returns the service orders for this device (its serial goes in the path), or an empty
        /// list on any failure.
        /// </summary>
        public async Task<List<OrdemServico>> GetOrdemServicoAsync()
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/OrdemServico/{0}", _PropriedadesGlobais.FSerieDispositivo));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<OrdemServico>>(content) ?? new List<OrdemServico>();
                    return rows;
                }
                else
                {
                    return new List<OrdemServico>();
                }
            }
            catch (Exception)
            {
                return new List<OrdemServico>();
            }
        }

        //Envia o protocolo da ordem de serviço ao servidor
        public async Task<bool> AddProtocolo(OrdemServicoProtocolo protocolo)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/OrdemServico/Protocolo"));

            var content = new StringContent(JsonConvert.SerializeObject(protocolo), Encoding.UTF8, "application/json");

            var response = await clientHttp.PostAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao incluir o protocolo da ordem de serviço (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }
    }
}
