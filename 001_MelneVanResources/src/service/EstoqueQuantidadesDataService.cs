using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using MelneVan.Resources.models;
using Newtonsoft.Json;

namespace MelneVan.Resources.service
{
    /// <summary>
    /// Client for the online stock quantities per stock account; the base address is read from the
    /// global settings on every call.
    /// </summary>
    public class EstoqueQuantidadesDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// Returns the quantities of the product in each stock account, or an empty list on any
        /// failure.
        /// </summary>
        public async Task<List<EstoqueQuantidades>> GetEstoqueQuantidadesAsync(long AEstoqueID)
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/EstoqueQuantidades/{0}", AEstoqueID.ToString()));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<EstoqueQuantidades>>(content) ?? new List<EstoqueQuantidades>();
                    return rows;
                }
                else
                {
                    return new List<EstoqueQuantidades>();
                }
            }
            catch (Exception)
            {
                return new List<EstoqueQuantidades>();
            }
        }
    }
}
