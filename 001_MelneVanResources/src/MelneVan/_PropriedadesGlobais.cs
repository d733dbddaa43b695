/*
 * Holds app-wide state as static properties grouped in nested classes, so every part of the
 * process reads and writes the same values. Configuration, company data, printing settings and
 * login data are stored as plain auto-properties that code elsewhere fills in. A few read-only
 * properties derive enum values from those raw strings by exact text match: FModoTrabalhoMobile,
 * FTipoImpressao and FModeloImpressora. _Impressao reaches ConfigImpressao through a using static
 * import. The expression-bodied members FSerieDispositivo and the FontePDF fonts are evaluated
 * again on every read instead of being cached.
 */
using System;
using System.Collections.Generic;
using MelneVan.Resources.module;
using Newtonsoft.Json;
using SQLite;

namespace MelneVan
{
    public class _PropriedadesGlobais
    {
        public static string FVersao => "2024.0.0.29";

        /// <summary>
        /// Retorna o número de série do dispositivo
        /// </summary>
        public static String FSerieDispositivo => _DradaRexDB.PegaNumeroSerieDispositivo();

        /// <summary>
        /// Retorna o Nome do dispositivo
        /// </summary>
        public static String FNomeDispositivo => Android.OS.Build.Manufacturer + " " + Android.OS.Build.Model;

        /// <summary>
        /// Retorna o tempo que demora para a tela inicial aparecer
        /// </summary>
        public static int FTimeSplashScreen => 3000;

        /// <summary>
        /// Variáveis que ficam no banco local do aplicativo
        /// </summary>
        public class Configuracoes
        {
            /// <summary>
            /// With the explicit values, Externo = 0 is the value FConfigServidorWebApiUltimoAcesso
            /// holds until something assigns it.
            /// </summary>
            public enum UltimoAcesso
            {
                Externo = 0,
                Local = 1
            }

            public static string FServidorWebApi { get; set; }
            public static string FConfigServidorWebApi { get; set; }
            public static string FConfigServidorWebApiLocal { get; set; }
            public static Configuracoes.UltimoAcesso FConfigServidorWebApiUltimoAcesso { get; set; }
        }

        /// <summary>
        /// Variáveis pertinentes a cada empresa que eh setado do banco MOBILE REMOTO
        /// </summary>
        public class ConfigMobile
        {
            public enum ModoTrabalho
            {
                PRE_VENDA,
                PRE_PEDIDO,
                NFCe,
                Nenhum
            }

            /// <summary>
            /// All members are static, so one set of company settings is shared by the whole
            /// process; an int, decimal or bool that is never assigned reads as 0 or false.
            /// </summary>
            public static int FEmpresaID { get; set; }
            public static string FEmpresaNome { get; set; }
            public static string FEmpresaFantasia { get; set; }
            public static string FEmpresaCNPJ { get; set; }
            public static string FEmpresaEndereco { get; set; }
            public static string FEmpresaNumero { get; set; }
            public static string FEmpresaBairro { get; set; }
            public static string FEmpresaComplemento { get; set; }
            public static string FEmpresaCep { get; set; }
            public static int FEmpresaCidadeID { get; set; }
            public static string FEmpresaCidade { get; set; }
            public static string FEmpresaCidadeUF { get; set; }
            public static string FEmpresaTelefone { get; set; }
            /// <summary>
            /// Raw text that FModoTrabalhoMobile converts into the ModoTrabalho enum.
            /// </summary>
            public static string FModoTrabalho { get; set; }
            /// <summary>
            /// Null until assigned, since the auto-property has no initializer.
            /// </summary>
            public static List<string> FTipoPreco { get; set; }
            public static int FContaEstID { get; set; }
            public static int FClienteCidadeID { get; set; }
            public static bool FComprometerEstoque { get; set; }
            public static int FComprometerEstoqueDias { get; set; }
            public static bool FIndexAtivo { get; set; }
            public static string FIndexDescricao { get; set; }
            public static bool FBloquearAlteracaoVendedor { get; set; }
            public static bool FUsaVendedorPreferencial { get; set; }
            public static bool FBloquearVendaItemEmUmClique { get; set; }
            public static bool FRegistrarLocalizacaoVenda { get; set; }
            public static bool FVisualizarTitulosClientes { get; set; }
            public static string FFormasPagamentosIDs { get; set; }
            public static bool FExigirCliente { get; set; }
            /// <summary>
            /// Decimal settings read as 0 until assigned.
            /// </summary>
            public static decimal FExigirClienteValorAcima { get; set; }
            public static decimal FValorTotalLimiteDeVenda { get; set; }
            public static bool FUsarPedido { get; set; }
            public static bool FUsarOS { get; set; }
            public static bool FUsarNFRemessa { get; set; }
            public static int FNF_ID { get; set; }
            public static int FNFCe_Serie { get; set; }
            public static int FNFCe_Numero { get; set; }

