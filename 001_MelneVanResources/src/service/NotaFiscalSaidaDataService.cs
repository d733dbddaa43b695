using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using MelneVan.Resources.models;
using Newtonsoft.Json;

namespace MelneVan.Resources.service
{
    /// <summary>
    /// Client for the remessa (output) invoice assigned to a device; the base address is read from
    /// the global settings on every call.
    /// </summary>
    public class NotaFiscalSaidaDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// Returns the remessa note assigned to this device, or null when it has none or on any
        /// failure. Itens is never null.
        /// </summary>
        public async Task<NotaFiscalSaida> GetNotaFiscalSaidaAsync(string ASerieDispositivo)
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/NotaFiscalSaida/{0}", ASerieDispositivo));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var nota = JsonConvert.DeserializeObject<NotaFiscalSaida>(content);
                    if (nota != null && nota.Itens == null)
                    {
                        nota.Itens = new List<NotaFiscalSaidaItens>();
                    }
                    return nota;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
