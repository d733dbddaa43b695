// The back office's stand-in: its NFC-e issuing; number and series from the device's counters, the access key built
// from the sale, a protocol and the company's environment. While the company's authoriser is off (`NFCe_Autorizador`
// false in its record), sales wait without a key, as in contingency, and are issued when the device asks again.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using static Server.Dados;

namespace Server
{
    public static class NFCe
    {
        static readonly string[] UFs = { "RO11", "AC12", "AM13", "RR14", "PA15", "AP16", "TO17", "MA21", "PI22", "CE23", "RN24", "PB25", "PE26", "AL27",
                                         "SE28", "BA29", "MG31", "ES32", "RJ33", "SP35", "PR41", "SC42", "RS43", "MS50", "MT51", "GO52", "DF53" };

        public static void Emite(Dados d, JsonObject AVenda)
        {
            if (Str(AVenda, "ModoTrabalho") != "NFC-e" || Bool(AVenda, "NFCe_Transmitida")) return;
            var xEmpresa = d.Busca("Empresas", "EmpresaId", Num(AVenda["EmpresaID"]));
            var xMobile = d.Mobile(Str(AVenda, "MobileNumeroSerie"));
            if (xEmpresa == null || xMobile == null || (xEmpresa["NFCe_Autorizador"] != null && !Bool(xEmpresa, "NFCe_Autorizador"))) return;

            int xNumero = (int)Num(xMobile["NFCe_Numero"]) + 1;
            int xSerie = (int)Num(xMobile["NFCe_Serie"]);
            xMobile["NFCe_Numero"] = xNumero;
            var xCidade = d.Busca("Cidades", "CidadeID", Num(xEmpresa["CidadeID"]));
            string xUF = UFs.FirstOrDefault(u => xCidade != null && u.Substring(0, 2) == Str(xCidade, "UF"))?.Substring(2) ?? "35";
            DateTime xEmissao = Data(AVenda, "DataEmissao");
            long xCodigo = ((long)Num(AVenda["CodigoID"]) * 7919 + (long)Num(AVenda["MobilePedido_ID"])) % 100000000;
            string xChave = xUF + xEmissao.ToString("yyMM") + new string(Str(xEmpresa, "CNPJ").Where(char.IsDigit).ToArray()).PadLeft(14, '0')
                + "65" + xSerie.ToString("000") + xNumero.ToString("000000000") + "1" + xCodigo.ToString("00000000");
            AVenda["NFCe_Numero"] = xNumero;
            AVenda["NFCe_Serie"] = xSerie;
            AVenda["NFCe_Chave"] = xChave + DigitoModulo11(xChave);
            AVenda["NFCe_Protocolo"] = "1" + xUF + DateTime.Now.ToString("yy") + ((long)Num(AVenda["CodigoID"])).ToString("0000000000");
            AVenda["NFCe_TransmissaoData"] = DateTime.Now.ToString("s");
            AVenda["NFCe_Transmitida"] = true;
            AVenda["NFCe_Ambiente"] = Str(xEmpresa, "NFCe_Ambiente") ?? "HOMOLOGACAO";
            AVenda["NFCe_TipoEmissao"] = "NORMAL";
            AVenda["NFCe_Cancelada"] = false;
            AVenda["NFCe_RetornoCodigo"] = "100";
        }

        /// <summary>The access key's check digit: weights 2 to 9 from the right; a remainder of 0 or 1 gives 0.</summary>
        public static int DigitoModulo11(string AChave)
        {
            int xSoma = 0, xPeso = 2;
            for (int i = AChave.Length - 1; i >= 0; i--)
            {
                xSoma += (AChave[i] - '0') * xPeso;
                xPeso = xPeso == 9 ? 2 : xPeso + 1;
            }
            int xResto = xSoma % 11;
            return xResto < 2 ? 0 : 11 - xResto;
        }
    }
}
