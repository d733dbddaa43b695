/*
 * Asks the Web API for the VendasModoTrabalhoID rows of one sale, identified by device serial,
 * mobile sale ID and mobile date, and turns any failure into a single exception with a fixed
 * message prefix.
 */
using static MelneVan.Resources.module._DradaRexDBTables;
using MelneVan.Resources.models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MelneVan.Resources.service
{
    public class VendasModoTrabalhoIDDataService
    {
        private HttpClient clientHttp = new HttpClient();

        public async Task<List<VendasModoTrabalhoID>> GetVendasModoTrabalhoIDAsync(string ASerieDispositivo, long AMobileVendaID, DateTime AMobileData)
        {            
            try
            {
                // The date is formatted with _Utils.FormataWebApiDateTimeToString, unlike the
                // FormatDataParaWebApi used by VendasDataService; calling ToString on the literal
                // changes nothing.
                var uri = new Uri(string.Format(_PropriedadesGlobais.Configuracoes.FServidorWebApi + "/api/VendasModoTrabalhoID/{0}/{1}/{2}".ToString(), ASerieDispositivo, AMobileVendaID, _Utils.FormataWebApiDateTimeToString(AMobileData)));
                // GetStringAsync throws on a non-success status, so HTTP errors also reach the
                // catch below.
                var items = await clientHttp.GetStringAsync(uri);
                var rows = JsonConvert.DeserializeObject<List<VendasModoTrabalhoID>>(items);

                return rows;               
            }
            catch (Exception E)
            {
                // Only the original message is kept; the caught exception is not attached as
                // InnerException.
                throw new Exception("Error ao pegar o TIPO_ID(modo de trabalho) da venda. Error - " + E.Message);
            }            
        }
    }
}
