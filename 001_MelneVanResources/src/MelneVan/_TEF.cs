/*
 * Connects the app to an external card-payment app on Android through intents. FiltraConfiguracoes
 * reads the CONFIGURACOES_TEF table from the local SQLite database and sets FTecnologia and
 * FAtivo. The public sale, cancellation and pinpad methods pass their call to the nested SCOPE
 * class only when FTecnologia is SCOPE. SCOPE starts an activity for result, tagged with one of
 * four request codes. The calling activity must then hand requestCode, resultCode and the returned
 * Intent to TrataOnActivityResult. That method flattens the DADOS_TRANSACAO dictionary into a
 * RetornoTransacaoCartao and reformats its date and amount. Outgoing amounts are sent as digits in
 * cents; incoming cent digits are turned back into two-decimal text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using MelneVan.Resources;
using MelneVan.Resources.module;
using SQLite;

namespace MelneVan
{
    public static class _TEF
    {
        /// <summary>
        /// SCOPE is the first member, so it is also the default value of FTecnologia until
        /// FiltraConfiguracoes assigns one.
        /// </summary>
        public enum Tecnologia
        {
            SCOPE,
            NENHUM
        }

        // Códigos de requisição para startActivityForResult
        public const int REQUEST_CODE_VENDA = 1001;
        /// <summary>
        /// The four request codes, 1001 to 1004, must stay distinct. TrataOnActivityResult tells
        /// the kinds of result apart only by the code the activity hands back.
        /// </summary>
        public const int REQUEST_CODE_CANCELAMENTO = 1002;

        //Variáveis de configuração
        public static Tecnologia FTecnologia { get; set; }
        /// <summary>
        /// Copied from the configuration row; the dispatch methods in this class check only
        /// FTecnologia, not this flag.
        /// </summary>
        public static Boolean FAtivo { get; set; } = false;

        // Códigos de requisição para startActivityForResult Pinpad
        public const int REQUEST_CODE_PINPAD_ABRIR = 1003;
        public const int REQUEST_CODE_PINPAD_FECHAR = 1004;

        public static void FiltraConfiguracoes()
        {
            // The connection opened here is closed at the end of the method, after the flags are
            // set.
            SQLiteConnection SQLiteDB = _DradaRexDB.ConectaBancoSqlite();
            // CreateTable makes sure the table exists, so the query below works on a database
            // where it was never created.
            SQLiteDB.CreateTable<_DradaRexDBTables.CONFIGURACOES_TEF>();

            // Only the first row with a positive CONFIGURACOES_ID counts; rows with an ID of 0 or
            // less are ignored.
            var configTEF = SQLiteDB.Table<_DradaRexDBTables.CONFIGURACOES_TEF>().Where(c => c.CONFIGURACOES_ID > 0).FirstOrDefault();

            if (configTEF != null)
            {
                // Any matching row selects SCOPE, the only real technology, and its ATIVO column
                // becomes FAtivo.
                FTecnologia = Tecnologia.SCOPE;
                FAtivo = configTEF.ATIVO;
            }
            else
            {
                // With no row, every dispatch method does nothing and TrataOnActivityResult
                // returns null.
                FTecnologia = Tecnologia.NENHUM;
                FAtivo = false;
            }

            _DradaRexDB.DesconectaBancoSqLite(SQLiteDB);
        }


        /// <summary>
        /// Formata os valores para o formato correto enviado para o scope
        /// </summary>
        /// <param name="AValor"></param>
        /// <returns></returns>
        public static string FormataValores(decimal AValor)
        {
            // The amount is formatted with two decimals in the current culture, then dots and
            // commas are stripped, leaving whole cents. For example, 1234.5m becomes "1,234.50" or
            // "1.234,50", and then "123450".
            return String.Format("{0:N2}", AValor).Replace(".", "").Replace(",", "");
        }

        /// <summary>
        /// Formata o valor de decimal que vem como string
        /// </summary>
        /// <returns></returns>
        private static string FormataValorTEF_ToDecimal(string AValor)
        {
            try
            {
                // Turns a cents string from the terminal into a two-decimal text. For example,
                // "12345" splits into "123" and "45", is parsed as 123.45 and is formatted as
                // "123.45" or "123,45" by culture.
                string NumerosAValidar = _Utils.RetornaNumeros(AValor);

                string StrAValidarCentavos = NumerosAValidar.Trim();
                // With fewer than two digits, the start index is negative, Substring throws and
                // the catch returns zero. Exactly two digits give an empty integer part, so "50"
                // becomes ".50".
                string StrCentavos = StrAValidarCentavos.PadLeft(2, '0').Substring(StrAValidarCentavos.Length - 2, 2);
                // Convert.ToDecimal reads the invariant culture, so the dot is always the
                // decimal separator whatever the device culture is.
                decimal DcmValorFinal = Convert.ToDecimal(StrAValidarCentavos.PadLeft(2, '0').Substring(0, StrAValidarCentavos.Length - 2) + "." + StrCentavos, System.Globalization.CultureInfo.InvariantCulture);
                // N2 uses the current culture and adds group separators. For example, the digits
                // "123456" give 1234.56, shown as "1,234.56" or "1.234,56".
                return String.Format("{0:N2}", DcmValorFinal);
            }
            catch
            {
                // The fallback is zero shown with two decimals in the current culture.
                return String.Format("{0:N2}", 00.00m);
            }
        }

        /// <summary>
        /// Formata a data e hora do retorno do TEF
        /// </summary>
        private static string FormataDataRetornoTEF(string AData, string AHora)
        {
            string DataFormatada;
            // A missing DATA_LOCAL_TRANSACAO key arrives here as an empty string, because
            // GetValueKey returns string.Empty, so the current date is used.
            if (AData.Length < 4)
            {
                DataFormatada = String.Format("{0:dd/MM/yyyy}", DateTime.Now.Date);
            }
            else
            {
                // Characters 2–3 fill the day slot and characters 0–1 the month slot of a
                // dd/MM/yyyy result, so the input is read as month first. The year is always the
                // current year, and characters after the fourth are ignored.
                DataFormatada = AData.Substring(2, 2) + "/" + AData.Substring(0, 2) + "/" + DateTime.Now.Year.ToString();
            }


            // The first four characters give HH:MM; for example, "153000" becomes "15:30". Shorter
            // input gives "00:00:00", which, unlike the normal case, includes seconds.
            string HoraFormatada = AHora.Length >= 4 ? AHora.Substring(0, 2) + ":" + AHora.Substring(2, 2) : "00:00:00";

            return DataFormatada + " " + HoraFormatada;
        }

        /// <summary>
        /// Inicializa o TEF Scope
        /// </summary>
        /// <param name="activity"></param>
        /// <param name="valor"></param>
        /// <param name="maxParcelas"></param>
        public static void RealizaTransacaoCartaoCredito(Activity activity, decimal valor, int maxParcelas)
        {
            // When FTecnologia is not SCOPE, nothing starts, so no activity result will ever
            // arrive for this call.
            if (FTecnologia == Tecnologia.SCOPE)
                _TEF.SCOPE.IniciarTransacaoCredito(activity, valor, maxParcelas);
        }

        /// <summary>
        /// Inicializa o TEF Scope
        /// </summary>
        /// <param name="activity"></param>
        /// <param name="valor"></param>
        public static void RealizaTransacaoCartaoDebito(Activity activity, decimal valor)
        {
            // Debit is dispatched only when FTecnologia is SCOPE; otherwise the call does nothing.
            if (FTecnologia == Tecnologia.SCOPE)
                _TEF.SCOPE.IniciarTransacaoDebito(activity, valor);
        }

        /// <summary>
        /// Cancelar Transação TEF Scope
        /// </summary>
        /// <param name="activity"></param>
        /// <param name="valor"></param>
        /// <param name="codigoControle"></param>
        public static void CancelamentoCartao(Activity activity, decimal valor, string codigoControle)
        {
            // codigoControle is passed on unchanged. TrataOnActivityResult reads the key of the
            // same name back into RetornoTransacaoCartao.CodigoControle.
            if (FTecnologia == Tecnologia.SCOPE)
                _TEF.SCOPE.CancelarTransacao(activity, valor, codigoControle);
        }

        /// <summary>
        /// Abrir Porta PinPAD TEF Scope
        /// </summary>
        /// <param name="activity"></param>
        public static void AbrirPortaPinPAD(Activity activity)
        {
            // The pinpad calls only log their outcome in TrataOnActivityResult and produce no
            // return object.
            if (FTecnologia == Tecnologia.SCOPE)
                _TEF.SCOPE.AbrirPinpad(activity);
        }

        /// <summary>
        /// Fechar Porta PinPAD TEF Scope
        /// </summary>
        /// <param name="activity"></param>
        public static void FecharPortaPinPAD(Activity activity)
        {
            if (FTecnologia == Tecnologia.SCOPE)
                _TEF.SCOPE.FecharPinpad(activity);
        }

        /// <summary>
        /// Classe para retornar do TEF o objeto tratado de transação
        /// </summary>
        public class RetornoTransacaoCartao
        {
            /// <summary>
            /// Every property is a string copied from one DADOS_TRANSACAO key. A key that is
            /// missing yields an empty string, never null.
            /// </summary>
            public string NomeBandeira { get; set; }
            public string TipoBandeira { get; set; }
            public string DataTransacao { get; set; }
            public string NSU { get; set; }
            public string NSU_Autorizacao { get; set; }
            public string NSU_Cancelamento { get; set; }
            public string CodigoDeAutorizacao { get; set; }
            public string NumeroParcelas { get; set; }
            /// <summary>
            /// Holds already formatted two-decimal text, produced by FormataValorTEF_ToDecimal.
            /// </summary>
            public string ValorTransacao { get; set; }
            public string ImpressaoViaCliente { get; set; }
            public string ImpressaoViaLoja { get; set; }
            public string ImpressaoViaReduzida { get; set; }
            public string CodigoOrigem { get; set; }
            public string CodigoControle { get; set; }
            public string CodigoRedeAutorizadora { get; set; }
            public string CodigoGrupoServico { get; set; }
        }

        /// <summary>
        /// Flattens the Java dictionary into plain string pairs, so fields can be looked up by key
        /// name without Java types.
        /// </summary>
        private class ResultTransacao
        {
            public string Key { get; set; }
            public string Value { get; set; }

            public static List<ResultTransacao> ConvertJavaDictionaryToClasse(JavaDictionary AJavaDictionary)
            {
                List<ResultTransacao> Result = new List<ResultTransacao>();
                foreach (var key in AJavaDictionary.Keys)
                {
                    // A null key or value is stored as an empty string, so later lookups never see
                    // null.
                    var value = AJavaDictionary[key];

                    Result.Add(new ResultTransacao
                    {
                        Key = key == null ? string.Empty : key.ToString(),
                        Value = value == null ? string.Empty : value.ToString()
                    });
                }

                return Result;
            }

            public static string GetValueKey(List<ResultTransacao> ALstResultTransacao, string AKey)
            {
                // A linear scan where the first pair with an exactly equal key wins.
                var Result = ALstResultTransacao.Where(c => c.Key == AKey).FirstOrDefault();
                if (Result == null)
                    return string.Empty;

                // Value is never null here, because the converter replaced nulls with empty
                // strings.
                return Result.Value.ToString();
            }
        }

        /// <summary>
        /// Classe para tratar a resposta da activity no android
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static RetornoTransacaoCartao TrataOnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // With any other technology, no request code is handled and null is returned.
            if (FTecnologia == Tecnologia.SCOPE)
            {
                String TAG = "TransacaoHandler";

                switch (requestCode)
                {
                    // resultCode is not consulted for sales; whether data and its dictionary are
                    // present decides the outcome.
                    case REQUEST_CODE_VENDA:
                        if (data != null)
                        {
                            var extras = data.Extras;
                            if (extras == null)
                            {
                                Log.Warn(TAG, "Bundle extras é nulo.");
                                // break leaves the switch, so the method falls through to return
                                // null.
                                break;
                            }

                            // The terminal's fields are expected under the DADOS_TRANSACAO extra,
                            // as a JavaDictionary.
                            var dadosTransacao = extras.Get("DADOS_TRANSACAO");
                            if (dadosTransacao == null)
                            {
                                Log.Warn(TAG, "DADOS_TRANSACAO é nulo.");
                                break;
                            }

                            // The as cast gives null when the extra holds any other type, which
                            // leads to the warning below.
                            var dadosReturn = dadosTransacao as JavaDictionary;
                            if (dadosReturn != null)
                            {
                                var LstResultTransacao = ResultTransacao.ConvertJavaDictionaryToClasse(dadosReturn);

                                //Formatando a data de retorno do TEF
                                string strDataTransacao = FormataDataRetornoTEF(ResultTransacao.GetValueKey(LstResultTransacao, "DATA_LOCAL_TRANSACAO"), ResultTransacao.GetValueKey(LstResultTransacao, "HORA_LOCAL_TRANSACAO"));

                                // DataTransacao falls back to DateTime.Now.ToString(), in the
                                // current culture's format, when _Utils.ValidaData rejects the
                                // formatted text.
                                RetornoTransacaoCartao novoRetornoCartao = new RetornoTransacaoCartao()
                                {
                                    CodigoControle = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_CONTROLE"),
                                    CodigoDeAutorizacao = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_AUTORIZACAO"),
                                    CodigoGrupoServico = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_GRUPO_SERVICO"),
                                    CodigoOrigem = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_ORIGEM"),
                                    CodigoRedeAutorizadora = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_REDE"),
                                    DataTransacao = _Utils.ValidaData(strDataTransacao) ? strDataTransacao : DateTime.Now.ToString(),
                                    ImpressaoViaCliente = ResultTransacao.GetValueKey(LstResultTransacao, "CUPOM_VIA_CLIENTE"),
                                    ImpressaoViaLoja = ResultTransacao.GetValueKey(LstResultTransacao, "CUPOM_VIA_LOJA"),
                                    ImpressaoViaReduzida = ResultTransacao.GetValueKey(LstResultTransacao, "CUPOM_VIA_REDUZIDA"),
                                    NomeBandeira = ResultTransacao.GetValueKey(LstResultTransacao, "NOME_BANDEIRA"),
                                    TipoBandeira = ResultTransacao.GetValueKey(LstResultTransacao, "TIPO_BANDEIRA"),
                                    NSU = ResultTransacao.GetValueKey(LstResultTransacao, "NSU_PDV"),
                                    NSU_Autorizacao = ResultTransacao.GetValueKey(LstResultTransacao, "NSU_HOST"),
                                    NSU_Cancelamento = ResultTransacao.GetValueKey(LstResultTransacao, "NSU_CANCELAMENTO"),
                                    NumeroParcelas = ResultTransacao.GetValueKey(LstResultTransacao, "NUMERO_PARCELAS"),
                                    ValorTransacao = FormataValorTEF_ToDecimal(ResultTransacao.GetValueKey(LstResultTransacao, "VALOR_TRANSACAO")),
                                };

                                // A parsed dictionary is the only path that returns a non-null
                                // object.
                                return novoRetornoCartao;
                            }
                            Log.Warn(TAG, "DADOS_TRANSACAO não é um JavaDictionary.");
                        }
                        else
                        {
                            Log.Warn(TAG, "Transação não foi realizada ou dados são nulos.");
                        }
                        break;
                    // Cancellation reads the same keys into the same object type, so a caller can
                    // tell a sale from a cancellation only by the request code.
                    case REQUEST_CODE_CANCELAMENTO:
                        if (data != null)
                        {
                            var extras = data.Extras;
                            if (extras == null)
                            {
                                Log.Warn(TAG, "Bundle extras é nulo.");
                                break;
                            }

                            var dadosTransacao = extras.Get("DADOS_TRANSACAO");
                            if (dadosTransacao == null)
                            {
                                Log.Warn(TAG, "DADOS_TRANSACAO é nulo.");
                                break;
                            }

                            var dadosReturn = dadosTransacao as JavaDictionary;
                            if (dadosReturn != null)
                            {
                                var LstResultTransacao = ResultTransacao.ConvertJavaDictionaryToClasse(dadosReturn);

                                //Formatando a data de retorno do TEF
                                string strDataTransacao = FormataDataRetornoTEF(ResultTransacao.GetValueKey(LstResultTransacao, "DATA_LOCAL_TRANSACAO"), ResultTransacao.GetValueKey(LstResultTransacao, "HORA_LOCAL_TRANSACAO"));

                                RetornoTransacaoCartao novoRetornoCartao = new RetornoTransacaoCartao()
                                {
                                    CodigoControle = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_CONTROLE"),
                                    CodigoDeAutorizacao = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_AUTORIZACAO"),
                                    CodigoGrupoServico = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_GRUPO_SERVICO"),
                                    CodigoOrigem = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_ORIGEM"),
                                    CodigoRedeAutorizadora = ResultTransacao.GetValueKey(LstResultTransacao, "CODIGO_REDE"),
                                    DataTransacao = _Utils.ValidaData(strDataTransacao) ? strDataTransacao : DateTime.Now.ToString(),
                                    ImpressaoViaCliente = ResultTransacao.GetValueKey(LstResultTransacao, "CUPOM_VIA_CLIENTE"),
                                    ImpressaoViaLoja = ResultTransacao.GetValueKey(LstResultTransacao, "CUPOM_VIA_LOJA"),
                                    ImpressaoViaReduzida = ResultTransacao.GetValueKey(LstResultTransacao, "CUPOM_VIA_REDUZIDA"),
                                    NomeBandeira = ResultTransacao.GetValueKey(LstResultTransacao, "NOME_BANDEIRA"),
                                    TipoBandeira = ResultTransacao.GetValueKey(LstResultTransacao, "TIPO_BANDEIRA"),
                                    NSU = ResultTransacao.GetValueKey(LstResultTransacao, "NSU_PDV"),
                                    NSU_Autorizacao = ResultTransacao.GetValueKey(LstResultTransacao, "NSU_HOST"),
                                    NSU_Cancelamento = ResultTransacao.GetValueKey(LstResultTransacao, "NSU_CANCELAMENTO"),
                                    NumeroParcelas = ResultTransacao.GetValueKey(LstResultTransacao, "NUMERO_PARCELAS"),
                                    ValorTransacao = FormataValorTEF_ToDecimal(ResultTransacao.GetValueKey(LstResultTransacao, "VALOR_TRANSACAO")),
                                };

                                return novoRetornoCartao;
                            }
                            Log.Warn(TAG, "DADOS_TRANSACAO não é um JavaDictionary.");
                        }
                        else
                        {
                            // Unlike the sale branch, a missing Intent here is logged as an error,
                            // not a warning.
                            Log.Error(TAG, "Erro ao cancelar a transação.");
                        }
                        break;
                    // Pinpad results are only logged, and the method then returns null.
                    case REQUEST_CODE_PINPAD_ABRIR:
                        if (resultCode == Result.Ok)
                        {
                            Log.Info(TAG, "Pinpad aberto com sucesso.");
                        }
                        else
                        {
                            Log.Error(TAG, "Erro ao abrir o Pinpad.");
                        }
                        break;
                    case REQUEST_CODE_PINPAD_FECHAR:
                        if (resultCode == Result.Ok)
                        {
                            Log.Info(TAG, "Pinpad fechado com sucesso.");
                        }
                        else
                        {
                            Log.Error(TAG, "Erro ao fechar o Pinpad.");
                        }
                        break;
                    default:
                        // An unrecognized code is only logged, and the method returns null.
                        Log.Warn(TAG, "Código de requisição desconhecido.");
                        break;
                }
            }

            // Null means no transaction data was produced, whatever the reason.
            return null;
        }

        /// <summary>
        /// Classe para utilizar os funcionamentos nativos do scope
        /// </summary>
        public static class SCOPE
        {
            // TAG para logs no Logcat
            private const string TAG = "_TEF";

            // Actions para chamadas ao TEF Scope Android
            private const string ACTION_COMPRA_CREDITO = "br.com.oki.scope.COMPRA_CREDITO";
            /// <summary>
            /// Each action is used in an implicit Intent, so Android picks the receiving activity
            /// by the action string alone.
            /// </summary>
            private const string ACTION_COMPRA_DEBITO = "br.com.oki.scope.COMPRA_DEBITO";
            private const string ACTION_CANCELAR_TRANSACAO = "br.com.oki.scope.ESTORNO";
            private const string ACTION_OPEN_PINPAD = "br.com.oki.scope.OPEN_PINPAD";
            private const string ACTION_CLOSE_PINPAD = "br.com.oki.scope.CLOSE_PINPAD";

            // Parâmetros extras usados nas Intents
            private const string PARAM_VALOR = "VALOR";
            /// <summary>
            /// Also the key under which TrataOnActivityResult reads the control code back.
            /// </summary>
            private const string PARAM_CODIGO_CONTROLE = "CODIGO_CONTROLE";
            private const string PARAM_QTD_MAX_PARCELA = "QTD_MAX_PARCELA";
            private const string PARAM_APP_TEMA = "APP_TEMA";

            /// <summary>
            /// Inicia transação de venda com cartão de crédito
            /// </summary>
            public static void IniciarTransacaoCredito(Activity activity, decimal valor, int maxParcelas)
            {
                var intent = new Intent(ACTION_COMPRA_CREDITO);
                // The amount is sent as a string of cents; for example, 10.5m becomes "1050".
                intent.PutExtra(PARAM_VALOR, FormataValores(valor));
                // Zero or negative limits become 1; for example, 0 gives "1" and 6 gives "6".
                intent.PutExtra(PARAM_QTD_MAX_PARCELA, (maxParcelas <= 0 ? 1 : maxParcelas).ToString());
                intent.PutExtra(PARAM_APP_TEMA, "APP_TEMA_VERDE");
                activity.StartActivityForResult(intent, REQUEST_CODE_VENDA);
            }

            /// <summary>
            /// Inicia transação de venda com cartão de debito
            /// </summary>
            public static void IniciarTransacaoDebito(Activity activity, decimal valor)
            {
                var intent = new Intent(ACTION_COMPRA_DEBITO);
                intent.PutExtra(PARAM_VALOR, FormataValores(valor));
                // Debit always allows a single installment.
                intent.PutExtra(PARAM_QTD_MAX_PARCELA, 1.ToString());
                intent.PutExtra(PARAM_APP_TEMA, "APP_TEMA_VERDE");
                // Debit shares REQUEST_CODE_VENDA with credit, so its result goes through the same
                // sale branch in TrataOnActivityResult.
                activity.StartActivityForResult(intent, REQUEST_CODE_VENDA);
            }

            /// <summary>
            /// Cancela uma transação anterior usando o código de controle
            /// </summary>
            public static void CancelarTransacao(Activity activity, decimal valor, string codigoControle)
            {
                var intent = new Intent(ACTION_CANCELAR_TRANSACAO);
                intent.PutExtra(PARAM_VALOR, FormataValores(valor));
                intent.PutExtra(PARAM_CODIGO_CONTROLE, codigoControle);
                // Tagged with REQUEST_CODE_CANCELAMENTO, so the result is handled by the
                // cancellation branch.
                activity.StartActivityForResult(intent, REQUEST_CODE_CANCELAMENTO);
            }

            /// <summary>
            /// Abri Porta PinPAD do TEF
            /// </summary>
            public static void AbrirPinpad(Activity activity)
            {
                var intent = new Intent(ACTION_OPEN_PINPAD);
                // Sends no extras; the outcome is only logged, under REQUEST_CODE_PINPAD_ABRIR.
                activity.StartActivityForResult(intent, REQUEST_CODE_PINPAD_ABRIR);
            }

            /// <summary>
            /// Fechar Porta PinPAD do TEF
            /// </summary>
            public static void FecharPinpad(Activity activity)
            {
                var intent = new Intent(ACTION_CLOSE_PINPAD);
                // Sends no extras; the outcome is only logged, under REQUEST_CODE_PINPAD_FECHAR.
                activity.StartActivityForResult(intent, REQUEST_CODE_PINPAD_FECHAR);
            }
        }
    }
}
