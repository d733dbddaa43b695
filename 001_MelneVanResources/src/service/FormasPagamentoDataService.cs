using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using MelneVan.Resources.models;
using Newtonsoft.Json;

namespace MelneVan.Resources.service
{
    /// <summary>
    /// Client for the payment methods of the web service. A null or empty address uses
    /// FServidorWebApi, and a timeout of 0 keeps the HttpClient default.
    /// </summary>
    public class FormasPagamentoDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// Returns the payment methods for this device, or an empty list on any failure.
        /// </summary>
        public async Task<List<FormasPagamento>> GetFormasPgtoAsync(string ASerieDispositivo, string AServidorWebApi = null, int ATimeOutSegundos = 0)
        {
            try
            {
                var uri = new Uri(string.Format((string.IsNullOrEmpty(AServidorWebApi) ? _PropriedadesGlobais.Configuracoes.FServidorWebApi : AServidorWebApi) + "/api/FormasPagamento/{0}", ASerieDispositivo));

                var client = ATimeOutSegundos > 0 ? new HttpClient() { Timeout = TimeSpan.FromSeconds(ATimeOutSegundos) } : clientHttp;
                var response = await client.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<FormasPagamento>>(content) ?? new List<FormasPagamento>();
                    return rows;
                }
                else
                {
                    return new List<FormasPagamento>();
                }
            }
            catch (Exception)
            {
                return new List<FormasPagamento>();
            }
        }
    }
}
