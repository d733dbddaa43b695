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
    /// Client for the product category endpoints of the web service; the base address is read from
    /// the global settings on every call.
    /// </summary>
    public class EstoqueCategoriasDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// An id of 0 returns every record, a positive id that record only; a serial of "0" returns
        /// the full list and the device serial only the changes pending for this device. Returns an
        /// empty list on any failure.
        /// </summary>
        public async Task<List<EstoqueCategorias>> GetEstoqueCategoriasAsync(long ACategoriaID, string ASerieDispositivo)
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/EstoqueCategorias/{0}/{1}", ACategoriaID.ToString(), ASerieDispositivo));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<EstoqueCategorias>>(content) ?? new List<EstoqueCategorias>();
                    return rows;
                }
                else
                {
                    return new List<EstoqueCategorias>();
                }
            }
            catch (Exception)
            {
                return new List<EstoqueCategorias>();
            }
        }

        //Inclui a categoria no servidor
        public async Task<bool> AddCategoria(EstoqueCategorias categoria)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/EstoqueCategorias"));

            var content = new StringContent(JsonConvert.SerializeObject(categoria), Encoding.UTF8, "application/json");

            var response = await clientHttp.PostAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao incluir a categoria (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }

        //Altera a categoria no servidor
        public async Task<bool> UpdateCategoria(EstoqueCategorias categoria)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/EstoqueCategorias/{0}", categoria.CategoriaID.ToString()));

            var content = new StringContent(JsonConvert.SerializeObject(categoria), Encoding.UTF8, "application/json");

            var response = await clientHttp.PutAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao alterar a categoria (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }
    }
}
