using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using MelneVan.Resources.models;
using Newtonsoft.Json;

namespace MelneVan.Resources.service
{
    /// <summary>
    /// Client for the city list of the web service; the base address is read from the global
    /// settings on every call.
    /// </summary>
    public class CidadesDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// Returns every city, or an empty list on any failure.
        /// </summary>
        public async Task<List<Cidades>> GetCidadesAsync()
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Cidades"));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<Cidades>>(content) ?? new List<Cidades>();
                    return rows;
                }
                else
                {
                    return new List<Cidades>();
                }
            }
            catch (Exception)
            {
                return new List<Cidades>();
            }
        }
    }
}
