/*
 * Talks to the sales endpoints of the Web API whose base address is
 * _PropriedadesGlobais.Configuracoes.FServidorWebApi: it posts a sale as JSON, lists sales with
 * filters encoded as path segments, and fetches a sale's NFCe information. Error handling differs
 * by method: AddVenda throws on a failing status, while the two GET methods return an empty list
 * or an empty Vendas on any failure. AddVenda reuses the clientHttp field, and the GET methods
 * create a new HttpClient per call.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MelneVan.Resources.models;
using Newtonsoft.Json;

namespace MelneVan.Resources.service
{
    class VendasDataService
    {
        private HttpClient clientHttp = new HttpClient();

        //Salva os dados da venda do pedido na venda
        public async Task<bool> AddVenda(MelneVan.Resources.models.Vendas venda)
        {
            // "/api/Vendas" has no placeholders, so string.Format returns the base address plus
            // "/api/Vendas" and the empty-string argument has no effect.
            var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Vendas", string.Empty));

            // The sale is serialized by Newtonsoft.Json and sent as UTF-8 with the
            // application/json content type.
            var content = new StringContent(JsonConvert.SerializeObject(venda), Encoding.UTF8, "application/json");

            HttpResponseMessage response = null;
            // Network failures from PostAsync propagate to the caller because this method has no
            // catch.
            response = await clientHttp.PostAsync(uri, content);

            //executo a ação o Resultado
            if (response.IsSuccessStatusCode)
            {
                
                return true;
            }
            else
            {
                // A non-success status becomes an exception whose message carries the status code,
                // the reason phrase and the request text; the response body is not read.
                throw new System.Exception("Erro ao incluir a venda (" + response.StatusCode.ToString() + " - " + response.ReasonPhrase + ") " + (response.RequestMessage?.ToString()));
            }
        }

        public async Task<List<Vendas>> ListVendasAsync(string AEmpresaIDs, DateTime ADataInicial, DateTime ADataFinal, bool AFiltraCuponsFiscais, bool AFiltraPedidosProcessados,
                                                        bool AFiltraPedidosNaoProcessados, bool AFiltraPreVendasFinalizadas, long ACodigoID, int AVendedorID, int ATecnicoID,
                                                        int AClienteID)
        {
            // Busco as Vendas
            try
            {
                var client = new HttpClient();
                // The eleven filters become path segments in order {0} to {10}. An empty
                // AEmpresaIDs is sent as "0", and each bool is sent as "True" or "False". For
                // example, with no companies, fiscal coupons off and processed orders on, the path
                // starts ".../api/Vendas/0/<start>/<end>/False/True/...".
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Vendas/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}/{9}/{10}", (string.IsNullOrEmpty(AEmpresaIDs) ? "0" : AEmpresaIDs), 
                                                                                                                                     _Utils.FormatDataParaWebApi(ADataInicial),
                                                                                                                                     _Utils.FormatDataParaWebApi(ADataFinal),
                                                                                                                                     AFiltraCuponsFiscais.ToString(), 
                                                                                                                                     AFiltraPedidosProcessados.ToString(), 
                                                                                                                                     AFiltraPedidosNaoProcessados.ToString(), 
                                                                                                                                     AFiltraPreVendasFinalizadas.ToString(), 
                                                                                                                                     ACodigoID.ToString(), 
                                                                                                                                     AVendedorID.ToString(), 
                                                                                                                                     ATecnicoID.ToString(), 
                                                                                                                                     AClienteID.ToString())
                                                           );

                var response = await client.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    // Newtonsoft returns null when the body is the JSON literal null, so this
                    // branch is the only one that can hand back null.
                    return JsonConvert.DeserializeObject<List<Vendas>>(content);
                }
                else
                {
                    // A failing status gives the same empty list as an exception below, so callers
                    // cannot tell an error from a period with no sales.
                    return new List<Vendas>();
                }
            }
            catch (System.Exception)
            {
                return new List<Vendas>();
            }
        }

        /// <summary>
        /// Esse método pega as informações faltantes da NFCE
        /// </summary>
        /// <param name="AEmpresaID"></param>
        /// <param name="ANumeroSerieDispositivo"></param>
        /// <param name="AVendaID"></param>
        /// <param name="AMobileData"></param>
        /// <returns></returns>
        public async Task<Vendas> PegaInformacoesNFCeServidor(int AEmpresaID, string ANumeroSerieDispositivo, long AVendaID, DateTime AMobileData)
        {
            // Busco as Vendas
            try
            {
                var client = new HttpClient();
                // ANumeroSerieDispositivo goes into the path as given; the company and sale IDs
                // are formatted with ToString, and the date with _Utils.FormatDataParaWebApi.
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/Vendas/NFCE/{0}/{1}/{2}/{3}", AEmpresaID.ToString(), 
                                                                                                                                          ANumeroSerieDispositivo, 
                                                                                                                                          AVendaID.ToString(),
                                                                                                                                          _Utils.FormatDataParaWebApi(AMobileData))
                                                           );

                var response = await client.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<Vendas>(content);
                }
                else
                {
                    // A failing status yields a new, empty Vendas object rather than null or an
                    // exception.
                    return new Vendas();
                }
            }
            catch (System.Exception)
            {
                // Any exception, including a deserialization error, also ends in an empty Vendas
                // object.
                return new Vendas();
            }
        }
    }
}
