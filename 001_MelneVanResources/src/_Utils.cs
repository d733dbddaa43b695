/*
 * Static helpers for the Android app. They cover string cleanup and padding, checksum checks for
 * CNPJ and CPF numbers, number and date formatting that swaps '.' and ',', local SQLite lookups
 * and stock updates, keyboard, dialog and animation helpers, runtime permissions and device
 * location. Most database helpers open their own connection with _DradaRexDB.ConectaBancoSqlite
 * and release it with DesconectaBancoSqLite. AlteraQuantidadeEmEstoque instead runs on the
 * connection the caller passes in. The nested enums give the values used by TemPermissao,
 * AlteraQuantidadeEmEstoque and CriptDecript. The nested classes hold an input mask watcher, a
 * wait dialog, permission checks and a location result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Animation;
using Android.Views;
using Android.Views.InputMethods;
using Android.Text;
using Android.Net;
using Java.Nio;

using SQLite;

using MelneVan.Resources;
using MelneVan.Resources.module;
using static MelneVan.Resources.module._DradaRexDBTables;
using MelneVan.Resources.service;


using ZXing;

using Xamarin.Essentials;

namespace MelneVan.Resources
{
    /// <summary>
    /// Holds only static members and nested types, so it keeps no state of its own; shared values
    /// come from _PropriedadesGlobais and the local database.
    /// </summary>
    static public class _Utils
    {
        /// <summary>
        /// Maps each character code c to 255 + key - c. Applying the map twice gives back the
        /// original code, so the same call both encodes and decodes as long as both sides use the
        /// same TipoChave.
        /// </summary>
        static public string CriptDecript(string AValor, TipoChave ATipoChave)
        {
            // A TipoChave value outside the two named members leaves the key at 0, which gives the
            // map 255 - c.
            int xChaveCriptDecript = 0;
            if (ATipoChave == TipoChave.Acesso)
            {
                xChaveCriptDecript = 35;
            }
            else if (ATipoChave == TipoChave.Liberacao)
            {
                xChaveCriptDecript = 33;
            }
            string xRetorno = string.Empty;
            for (int i = 0; i < AValor.Length; i++)
            {
                char ch = Convert.ToChar(AValor[i]);
                // Worked example with TipoChave.Acesso: code 100 becomes 100 - 35 = 65, then (65 -
                // 255) * -1 = 190. Feeding 190 back gives 190 - 35 = 155 and then 100.
                int ord = Convert.ToInt32(char.Parse(ch.ToString())) - xChaveCriptDecript;
                ord = (ord - 255) * -1;
                xRetorno += Convert.ToChar(ord).ToString();
            }
            return xRetorno;
        }
        /// <summary>
        /// Keeps only the ASCII digits 0 to 9, in their original order. For example "(11) 98-7"
        /// gives "11987". Null and digit-free input both return an empty string.
        /// </summary>
        static public string RetornaNumeros(string AValorX)
        {
            string retorno = string.Empty;
            if (AValorX == null)
            {
                AValorX = string.Empty;
            }
            for (int h = 0; h != AValorX.Length; h++)
            {
                for (int i = 0; i != "0123456789".Length; i++)
                {
                    if (AValorX[h] == "0123456789"[i])
                    {
                        retorno += AValorX[h];
                    }
                }
            }
            return retorno;
        }
        /// <summary>
        /// Walks the input and replaces each listed character with the character at the same index
        /// in the second literal, so accented vowels and ç map to plain letters. Null input throws,
        /// because Length is read without a check.
        /// </summary>
        static public string SemAcentos(string AValorX)
        {
            for (int h = 0; h != AValorX.Length; h++)
            {
                for (int i = 0; i != "àáâãäèéêëìíîïòóôõöùúûüçÀÁÂÃÄÈÉÊËÌÍÎÏÒÓÔÕÖÙÚÛÜÇ@#$&*§~^´`'+''''".Length; i++)
                {
                    if (AValorX[h] == "àáâãäèéêëìíîïòóôõöùúûüçÀÁÂÃÄÈÉÊËÌÍÎÏÒÓÔÕÖÙÚÛÜÇ@#$&*§~^´`'+''''"[i])
                    {
                        // Replace(char, char) swaps every occurrence at once and never changes the
                        // string's length, so index h stays valid while the string is rewritten
                        // inside the loop.
                        AValorX = AValorX.Replace("àáâãäèéêëìíîïòóôõöùúûüçÀÁÂÃÄÈÉÊËÌÍÎÏÒÓÔÕÖÙÚÛÜÇ@#$&*§~^´`'+''''"[i], "aaaaaeeeeiiiiooooouuuucAAAAAEEEEIIIIOOOOOUUUUC                     "[i]);
                    }
                }
            }
            return AValorX;
        }
        /// <summary>
        /// Each pass adds the whole APreencheCom. With a two-character fill, "7" padded to 3 digits
        /// gets two passes and four added characters, so the result is longer than ADigitos.
        /// </summary>
        static public string PreencheNumero(string ANumeroX, int ADigitos, bool APreencherAEsquerda, string APreencheCom = " ")
        {
            string retorno = string.Empty;
            // The loop runs from the current length up to ADigitos, so it adds ADigitos - length
            // fill characters. Example: "12" with 5 digits gives three fill characters and a 5-char
            // result. A string already ADigitos long or longer gets no fill.
            for (int CONT = ANumeroX.Length; CONT < ADigitos; CONT++)
            {
                if (APreencherAEsquerda)
                {
                    retorno = APreencheCom + retorno;
                }
                else
                {
                    retorno += APreencheCom;
                }
            }
            return APreencherAEsquerda ? retorno + ANumeroX : ANumeroX + retorno;
        }
        /// <summary>
        /// Removes '.', '/' and '-', then checks both CNPJ check digits. Null becomes an empty
        /// string. Any failure, such as a non-digit character or fewer than 14 characters, lands in
        /// the catch and returns false. Only the first 14 characters are ever read.
        /// </summary>
        static public bool ValidaCNPJ(string ACNPJ)
        {
            string xCNPJ = (ACNPJ == null ? "" : ACNPJ).Replace(".", "");

            xCNPJ = xCNPJ.Replace("/", "");
            xCNPJ = xCNPJ.Replace("-", "");

            int[] digitos, soma, resultado;
            int nrDig;
            // Weight table shared by both check digits. The first digit uses offsets 1 to 12,
            // giving weights 5,4,3,2,9,8,7,6,5,4,3,2 over digits 0 to 11. The second uses offsets
            // 0 to 12, giving 6,5,4,3,2,9,8,7,6,5,4,3,2 over digits 0 to 12.
            string ftmt = "6543298765432";
            digitos = new int[14];
            soma = new int[2];
            soma[0] = 0;
            soma[1] = 0;
            resultado = new int[2];
            resultado[0] = 0;
            resultado[1] = 0;
            bool[] CNPJOk = new bool[2];
            CNPJOk[0] = false;
            CNPJOk[1] = false;

            try
            {
                // Both weighted sums build up in one pass. The loop still parses digits 12 and 13
                // so they can be compared with the computed check digits below.
                for (nrDig = 0; nrDig < 14; nrDig++)
                {
                    digitos[nrDig] = int.Parse(xCNPJ.Substring(nrDig, 1));
                    if (nrDig <= 11)
                        soma[0] += (digitos[nrDig] * int.Parse(ftmt.Substring(nrDig + 1, 1)));
                    if (nrDig <= 12)
                        soma[1] += (digitos[nrDig] * int.Parse(ftmt.Substring(nrDig, 1)));
                }

                for (nrDig = 0; nrDig < 2; nrDig++)
                {
                    // Remainder 0 or 1 requires a check digit of 0, and any other remainder r
                    // requires 11 - r. For example, a first sum of 102 gives 102 % 11 = 3, so
                    // digit 12 must be 8.
                    resultado[nrDig] = (soma[nrDig] % 11);
                    if ((resultado[nrDig] == 0) || (resultado[nrDig] == 1))
                        CNPJOk[nrDig] = (digitos[12 + nrDig] == 0);
                    else
                        CNPJOk[nrDig] = (digitos[12 + nrDig] == (11 - resultado[nrDig]));
                }
                return (CNPJOk[0] && CNPJOk[1]);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Removes '.' and '-' and then requires exactly 11 characters. Unlike ValidaCNPJ it has no
        /// try/catch, so a non-digit character makes int.Parse throw instead of returning false.
        /// </summary>
        static public bool ValidaCPF(string ACPF)
        {
            string xCPF = (string.IsNullOrEmpty(ACPF)? "" : ACPF).Replace(".", "");
            xCPF = xCPF.Replace("-", "");
            if (xCPF.Length != 11)
                return false;

            bool igual = true;
            for (int cont = 1; cont < 11 && igual; cont++)
                if (xCPF[cont] != xCPF[0]) igual = false;

            // A string of one repeated digit, such as "11111111111", and the literal sequence both
            // return false before any checksum is computed.
            if (igual || xCPF == "12345678909")
                return false;
            int[] numeros = new int[11];
            for (int cont = 0; cont < 11; cont++)
                numeros[cont] =
                  int.Parse(xCPF[cont].ToString());
            int soma = 0;
            // First check digit: weights 10 down to 2 over digits 0 to 8, then mod 11. Remainder 0
            // or 1 requires a 0, and otherwise the digit must be 11 - remainder. A sum of 210
            // gives 210 % 11 = 1, so digit 9 must be 0.
            for (int cont = 0; cont < 9; cont++)
                soma += (10 - cont) * numeros[cont];
            int resultado = soma % 11;
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[9] != 0)
                    return false;
            }
            else if (numeros[9] != 11 - resultado)
                return false;

            soma = 0;
            // Second check digit: the same rule with weights 11 down to 2 over digits 0 to 9,
            // which now include the first check digit.
            for (int cont = 0; cont < 10; cont++)
                soma += (11 - cont) * numeros[cont];
            resultado = soma % 11;
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[10] != 0)
                    return false;
            }
            else if (numeros[10] != 11 - resultado)
                return false;
            return true;
        }
        /// <summary>
        /// Scales by 10^precision, cuts toward zero through a long, and scales back. For example
        /// 3.14159 with precision 2 gives 314.159, then 314, then 3.14, and -1.239 gives -1.23. A
        /// scaled value outside the long range makes the cast throw OverflowException.
        /// </summary>
        static public decimal TruncateDecimal(decimal value, int precision)
        {
            decimal aux = (decimal)Math.Pow(10, precision);
            return (decimal)((long)Math.Truncate(aux * value)) / aux;
        }
        /// <summary>
        /// Fixed two-place version of TruncateDecimal that stays in decimal with no long cast. For
        /// example 2.999 gives 299.9, then 299, then 2.99.
        /// </summary>
        static public decimal Truncar(decimal AValor)
        {
            AValor = AValor * 100;
            AValor = Math.Truncate(AValor);
            AValor = AValor / 100;
            return AValor;
        }
        /// <summary>
        /// Formats with the current culture and then swaps '.' and ',' through a '*' placeholder.
        /// If the culture gives "$1,234.50", the result is "$1.234,50". The output therefore
        /// depends on the device culture. The unit-value variant below is identical.
        /// </summary>
        static public string FormatCasasValoresTotais(decimal AValor)
        {
            return string.Format("{0:C2}", AValor).Replace(".", "*").Replace(",", ".").Replace("*", ",");
        }
        static public string FormatCasasValoresUnitarios(decimal AValor)
        {
            return string.Format("{0:C2}", AValor).Replace(".", "*").Replace(",", ".").Replace("*", ",");
        }
        /// <summary>
        /// Same separator swap as the currency methods, but N2 gives a plain number with group
        /// separators and two decimals and no currency symbol.
        /// </summary>
        static public string FormatCasasQuantidades(decimal AQuatidade)
        {
            return string.Format("{0:N2}", AQuatidade).Replace(".", "*").Replace(",", ".").Replace("*", ",");
        }
        static public string FormatCasasPorcentagem(decimal AValor)
        {
            try
            {
                // P2 multiplies by 100, so the input is first divided by 100. An input of 12.5
                // becomes 0.125 and prints as 12.50 with the culture's percent layout, before the
                // swap.
                return string.Format("{0:P2}", AValor / 100).Replace(".", "*").Replace(",", ".").Replace("*", ",");
            }
            catch
            {
                // The fallback formats an int zero without the separator swap.
                return string.Format("{0:P2}", 0);
            }
        }
        static public decimal FormataTextoToDecimal(string AValor)
        {
            try
            {
                // Reverses the display formatting. It swaps ',' and '.', then removes 'R', '$',
                // spaces and '%' before parsing with the current culture. For example "R$
                // 1.234,56" becomes "1,234.56". Blank text parses as "0". Null text or any parse
                // failure is caught and returns 0.
                return Convert.ToDecimal((AValor.Trim() == string.Empty ? "0" : AValor).
                                          Replace(",", "*").Replace(".", ",").Replace("*", ".").
                                          Replace("R", "").Replace("$", "").Replace(" ", "").Replace("%", ""));
            }
            catch
            {
                return 0;
            }
        }

        static public string FormataDecimalToText(decimal AValor)
        {
            // decimal.ToString() with no format adds no group separators, so only a comma decimal
            // separator needs changing. For example "1,5" becomes "1.5".
            return AValor.ToString().Replace(",", ".");
        }
        static public string FormataDecimalToParametroSqLite(decimal AValor)
        {
            // Formats with ',' as decimal separator whatever the culture, then drops every '.' and
            // turns ',' into '.', so 1.5 becomes "1.5".
            return AValor.ToString(new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = "," }).Replace(".", "").Replace(",", ".");
        }
        static public string FormataWebApiDateTimeToString(DateTime AData)
        {
            // The default ToString() depends on the culture. Replacing '/', ' ' and ':' leaves a
            // value with no slashes, spaces or colons, for example "31-12-2023_10!05!00" under a
            // day-first culture.
            return AData.ToString().Replace("/", "-").Replace(" ", "_").Replace(":", "!");
        }
        static public string FormatDataParaWebApi(DateTime AData)
        {
            // In a custom format, '-' is a literal, so the month-day-year order and the dashes do
            // not depend on the culture.
            return string.Format("{0:MM-dd-yyyy}", AData);
        }
        static public long DateNowTimeSqlLite()
        {
            // Rebuilds the current local time with the sub-second part dropped and returns its
            // Ticks, so stored values are whole seconds.
            return (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second)).Ticks;
        }
        static public bool ValidaData(string AData)
        {
            try
            {
                // The input and both bound strings are parsed with the current culture. Any
                // exception from these parses is caught and returns false, and so does a date
                // outside the open interval.
                DateTime xData = Convert.ToDateTime(AData);
                if (xData > Convert.ToDateTime("1/1/1753 12:00:00") && xData < Convert.ToDateTime("30/11/9999 11:59:59"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        static public void FechaTeclado(Android.App.Activity AActivity, Android.Views.View AObjeto)
        {
            // The input method service is taken from AObjeto's context, but the keyboard is hidden
            // through the activity's focused view. If nothing has focus, the call does nothing.
            Android.Views.InputMethods.InputMethodManager imm = (Android.Views.InputMethods.InputMethodManager)AObjeto.Context.GetSystemService(Android.Content.Context.InputMethodService);
            Android.Views.View view = AActivity.CurrentFocus;
            if (view != null)
            {
                imm.HideSoftInputFromWindow(view.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }
        }
        static public byte[] ConvertFileToByteArray(Stream input)
        {
            // The stream is copied in 16 KB chunks until Read returns 0. The input stream is left
            // open, so the caller still owns and disposes it.
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
        static public byte[] GetImageAsByteArray(string path)
        {
            // A missing file returns null rather than throwing, so callers must check for null.
            if (File.Exists(path))
            {
                return System.IO.File.ReadAllBytes(path);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Builds a WHERE fragment that requires every space-separated term to appear in ACampo,
        /// ignoring case. "ab cd" gives "( (UPPER(F) LIKE '%AB%') AND  (UPPER(F) LIKE '%CD%'))".
        /// ACampo goes in as written, and single quotes inside terms are doubled.
        /// </summary>
        static public string GeraScriptPesquisaSql(string ACampo, string ATextoConsulta)
        {
            string Parametro = string.Empty;
            // Consecutive spaces produce empty terms, and an empty term becomes LIKE '%%', which
            // matches every non-null value.
            string[] xListaPesquisa = ATextoConsulta.Split(' ');
            Parametro += "(";
            for (int i = 0; i < xListaPesquisa.Length; i++)
            {
                if (i > 0)
                    Parametro += " AND ";
                Parametro += " (UPPER(" + ACampo + ") LIKE '%" + xListaPesquisa[i].ToUpper().Replace("'", "''") + "%')";
            }
            Parametro += ")";

            return Parametro;
        }
        static public void SetFocusExibeTeclado(EditText editText)
        {
            // Post queues the focus request behind work already waiting on the view's UI queue.
            // The keyboard is then shown 200 ms later from a new Handler on that thread.
            editText.Post(() =>
            {
                editText.RequestFocus(FocusSearchDirection.Right);

                new Handler().PostDelayed(() =>
                {
                    InputMethodManager imm = (InputMethodManager)editText.Context.GetSystemService(Context.InputMethodService);
                    imm.ShowSoftInput(editText, ShowFlags.Implicit);
                }, 200);
            });
        }
        static public void ExpandRecolheLinearLayout(LinearLayout ALinearLayout)
        {
            // Toggles based only on Visibility. Gone starts an expand, and Visible or Invisible
            // starts a collapse.
            if (ALinearLayout.Visibility.Equals(ViewStates.Gone))
            {
                ALinearLayout.Visibility = ViewStates.Visible;
                // Unspecified specs let the layout report its natural height. That height becomes
                // the animation's end value, and it stays as a fixed pixel height in
                // LayoutParameters afterwards.
                int widthSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
                int heightSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
                ALinearLayout.Measure(widthSpec, heightSpec);
                ValueAnimator mAnimator = slideAnimator(ALinearLayout, 0, ALinearLayout.MeasuredHeight);
                mAnimator.Start();

            }
            else
            {
                // Collapse starts from the current laid-out height. Visibility becomes Gone only
                // when the animation ends, so the view stays in layout at height 0 until then.
                int finalHeight = ALinearLayout.Height;
                ValueAnimator mAnimator = slideAnimator(ALinearLayout, finalHeight, 0);
                mAnimator.Start();

                mAnimator.AnimationEnd += delegate (object sender, EventArgs arg)
                {
                    ALinearLayout.Visibility = ViewStates.Gone;
                };
            }
        }
        /// <summary>
        /// Animates integer heights from start to end and writes each frame's value into
        /// LayoutParameters.Height. Reassigning LayoutParameters makes the view lay out again. No
        /// duration is set, so the animator's default applies.
        /// </summary>
        static private ValueAnimator slideAnimator(LinearLayout ALinearLayout, int start, int end)
        {
            ValueAnimator animator = ValueAnimator.OfInt(start, end);
            animator.Update += (sender, e) =>
            {
                int value = (int)animator.AnimatedValue;
                ViewGroup.LayoutParams layoutParams = ALinearLayout.LayoutParameters;
                layoutParams.Height = value;
                ALinearLayout.LayoutParameters = layoutParams;
            };
            return animator;
        }
        static public void ExibeEfeitoFadeTextColor(Activity AActivity, Android.Views.View AObject, int ADurationMiliseconds = 800)
        {
            Color xcolorini = new Color(Android.Support.V4.Content.ContextCompat.GetColor(AActivity, Resource.Color.material_blue_500));
            Color xcolorfim = new Color(Android.Support.V4.Content.ContextCompat.GetColor(AActivity, Resource.Color.material_deep_purple_300));

            // ObjectAnimator calls the view's setTextColor(int) by name, so AObject must expose
            // that setter. ArgbEvaluator blends each color channel rather than the raw integers.
            ObjectAnimator anim = ObjectAnimator.OfInt(AObject, "textColor", (int)xcolorini, (int)xcolorfim);
            anim.SetDuration(ADurationMiliseconds);
            anim.SetEvaluator(new Android.Animation.ArgbEvaluator());
            // The animation repeats forever in reverse. The animator is not returned, so callers
            // cannot stop it through this method.
            anim.RepeatCount = ValueAnimator.Infinite;
            anim.RepeatMode = ValueAnimatorRepeatMode.Reverse;
            anim.Start();
        }
        static public void ExibeMsgUsuario(Activity AActivity, string ATitulo, string AMsg)
        {
            // The dialog cannot be dismissed by Back or by tapping outside it; only OK closes it.
            // Show returns at once, so code after this call runs before the user answers.
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(AActivity);
            alert.SetCancelable(false);
            alert.SetTitle(ATitulo);
            alert.SetMessage(AMsg);
            alert.SetPositiveButton("OK", (senderAlert, args) =>
            {
            });
            alert.Show();
        }

        static public async System.Threading.Tasks.Task<bool> VerificaCominicacaoServidorWebApi(Activity AActivity, string AServidorWebApi=null, int ATimeOutSegundos = 10)
        {
            try
            {
                // Checks the local network first so that no server call is attempted while
                // offline. Any exception, including one from the service call, returns false.
                if (!VerificaConexaoInternet(AActivity))
                {
                    return false;
                }
                if (string.IsNullOrEmpty(AServidorWebApi))
                {
                    // A null or empty server argument falls back to the configured Web API server.
                    AServidorWebApi = _PropriedadesGlobais.Configuracoes.FServidorWebApi;
                }
                var xMobilesDataService = new MobilesDataService();
                return await xMobilesDataService.ServidorOnlineAsync(_PropriedadesGlobais.FSerieDispositivo, AServidorWebApi, ATimeOutSegundos);
            }
            catch
            {
                return false;
            }
        }
        static public bool VerificaConexaoInternet(Context context)
        {
            var cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
            // Reports only that some network is connected, not that the server can be reached;
            // VerificaCominicacaoServidorWebApi does that.
            return activeNetwork != null && activeNetwork.IsConnected;
        }
        static public bool VerificaDispositivoAtivo(Context AActivity = null)
        {
            // Starts at false, so a missing MOBILES row, an inactive row, or an exception before
            // the lookup all count as not active.
            bool xRetorno = false;

            SQLiteConnection xSQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
            try
            {
                // CreateTable makes sure the MOBILES table exists before it is queried, so a fresh
                // database returns no row instead of failing.
                xSQLiteConnection.CreateTable<MOBILES>();
                var xMobiles = xSQLiteConnection.Table<MOBILES>().Where(c => c.SERIE_DISPOSITIVO == _PropriedadesGlobais.FSerieDispositivo).FirstOrDefault();
                if (xMobiles != null)
                {
                    xRetorno = xMobiles.ATIVO;
                }
                if (xRetorno == true)
                {
                    return true;
                }
                else
                {
                    // The toast appears only when a context is given, which lets callers run this
                    // check silently.
                    if (AActivity != null)
                    {
                        Android.Widget.Toast.MakeText(AActivity, "Dispositivo não liberado, Entre em contato com o administrador do sistema.", Android.Widget.ToastLength.Long).Show();
                    }
                    return false;
                }
            }
            catch
            {
                return xRetorno;
            }
            finally
            {
                // The connection is released on every path, including the early returns and the
                // catch.
                _DradaRexDB.DesconectaBancoSqLite(xSQLiteConnection);
            }
        }

        /// <summary>
        /// Returns true only when the first matching USUARIOS_ACESSO_MODULOS row has PERMISSAO set.
        /// A missing row and a false flag each show their own toast when an activity is given.
        /// Query exceptions are not caught, but the connection is still closed in finally.
        /// </summary>
        static public bool TemPermissao(Privilegio APrivilegioID, long AUsuarioID, Android.App.Activity AActivity = null)
        {
            StringBuilder xSQLSelect = new StringBuilder();
            xSQLSelect.AppendLine(" SELECT uam.PRIVILEGIO,             ");
            xSQLSelect.AppendLine("        uam.PERMISSAO               ");
            xSQLSelect.AppendLine(" FROM   USUARIOS_ACESSO_MODULOS uam ");
            // Both ids are numbers, so the concatenated WHERE clause holds only digits. The enum
            // is cast to its numeric PRIVILEGIO_ID.
            xSQLSelect.AppendLine(" WHERE  uam.USUARIO_ID = " + AUsuarioID.ToString());
            xSQLSelect.AppendLine("   AND uam.PRIVILEGIO_ID = " + Convert.ToInt32(APrivilegioID).ToString());

            SQLiteConnection xSQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
            try
            {

                // Only PRIVILEGIO and PERMISSAO are selected, so other properties of the mapped
                // rows keep their default values.
                List<USUARIOS_ACESSO_MODULOS> xResult = xSQLiteConnection.Query<USUARIOS_ACESSO_MODULOS>(xSQLSelect.ToString());
                if (xResult.Count <= 0)
                {
                    if (AActivity != null)
                    {
                        Toast.MakeText(AActivity, "A permissão e inexistente para este usuário\nEntre em contato com o administrador do sistema.", ToastLength.Long).Show();
                    }
                    return false;
                }
                else if (xResult[0].PERMISSAO == false)
                {
                    if (AActivity != null)
                    {
                        Toast.MakeText(AActivity, "Você não tem permissão para a utilização deste recurso\nEntre em contato com o administrador do sistema.", ToastLength.Long).Show();
                    }
                    return false;
                }
                else
                {
                    return true;
                }
            }
            finally
            {
                _DradaRexDB.DesconectaBancoSqLite(xSQLiteConnection);
            }
        }
        static public decimal PegaQuantidadeEmEstoque(long AEstoqueID)
        {
            SQLiteConnection xSQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
            // ExecuteScalar<decimal> gives a default of 0 when no row matches. The null and DBNull
            // checks below also cover a boxed null.
            object xResult = xSQLiteConnection.CreateCommand("SELECT ESTOQUE_ATUAL FROM ESTOQUE WHERE ESTOQUE_ID = " + AEstoqueID.ToString()).ExecuteScalar<decimal>();
            _DradaRexDB.DesconectaBancoSqLite(xSQLiteConnection);
            return Convert.ToDecimal(xResult == null || xResult == DBNull.Value ? 0 : xResult);
        }
        /// <summary>
        /// Uses the caller's connection and neither opens nor closes it, so the update runs inside
        /// whatever transaction the caller holds. Mais adds the quantity and Menos subtracts it.
        /// </summary>
        static public void AlteraQuantidadeEmEstoque(SQLiteConnection ASQLiteConnection, long AEstoqueID, decimal AQuantidade, OperacaoEstoque AOperacaoEstoque)
        {
            StringBuilder xSQLUpdate = new StringBuilder();
            xSQLUpdate.AppendLine(" UPDATE ESTOQUE SET ESTOQUE_ATUAL = ESTOQUE_ATUAL " + (AOperacaoEstoque == OperacaoEstoque.Mais ? "+" : "-") + " ? ");
            xSQLUpdate.AppendLine(" WHERE ESTOQUE_ID = ?              ");

            // The quantity is passed through FormataDecimalToParametroSqLite, so it always uses
            // '.' for decimals.
            string[] xArgs = new string[] { FormataDecimalToParametroSqLite(AQuantidade), AEstoqueID.ToString() };
            ASQLiteConnection.CreateCommand(xSQLUpdate.ToString(), xArgs).ExecuteNonQuery();
        }
        static public void DesativaExposicaoUriOnFile()
        {
            // On API 24 and later, this installs a VM policy built from a new builder, replacing
            // the process-wide StrictMode VM policy. Any exception is swallowed.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 24)
            {
                try
                {
                    StrictMode.VmPolicy.Builder builder = new StrictMode.VmPolicy.Builder();
                    StrictMode.SetVmPolicy(builder.Build());
                    builder.DetectFileUriExposure();
                }
                catch { }
            }
        }
        static public List<FORMAS_PAGAMENTO> ListaFormasPagamento()
        {
            SQLiteConnection sqliteConnection = _DradaRexDB.ConectaBancoSqlite();
            // The rows are sorted by DESCRICAO. The query is enumerated fully in the foreach below
            // before the connection is released.
            var xFormasPagamento = from c in sqliteConnection.Table<FORMAS_PAGAMENTO>()
                                   orderby c.DESCRICAO
                                   select c;
            List<FORMAS_PAGAMENTO> xFormas = new List<FORMAS_PAGAMENTO>();
            foreach (var item in xFormasPagamento)
            {
                // Copies six fields into new objects. Any other FORMAS_PAGAMENTO properties keep
                // their defaults in the returned list.
                xFormas.Add(new FORMAS_PAGAMENTO() { FORMA_PAG_ID = item.FORMA_PAG_ID, DESCRICAO = item.DESCRICAO, DESCRICAO_FISCAL = item.DESCRICAO_FISCAL, MAX_PARCELAS_PERMITIDO = item.MAX_PARCELAS_PERMITIDO, QUANT_DIAS_VENCIMENTO = item.QUANT_DIAS_VENCIMENTO, RECEBER_GERAR_TITULOS = item.RECEBER_GERAR_TITULOS });
            }
            _DradaRexDB.DesconectaBancoSqLite(sqliteConnection);
            return xFormas;
        }

        /// <summary>
        /// The numeric values are the PRIVILEGIO_ID values that TemPermissao writes into its query,
        /// so they must match the ids stored in USUARIOS_ACESSO_MODULOS.
        /// </summary>
        public enum Privilegio
        {
            Mobile_Acessar_O_Sistema = 179,
            Mobile_Clientes_Consultar = 181,
            Mobile_Clientes_Cadastrar = 182,
            Mobile_Clientes_Excluir = 183,
            Mobile_Clientes_Editar = 184,
            Mobile_Clientes_Editar_Inf_Financeiro = 263,
            Mobile_Produtos_Consultar = 186,
            Mobile_Produtos_Cadastrar = 187,
            Mobile_Produtos_Excluir = 188,
            Mobile_Produtos_Editar = 189,
            Mobile_Categorias_Consultar = 191,
            Mobile_Categorias_Cadastrar = 192,
            Mobile_Categorias_Excluir = 193,
            Mobile_Categorias_Editar = 194,
            Mobile_Vendedores_Consultar = 196,
            Mobile_Vendedores_Cadastrar = 197,
            Mobile_Vendedores_Excluir = 198,
            Mobile_Vendedores_Editar = 199,
            Mobile_Vendas_Acessar = 200,
            Mobile_Vendas_ConsultarAberto = 201,
            Mobile_Vendas_ConsultarFechadas = 202,
            Mobile_Vendas_ExcluirVendasAbertas = 203,
            Mobile_Vendas_AlterarVendasEmAberto = 204,
            Mobile_Vendas_DescontoItem = 205,
            Mobile_Vendas_DescontoFechamento = 206,
            Mobile_Vendas_ExcluirItem = 207,
            Mobile_Vendas_ExcluirFormaPagamento = 208,
        }
        /// <summary>
        /// Chooses the operator in AlteraQuantidadeEmEstoque: Mais adds and Menos subtracts.
        /// </summary>
        public enum OperacaoEstoque
        {
            Mais,
            Menos
        }
        /// <summary>
        /// Chooses the key offset in CriptDecript: Acesso uses 35 and Liberacao uses 33.
        /// </summary>
        public enum TipoChave
        {
            Acesso,
            Liberacao
        }
        /// <summary>
        /// Text watcher that rewrites an EditText to follow a pattern in which '#' takes the next
        /// raw character and any other character is inserted as a literal. Attach it with
        /// AddTextChangedListener.
        /// </summary>
        public class Mask : Java.Lang.Object, ITextWatcher
        {
            readonly EditText _editText;
            readonly string _mask;
            /// <summary>
            /// isUpdating marks the change that this watcher makes itself, so the next
            /// OnTextChanged call skips formatting instead of recursing.
            /// </summary>
            bool isUpdating;
            /// <summary>
            /// old holds the last unmasked text and is compared with the new text to tell typing
            /// from deleting.
            /// </summary>
            string old = "";

            public Mask(EditText editText, string mask)
            {
                _editText = editText;
                _mask = mask;
            }

            /// <summary>
            /// Removes only '.', '-', '/', '(' and ')'. Mask literals outside this set stay in the
            /// text and are counted as raw characters.
            /// </summary>
            public static string Unmask(string s)
            {
                return s.Replace(".", "").Replace("-", "").Replace("/", "").Replace("(", "").Replace(")", "");
            }

            /// <summary>
            /// AfterTextChanged and BeforeTextChanged are required by ITextWatcher and do nothing
            /// here.
            /// </summary>
            public void AfterTextChanged(IEditable s)
            {

            }

            public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
            {

            }

            public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
            {
                var str = Unmask(s.ToString());
                var mask = "";

                // This call comes from setting _editText.Text below. It records the result as the
                // new baseline and clears the flag.
                if (isUpdating)
                {
                    old = str;
                    isUpdating = false;
                    return;
                }

                int i = 0;
                foreach (var m in _mask.ToCharArray())
                {
                    // Literals are inserted only while the text is growing. Worked example with
                    // mask "###.###" and old "123": typing "1234" gives 1,2,3, then '.', then 4,
                    // then stops, which yields "123.4". Deleting back to "123" lets the '.' slot
                    // take str[3], which is out of range, so the result is "123".
                    if (m != '#' && str.Length > old.Length)
                    {
                        mask += m;
                        continue;
                    }
                    try
                    {
                        // Running out of raw characters throws IndexOutOfRangeException, and the
                        // catch ends the walk.
                        mask += str[i];
                    }
                    catch (Exception)
                    {
                        break;
                    }
                    i++;
                }
                isUpdating = true;
                try
                {
                    _editText.Text = mask;
                }
                catch
                {

                }

                // The cursor moves to the end after every reformat, so edits in the middle of the
                // text leave the cursor at the end.
                _editText.SetSelection(mask.Length);
            }
        }
        public class Loading
        {
            /// <summary>
            /// Shows a spinner dialog that the user cannot cancel, with a default server-wait
            /// message when AMsg is blank. The caller must keep the returned dialog and pass it to
            /// ProgressDialogWaitMsgClose.
            /// </summary>
            static public ProgressDialog ProgressDialogWaitMsgShow(Context AContext, string AMsg = null)
            {
                if (string.IsNullOrWhiteSpace(AMsg))
                {
                    AMsg = "Conectando ao servidor." + "\n" + "Por favor aguarde...";
                }
                ProgressDialog FProgressDialog = new ProgressDialog(AContext);
                FProgressDialog.Indeterminate = true;
                FProgressDialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                FProgressDialog.SetMessage(AMsg);
                FProgressDialog.SetCancelable(false);
                FProgressDialog.Show();
                return FProgressDialog;
            }
            static public void ProgressDialogWaitMsgClose(ProgressDialog AProgressDialog)
            {
                try
                {
                    // A null dialog is ignored. Hide, Dismiss and Dispose run in that order, and
                    // any exception is swallowed.
                    if (AProgressDialog != null)
                    {
                        AProgressDialog.Hide();
                        AProgressDialog.Dismiss();
                        AProgressDialog.Dispose();
                    }
                }
                catch
                {
                }
            }
        }
        public static class PermissoesDispositivo
        {
            public enum TipoPermissao
            {
                Location,
                Storage,
                Camera,
                Bluetooth,
            }

            /// <summary>
            /// Checks each permission group and requests it only if it is not yet granted. It
            /// returns true only when the final status is Granted, and otherwise shows a toast with
            /// the enum name. Exceptions are caught, shown in a toast, and return false.
            /// </summary>
            public static async Task<bool> VerificaPermissaoAndroidAsync(Android.App.Activity AActivity, TipoPermissao tipoPermissao)
            {
                try
                {
                    PermissionStatus StatusResult = PermissionStatus.Denied;

                    int xVersaoSDK = (int)Android.OS.Build.VERSION.SdkInt;
                    switch (tipoPermissao)
                    {
                        case TipoPermissao.Location:
                            StatusResult = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();

                            if (StatusResult != PermissionStatus.Granted)
                            {
                                StatusResult = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
                            }
                            break;
                        case TipoPermissao.Storage:
                            // On API 30 and later, storage means all-files access, which is
                            // granted on a system settings screen rather than through a runtime
                            // dialog.
                            if (xVersaoSDK >= 30)
                            {
                                if (!Android.OS.Environment.IsExternalStorageManager)
                                {
                                    Android.Content.Intent intent = new Android.Content.Intent(Android.Provider.Settings.ActionManageAllFilesAccessPermission);
                                    AActivity.StartActivity(intent);
                                    // StartActivity returns at once, so this second check runs
                                    // before the user acts. If access was not already granted, the
                                    // status stays Denied and this call returns false; a later
                                    // call sees the new state.
                                    if (!Android.OS.Environment.IsExternalStorageManager)
                                    {
                                        Android.Widget.Toast.MakeText(AActivity, "Permissão de gerenciamento de arquivos negada!", Android.Widget.ToastLength.Short).Show();
                                        StatusResult = PermissionStatus.Denied;
                                    }
                                }
                                else
                                {
                                    StatusResult = PermissionStatus.Granted;
                                }
                            }
                            else
                            {
                                // Below API 30, read and then write are checked. The write status
                                // overwrites the read status, so only the write result decides the
                                // return value.
                                StatusResult = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.StorageRead>();

                                if (StatusResult != PermissionStatus.Granted)
                                {
                                    StatusResult = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.StorageRead>();
                                }
                                StatusResult = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.StorageWrite>();

                                if (StatusResult != PermissionStatus.Granted)
                                {
                                    StatusResult = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.StorageWrite>();
                                }
                            }

                            break;
                        case TipoPermissao.Camera:
                            StatusResult = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Camera>();

                            if (StatusResult != PermissionStatus.Granted)
                            {
                                StatusResult = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Camera>();
                            }
                            break;
                        case TipoPermissao.Bluetooth:
                            // BLUETOOTH_SCAN and BLUETOOTH_CONNECT are runtime permissions only
                            // from API 31. Connect is requested only after scan is granted. Older
                            // versions count as granted without asking.
                            if (xVersaoSDK >= 31)
                            {
                                StatusResult = await Xamarin.Essentials.Permissions.CheckStatusAsync<BluetoothScanPermission>();
                                if (StatusResult != PermissionStatus.Granted)
                                {
                                    StatusResult = await Xamarin.Essentials.Permissions.RequestAsync<BluetoothScanPermission>();
                                }
                                if (StatusResult == PermissionStatus.Granted)
                                {

                                    StatusResult = await Xamarin.Essentials.Permissions.CheckStatusAsync<BluetoothConnectPermission>();
                                    if (StatusResult != PermissionStatus.Granted)
                                    {
                                        StatusResult = await Xamarin.Essentials.Permissions.RequestAsync<BluetoothConnectPermission>();
                                    }
                                }

                            }
                            else
                            {
                                StatusResult = PermissionStatus.Granted;
                            }
                            break;
                        default:
                            StatusResult = PermissionStatus.Unknown;
                            break;
                    }

                    if (StatusResult == PermissionStatus.Granted)
                    {
                        return true;
                    }
                    else
                    {
                        Android.Widget.Toast.MakeText(AActivity, "Acesso negado!\n" + tipoPermissao.ToString(), Android.Widget.ToastLength.Short).Show();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Android.Widget.Toast.MakeText(AActivity, "Ocorreu um erro ao conceder permissão ao app. Erro: " + ex.Message, Android.Widget.ToastLength.Long).Show();
                    return false;
                }
            }
            public class BluetoothScanPermission : Xamarin.Essentials.Permissions.BasePlatformPermission
            {
                /// <summary>
                /// Exposes BLUETOOTH_SCAN as a runtime permission so the Xamarin.Essentials check
                /// and request calls above can use it.
                /// </summary>
                public override (string androidPermission, bool isRuntime)[] RequiredPermissions
                {
                    get
                    {
                        var results = new List<(string androidPermission, bool isRuntime)>();
                        results.Add((Android.Manifest.Permission.BluetoothScan, true));
                        return results.ToArray();
                    }
                }
            }
            public class BluetoothConnectPermission : Xamarin.Essentials.Permissions.BasePlatformPermission
            {
                /// <summary>
                /// Same wrapper as BluetoothScanPermission, for BLUETOOTH_CONNECT.
                /// </summary>
                public override (string androidPermission, bool isRuntime)[] RequiredPermissions
                {
                    get
                    {
                        var results = new List<(string androidPermission, bool isRuntime)>();
                        results.Add((Android.Manifest.Permission.BluetoothConnect, true));
                        return results.ToArray();
                    }
                }
            }

        }
        /// <summary>
        /// Result object from PegaLocalizacaoAsync. An empty MsgError means success. Otherwise
        /// MsgError holds the reason and both coordinates are 0.
        /// </summary>
        public class Localizacao
        {
            public string MsgError { get; set; }
            public double Longitude { get; set; }
            public double Latitude { get; set; }
            /// <summary>
            /// TimeStamp is always set from DateTimeOffset.Now when the object is built, not from
            /// the location fix, even when the fix came from the cached last-known location.
            /// </summary>
            public DateTimeOffset TimeStamp { get; set; }

            /// <summary>
            /// The constructor takes latitude before longitude, the reverse of the property
            /// declaration order.
            /// </summary>
            public Localizacao(double ALatitude, double ALongitude, DateTimeOffset ATimeStamp, string AMsgError)
            {
                Longitude = ALongitude;
                Latitude = ALatitude;
                TimeStamp = ATimeStamp;
                MsgError = AMsgError;
            }

            /// <summary>
            /// Never throws: permission denial, missing or disabled location features, and any
            /// other exception all return a Localizacao with a message. Callers therefore check
            /// MsgError rather than catching exceptions.
            /// </summary>
            public static async Task<Localizacao> PegaLocalizacaoAsync()
            {
                try
                {
                    PermissionStatus StatusResult = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();

                    if (StatusResult != PermissionStatus.Granted)
                    {
                        StatusResult = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
                    }
                    if (StatusResult != PermissionStatus.Granted)
                    {
                        return new Localizacao(0, 0, DateTimeOffset.Now, "Permissão de localização negada.");
                    }

                    // The cached last-known fix is tried first because it returns quickly, though
                    // it may be old. A fresh medium-accuracy fix is requested only when no cached
                    // fix exists, with a 10-second timeout.
                    var location = await Geolocation.GetLastKnownLocationAsync();
                    if (location == null)
                    {
                        location = await Geolocation.GetLocationAsync(new GeolocationRequest
                        {
                            DesiredAccuracy = GeolocationAccuracy.Medium,
                            Timeout = TimeSpan.FromSeconds(10)
                        });
                    }
                    if (location == null)
                    {
                        return new Localizacao(0, 0, DateTimeOffset.Now, "Não foi possível obter a localização.");
                    }

                    return new Localizacao(location.Latitude, location.Longitude, DateTimeOffset.Now, string.Empty);
                }
                catch (FeatureNotSupportedException fnsEx)
                {
                    return new Localizacao(0, 0, DateTimeOffset.Now, "Recurso de localização não suportado: " + fnsEx.Message);
                }
                catch (FeatureNotEnabledException fneEx)
                {
                    return new Localizacao(0, 0, DateTimeOffset.Now, "Recurso de localização não está ativado: " + fneEx.Message);
                }
                catch (PermissionException pEx)
                {
                    return new Localizacao(0, 0, DateTimeOffset.Now, "Permissão de localização não concedida: " + pEx.Message);
                }
                catch (Exception ex)
                {
                    return new Localizacao(0, 0, DateTimeOffset.Now, "Erro ao pegar a localização: " + ex.Message);
                }
            }

        }
    }
}
