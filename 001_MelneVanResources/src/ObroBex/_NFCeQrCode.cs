/*
 * Builds the consultation address that an NFCe QR code points to. GerarUrlQrCode cleans the key
 * and recipient with RetornaNumeros and hex-encodes the emission date and digVal with
 * StringToHexadecimal. It joins these into a query string that ends in a placeholder. That
 * placeholder is first replaced by the CSC token so CalcularHashSHA1 can hash the text, then by
 * the hash parameter. The result is appended to the per-state address from GetUrlConsultaNFCe. The
 * class holds no state, so the methods need no call order.
 */
using System;
using System.Text;

namespace ObroBex
{
    //REF: http://www.nfe.fazenda.gov.br/portal/exibirArquivo.aspx?conteudo=8glIlssYC9E=
    public static class _NFCeQrCode
    {
        /// <summary>
        /// Every check in the class compares only against Producao, so any other value, including
        /// an undefined cast such as (AmbienteNFCe)5, takes the non-production branch.
        /// </summary>
        public enum AmbienteNFCe
        {
            Producao = 0,
            Homologacao = 1,
        }

        /// <summary>
        /// Matches the state code exactly and case-sensitively, so "sp" or " SP" find nothing. For
        /// several states both environments share one address. A null or unmatched code leaves
        /// Result empty, and GerarUrlQrCode then returns just "?" followed by the query string.
        /// </summary>
        public static string GetUrlConsultaNFCe(string AUF, AmbienteNFCe AAmbienteNFCe)
        {
            string Result = string.Empty;

            switch (AUF)
            {
                case "AC":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www.sefaznet.ac.gov.br/nfce/qrcode?" : "http://www.hml.sefaznet.ac.gov.br/nfce/qrcode?";
                    break;
                case "AL":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://nfce.sefaz.al.gov.br/QRCode/consultarNFCe.jsp" : "http://nfce.sefaz.al.gov.br/QRCode/consultarNFCe.jsp";
                    break;
                case "AP":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "https://www.sefaz.ap.gov.br/nfce/nfcep.php" : "https://www.sefaz.ap.gov.br/nfcehml/nfce.php";
                    break;
                case "AM":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://sistemas.sefaz.am.gov.br/nfceweb/consultarNFCe.jsp" : "http://homnfce.sefaz.am.gov.br/nfceweb/consultarNFCe.jsp";
                    break;
                case "BA":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://nfe.sefaz.ba.gov.br/servicos/nfce/qrcode.aspx" : "http://nfe.sefaz.ba.gov.br/servicos/nfce/qrcode.aspx";
                    break;
                case "CE":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://nfce.sefaz.ce.gov.br/pages/ShowNFCe.html?" : "http://nfceh.sefaz.ce.gov.br/pages/ShowNFCe.html?";
                    break;
                case "DF":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www.fazenda.df.gov.br/nfce/qrcode?" : "http://www.fazenda.df.gov.br/nfce/qrcode?";
                    break;
                case "ES":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://app.sefaz.es.gov.br/ConsultaNFCe/" : "http://homologacao.sefaz.es.gov.br/ConsultaNFCe/";
                    break;
                case "GO":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://nfe.sefaz.go.gov.br/nfeweb/sites/nfce/danfeNFCe" : "http://homolog.sefaz.go.gov.br/nfeweb/sites/nfce/danfeNFCe";
                    break;
                case "MA":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://nfce.sefaz.ma.gov.br/portal/consultarNFCe.jsp" : "http://homologacao.sefaz.ma.gov.br/portal/consultarNFCe.jsp";
                    break;
                case "MT":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www.sefaz.mt.gov.br/nfce/consultanfce" : "http://homologacao.sefaz.mt.gov.br/nfce/consultanfce";
                    break;
                case "MS":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www.dfe.ms.gov.br/nfce/qrcode?" : "http://www.dfe.ms.gov.br/nfce/qrcode?";
                    break;
                case "MG":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "https://nfce.fazenda.mg.gov.br/portalnfce/sistema/qrcode.xhtml" : "https://nfce.fazenda.mg.gov.br/portalnfce/sistema/qrcode.xhtml";
                    break;
                case "PA":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "https://appnfc.sefa.pa.gov.br/portal/view/consultas/nfce/nfceForm.seam" : "https://appnfc.sefa.pa.gov.br/portal-homologacao/view/consultas/nfce/nfceForm.seam";
                    break;
                case "PB":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "https://www4.sefaz.pb.gov.br/atf/seg/SEGf_AcessarFuncao.jsp?cdFuncao=FIS_1410" : "https://www7.sefaz.pb.gov.br/atf/seg/SEGf_AcessarFuncao.jsp?cdFuncao=FIS_1410";
                    break;
                case "PR":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www.fazenda.pr.gov.br/nfce/qrcode?" : "http://www.fazenda.pr.gov.br/nfce/qrcode?";
                    break;
                case "PE":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://nfce.sefaz.pe.gov.br/nfce/consulta" : "http://nfcehomolog.sefaz.pe.gov.br/nfce/consulta";
                    break;
                case "PI":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www.sefaz.pi.gov.br/nfce/qrcode" : "http://www.sefaz.pi.gov.br/nfce/qrcode";
                    break;
                case "RJ":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www4.fazenda.rj.gov.br/consultaNFCe/QRCode?" : "http://www4.fazenda.rj.gov.br/consultaNFCe/QRCode?";
                    break;
                case "RN":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://nfce.set.rn.gov.br/consultarNFCe.aspx" : "http://nfce.set.rn.gov.br/consultarNFCe.aspx";
                    break;
                case "RS":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx" : "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx";
                    break;
                case "RO":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www.nfce.sefin.ro.gov.br/consultanfce/consulta.jsp" : "http://www.nfce.sefin.ro.gov.br/consultanfce/consulta.jsp";
                    break;
                case "RR":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "https://www.sefaz.rr.gov.br/nfce/servlet/qrcode" : "http://200.174.88.103:8080/nfce/servlet/qrcode";
                    break;
                case "SC":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "https://sat.sef.sc.gov.br/nfce/consulta?" : "https://hom.sat.sef.sc.gov.br/nfce/consulta?";
                    break;
                case "SP":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "https://www.nfce.fazenda.sp.gov.br/qrcode" : "https://www.homologacao.nfce.fazenda.sp.gov.br/qrcode";
                    break;
                case "SE":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www.nfe.se.gov.br/portal/consultarNFCe.jsp" : "http://www.hom.nfe.se.gov.br/portal/consultarNFCe.jsp";
                    break;
                case "TO":
                    Result = AAmbienteNFCe == AmbienteNFCe.Producao ? "http://www.sefaz.to.gov.br/nfce/qrcode" : "http://homologacao.sefaz.to.gov.br/nfce/qrcode";
                    break;

            }

            return Result;
        }

