/*
 * Fetches the available quantities of one stock from EstoqueQuantidadesDataService and copies each
 * returned item, field by field, into the public tblEstoqueQuantidades list of ESTOQUE_QUANTIDADES
 * rows.
 */
using MelneVan.Resources.models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelneVan.Resources.service;
using Android.App;

namespace MelneVan.Resources.module
{
    public class mdEstoqueQuantidadesFragment
    {
        /// <summary>
        /// The same list instance is refilled on every call, so a reference held by a caller sees
        /// the new rows.
        /// </summary>
        public List<ESTOQUE_QUANTIDADES> tblEstoqueQuantidades = new List<ESTOQUE_QUANTIDADES>();

        public class ESTOQUE_QUANTIDADES
        {
            public int CONTA_EST_ID { get; set; }
            public string DESCRICAO { get; set; }
            public int EMPRESA_ID { get; set; }
            public string EMPRESA_NOME { get; set; }
            public decimal QUANTIDADE_DISPONIVEL { get; set; }
        }

        public async Task FiltraEstoqueQuantidades(Activity AActivity, long AEstoqueID)
        {
            // Busco as quantidades do estoque
            EstoqueQuantidadesDataService VEstoqueQuantidadesService = new EstoqueQuantidadesDataService();
            List<EstoqueQuantidades> lstEstoquesQuantidades = await VEstoqueQuantidadesService.GetEstoqueQuantidadesAsync(AEstoqueID);
            // The list is cleared only after the service call returns, so if
            // GetEstoqueQuantidadesAsync throws, the previous rows stay in the list.
            tblEstoqueQuantidades.Clear();
            foreach (var Item in lstEstoquesQuantidades)
            {
                var EstoqueQuantidades = new ESTOQUE_QUANTIDADES();
                EstoqueQuantidades.CONTA_EST_ID = Item.ContaEstID;
                EstoqueQuantidades.DESCRICAO = Item.Descricao;
                EstoqueQuantidades.EMPRESA_ID = Item.EmpresaID;
                EstoqueQuantidades.EMPRESA_NOME = Item.EmpresaNome;
                EstoqueQuantidades.QUANTIDADE_DISPONIVEL = Item.QuantidadeDisponivel;
                tblEstoqueQuantidades.Add(EstoqueQuantidades);
            }
        }
    }
}
