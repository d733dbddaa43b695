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
    /// Client for the product (stock) endpoints of the web service; the base address is read from
    /// the global settings on every call.
    /// </summary>
    public class EstoqueDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// An id of 0 returns every record, a positive id that record only; a serial of "0" returns
        /// the full list and the device serial only the changes pending for this device. Returns an
        /// empty list on any failure.
        /// </summary>
        public async Task<List<Estoque>> GetEstoqueAsync(long AEstoqueID, string ASerieDispositivo)
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Estoque/{0}/{1}", AEstoqueID.ToString(), ASerieDispositivo));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<Estoque>>(content) ?? new List<Estoque>();
                    return rows;
                }
                else
                {
                    return new List<Estoque>();
                }
            }
            catch (Exception)
            {
                return new List<Estoque>();
            }
        }

        /// <summary>
        /// Returns the products of the remessa note assigned to this device, or an empty list on
        /// any failure.
        /// </summary>
        public async Task<List<Estoque>> GetEstoqueNotaFiscalRemessaAsync(string ASerieDispositivo)
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Estoque/NotaFiscalRemessa/{0}", ASerieDispositivo));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<Estoque>>(content) ?? new List<Estoque>();
                    return rows;
                }
                else
                {
                    return new List<Estoque>();
                }
            }
            catch (Exception)
            {
                return new List<Estoque>();
            }
        }

        //Inclui o produto no servidor
        public async Task<bool> AddProduto(Estoque estoque)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Estoque"));

            var content = new StringContent(JsonConvert.SerializeObject(estoque), Encoding.UTF8, "application/json");

            var response = await clientHttp.PostAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao incluir o produto (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }

        //Altera o produto no servidor
        public async Task<bool> UpdateProduto(Estoque estoque)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Estoque/{0}", estoque.EstoqueID.ToString()));

            var content = new StringContent(JsonConvert.SerializeObject(estoque), Encoding.UTF8, "application/json");

            var response = await clientHttp.PutAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao alterar o produto (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }
    }
}
