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
    /// Client for the device (mobile) endpoints of the web service. The server probe and the device
    /// read accept their own base address and timeout, so the local and external addresses can be
    /// tried before one of them is saved as FServidorWebApi.
    /// </summary>
    public class MobilesDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// Asks the given server whether it answers. Returns true when it does; an address that is
        /// not valid, a timeout, a network failure or a non-success status throw, so callers that
        /// only await it report success unless it throws.
        /// </summary>
        public async Task<bool> ServidorOnlineAsync(string ASerieDispositivo, string AServidorWebApi, int ATimeOutSegundos)
        {
            var uri = new Uri(string.Format(AServidorWebApi + "/api/Mobiles/ServidorOnline/{0}", ASerieDispositivo));

            // Um timeout de 0 ou menos mantém o padrão do HttpClient.
            var client = ATimeOutSegundos > 0 ? new HttpClient() { Timeout = TimeSpan.FromSeconds(ATimeOutSegundos) } : clientHttp;
            var response = await client.GetAsync(uri);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Servidor não respondeu (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ")");
            }
        }

        /// <summary>
        /// Returns the devices with this serial (none or one), or an empty list on any failure.
        /// A null or empty address uses FServidorWebApi.
        /// </summary>
        public async Task<List<Mobiles>> GetMobilesAsync(string ASerieDispositivo, string AServidorWebApi = null, int ATimeOutSegundos = 0)
        {
            try
            {
                var uri = new Uri(string.Format((string.IsNullOrEmpty(AServidorWebApi) ? _PropriedadesGlobais.Configuracoes.FServidorWebApi : AServidorWebApi) + "/api/Mobiles/{0}", ASerieDispositivo));

                var client = ATimeOutSegundos > 0 ? new HttpClient() { Timeout = TimeSpan.FromSeconds(ATimeOutSegundos) } : clientHttp;
                var response = await client.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<List<Mobiles>>(content) ?? new List<Mobiles>();
                }
                else
                {
                    return new List<Mobiles>();
                }
            }
            catch (Exception)
            {
                return new List<Mobiles>();
            }
        }

        //Registra o dispositivo no servidor
        public async Task<bool> AddMobile(Mobiles mobile)
        {
            var uri = new Uri(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Mobiles");

            var content = new StringContent(JsonConvert.SerializeObject(mobile), Encoding.UTF8, "application/json");

            var response = await clientHttp.PostAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao incluir o dispositivo (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }

        //Encerra a nota fiscal de remessa do dispositivo no servidor
        public async Task<bool> LiberaNotaFiscalRemessaDispositivo(string ASerieDispositivo)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Mobiles/LiberaNotaFiscalRemessa/{0}", ASerieDispositivo));

            var response = await clientHttp.PutAsync(uri, new StringContent(string.Empty, Encoding.UTF8, "application/json"));
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao encerrar a nota fiscal de remessa (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }
    }
}
