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
    /// Client for the user (seller) endpoints of the web service; the base address is read from the
    /// global settings on every call.
    /// </summary>
    public class UsuariosDataService
    {
        private HttpClient clientHttp = new HttpClient();

        /// <summary>
        /// An id of 0 returns every record, a positive id that record only; a serial of "0" returns
        /// the full list and the device serial only the changes pending for this device. Returns an
        /// empty list on any failure. LstUsuariosAcessoModulos is never null.
        /// </summary>
        public async Task<List<Usuarios>> GetUsuariosAsync(long AUsuarioID, string ASerieDispositivo)
        {
            try
            {
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Usuarios/{0}/{1}", AUsuarioID.ToString(), ASerieDispositivo));

                var response = await clientHttp.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    var rows = JsonConvert.DeserializeObject<List<Usuarios>>(content) ?? new List<Usuarios>();
                    // A lista interna nunca volta nula, os chamadores a percorrem direto.
                    foreach (var row in rows)
                    {
                        if (row.LstUsuariosAcessoModulos == null)
                        {
                            row.LstUsuariosAcessoModulos = new List<UsuariosAcessoModulos>();
                        }
                    }
                    return rows;
                }
                else
                {
                    return new List<Usuarios>();
                }
            }
            catch (Exception)
            {
                return new List<Usuarios>();
            }
        }

        //Inclui o usuário no servidor
        public async Task<bool> AddUsuario(Usuarios usuario)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Usuarios"));

            var content = new StringContent(JsonConvert.SerializeObject(usuario), Encoding.UTF8, "application/json");

            var response = await clientHttp.PostAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao incluir o usuário (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }

        //Altera o usuário no servidor
        public async Task<bool> UpdateUsuario(Usuarios usuario)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Usuarios/{0}", usuario.UsuarioID.ToString()));

            var content = new StringContent(JsonConvert.SerializeObject(usuario), Encoding.UTF8, "application/json");

            var response = await clientHttp.PutAsync(uri, content);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao alterar o usuário (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }
    }
}
