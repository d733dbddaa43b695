using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace MelneVan.Resources.service
{
    /// <summary>
    /// Client that clears, on the web service, the changes pending for a device once it has applied
    /// them.
    /// </summary>
    public class SincronizacaoDataService
    {
        private HttpClient clientHttp = new HttpClient();

        //Limpa as alterações pendentes da tabela para o dispositivo no servidor
        public async Task<bool> Delete(string ATabela, string ASerieDispositivo)
        {
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Sincronizacao/{0}/{1}", ATabela, ASerieDispositivo));

            var response = await clientHttp.DeleteAsync(uri);
            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new Exception("Erro ao limpar as alterações pendentes de " + ATabela + " (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }
    }
}