            /// <summary>
            /// Matching is exact and case-sensitive. "NFC-e" gives NFCe, "PRE-PEDIDO" gives
            /// PRE_PEDIDO and "PRE-VENDA" gives PRE_VENDA. Any other text, including "nfc-e" or
            /// null (a null string in a switch goes to default), gives Nenhum.
            /// </summary>
            public static ModoTrabalho FModoTrabalhoMobile
            {
                get
                {
                    switch (FModoTrabalho)
                    {
                        case "NFC-e":
                            return ModoTrabalho.NFCe;
                        case "PRE-PEDIDO":
                            return ModoTrabalho.PRE_PEDIDO;
                        case "PRE-VENDA":
                            return ModoTrabalho.PRE_VENDA;
                        default:
                            return ModoTrabalho.Nenhum;
                    }
                }
            }
        }

        /// <summary>
        /// Variáveis pertinentes a impressão do aplicativo
        /// </summary>
        public class ConfigImpressao
        {
            public enum ModelosImpressora
            {
                G800,
                Bluetooth,
                Nenhum
            }

            public enum TipoImpressao
            {
                PDF,
                ImpressaoDireta
            }

            /// <summary>
            /// Raw text read by FTipoImpressao; only the exact value "Impressão direta" turns on
            /// direct printing.
            /// </summary>
            public static string ModoImpressao { get; set; }
            /// <summary>
            /// Raw text read by FModeloImpressora.
            /// </summary>
            public static string Impressora { get; set; }
            public static string NomeImpressoraBlueTooth { get; set; }
            public static string MACImpressoraBlueTooth { get; set; }

            public static TipoImpressao FTipoImpressao
            {
                get
                {
                    // Any other value, null included, yields PDF, and in PDF mode every _Impressao
                    // method returns false.
                    return (ModoImpressao == "Impressão direta") ? TipoImpressao.ImpressaoDireta : TipoImpressao.PDF;
                }
            }
            public static ModelosImpressora FModeloImpressora
            {
                get
                {
                    // Only "G800" and "Bluetooth" are recognized, exactly as written. Anything
                    // else, null included, gives Nenhum, for which _Impressao prints nothing and
                    // returns false.
                    switch (Impressora)
                    {
                        case "G800":
                            return ModelosImpressora.G800;
                        case "Bluetooth":
                            return ModelosImpressora.Bluetooth;
                        default:
                            return ModelosImpressora.Nenhum;
                    }
                }
            }
        }

        public class ConfigNFCe
        {
            /// <summary>
            /// Reads 0 until assigned.
            /// </summary>
            public static int FTentativasTransmissaoNFCe { get; set; }
        }

        /// <summary>
        /// Variáveis relacionados ao login do aplicativo
        /// </summary>
        public class Login
        {
            /// <summary>
            /// Static login state shared by the whole process; Logado reads false until set, and
            /// the other members read null or 0.
            /// </summary>
            public static Boolean Logado { get; set; }
            public static Int64 UsuarioID { get; set; }
            public static String UsuarioNome { get; set; }
            public static String NivelUsuario { get; set; }
            public static Decimal DescontoMaximo { get; set; }
            public static Decimal Comissao { get; set; }
        }

        /// <summary>
        /// Each getter builds a new iTextSharp Font on every read, so a caller can change the
        /// returned instance without affecting other callers.
        /// </summary>
        public class FontePDF
        {
            /// <summary>
            /// Courier at 7 points with style 0, the normal style; the Negrito variants use
            /// Font.BOLD, and the other pairs use 8 and 10 points.
            /// </summary>
            public static iTextSharp.text.Font FFonteMini => new iTextSharp.text.Font(iTextSharp.text.Font.COURIER, 7f, 0);
            public static iTextSharp.text.Font FFonteMiniNegrito => new iTextSharp.text.Font(iTextSharp.text.Font.COURIER, 7f, iTextSharp.text.Font.BOLD);
            public static iTextSharp.text.Font FFonteNormal => new iTextSharp.text.Font(iTextSharp.text.Font.COURIER, 8f, 0);
            public static iTextSharp.text.Font FFonteNormalNegrito => new iTextSharp.text.Font(iTextSharp.text.Font.COURIER, 8f, iTextSharp.text.Font.BOLD);
            public static iTextSharp.text.Font FFonteGrande => new iTextSharp.text.Font(iTextSharp.text.Font.COURIER, 10f, 0);
            public static iTextSharp.text.Font FFonteGrandeNegrito => new iTextSharp.text.Font(iTextSharp.text.Font.COURIER, 10f, iTextSharp.text.Font.BOLD);
        }

    }
}