        /// <summary>
        /// Converts each char to its UTF-16 code in lowercase hex with no padding or separator. For
        /// example, "20" (codes 50 and 48) gives "3230". A null input throws when ToCharArray is
        /// called.
        /// </summary>
        public static string StringToHexadecimal(string input)
        {
            string retorno = string.Empty;

            foreach (char insideChar in input.ToCharArray())
            {
                int number = System.Convert.ToInt32(insideChar);
                string hexa = string.Format("{0:x}", number);
                retorno += hexa;
            }

            return retorno;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the input and returns the digest as lowercase hex. Because
        /// SHA-1 yields 20 bytes and each is written with two digits, the result is always 40
        /// characters.
        /// </summary>
        public static string CalcularHashSHA1(string input)
        {
            string ret = String.Empty;

            // The using block disposes the hash object once the digest is read.
            using (System.Security.Cryptography.SHA1 sha1 = System.Security.Cryptography.SHA1.Create())
            {
                byte[] bt = sha1.ComputeHash(Encoding.UTF8.GetBytes(input));
                for (int i = 0; i < bt.Length; i++)
                {
                    // "x2" pads each byte, so 0x0A becomes "0a" and the output length stays fixed.
                    ret += bt[i].ToString("x2");
                }
            }

            return ret;
        }

        /// <summary>
        /// AChaveNFCe and ADestinatarioCNPJ_CPF may contain punctuation, which is stripped.
        /// ADataEmissao and AdigVal are sent hex-encoded. AIdToken is inserted unchanged.
        /// ACSC_Token is used only inside the hashed text and never appears in the returned
        /// address.
        /// </summary>
        public static string GerarUrlQrCode(AmbienteNFCe AAmbienteNFCe,
                                            string AChaveNFCe,
                                            string ADataEmissao,
                                            string ADestinatarioCNPJ_CPF,
                                            string AUF,
                                            decimal AVrTotalNF,
                                            decimal AVrTotalICMS,
                                            string AdigVal,
                                            string AIdToken,
                                            string ACSC_Token)
        {

            string ADataEmissaoHexa = StringToHexadecimal(ADataEmissao);
            string AdigValHexa = StringToHexadecimal(AdigVal);
            // decimal.ToString() follows the current culture, so a comma separator is swapped for
            // a dot. For example, 10.50 printed as "10,50" becomes "10.50", and whole values such
            // as 10 stay "10".
            string VrTotalNF = AVrTotalNF.ToString().Replace(",", ".");
            string VrICMS = AVrTotalICMS.ToString().Replace(",", ".");

            // Reassigning the parameter keeps only the digits of the key, so a key typed with
            // spaces or dots is reduced to its bare digits.
            AChaveNFCe = RetornaNumeros(AChaveNFCe);

            // nVersao is fixed at 100, and tpAmb is 1 for Producao and 2 otherwise. cDest is left
            // out when the recipient is null or empty. A recipient made only of punctuation still
            // adds "&cDest=" with nothing after it. The trailing "<token>" marks where the secret
            // goes for hashing and where the hash goes for the address.
            string Request = "chNFe=" + AChaveNFCe + "&nVersao=100" +
                            (AAmbienteNFCe == AmbienteNFCe.Producao ? "&tpAmb=1" : "&tpAmb=2") +
                            (string.IsNullOrEmpty(ADestinatarioCNPJ_CPF) ? "" : "&cDest=" + RetornaNumeros(ADestinatarioCNPJ_CPF)) +
                            "&dhEmi=" + ADataEmissaoHexa +
                            "&vNF=" + VrTotalNF +
                            "&vICMS=" + VrICMS +
                            "&digVal=" + AdigValHexa +
                            "&cIdToken=" + AIdToken + "<token>";

            // The hash covers every parameter plus the CSC token appended right after cIdToken.
            // Any change to the order or format of Request therefore changes the hash.
            string Hash = Request.Replace("<token>", ACSC_Token);
            Hash = CalcularHashSHA1(Hash);

            // The PB address already carries a query string, so the parameters are appended with
            // "&" instead of "?"; the addresses that end in "?" lose it, so only one is added. The
            // placeholder becomes "&cHashQRCode=" plus the 40-character hash.
            return (GetUrlConsultaNFCe(AUF, AAmbienteNFCe).TrimEnd('?') + (AUF == "PB" ? "&" : "?") + (Request.Replace("<token>", "&cHashQRCode="+Hash)));
        }

        /// <summary>
        /// Copies, in order, every char that is an ASCII digit and drops everything else. For
        /// example, "12.345-6" gives "123456". Null is treated as empty, so the method returns ""
        /// rather than throwing.
        /// </summary>
        public static string RetornaNumeros(string AValorX)
        {
            string Result = String.Empty;

            if (AValorX == null)
                AValorX = String.Empty;

            string IAllowString = "0123456789";

            // Each input char is compared with all ten digits. A match appends that char, and
            // since no digit repeats in IAllowString, each char is added at most once.
            for (int A = 0; A != AValorX.Length; A++)
                for (int B = 0; B != IAllowString.Length; B++)
                    if (AValorX[A] == IAllowString[B])
                        Result = Result + AValorX[A].ToString();

            return Result;
        }
    }
}
