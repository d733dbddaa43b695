// Stand-in for the terminal SDK's Java side (host: no terminal here), its keys and crypto: KMS (keys kept in slots by type,
// purpose and index; KCVs; data and PIN blocks encrypted with them; the PIN keyed with the device's `key`) and CRYPT (DES/3DES,
// AES, raw RSA, SHA-1, random numbers), all computed for real with .NET (System.Security.Cryptography, BigInteger for RSA).
using System;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using Android.Host;

namespace Device
{
    public static partial class Terminal
    {
        static void InstallChaves(JClass gedi)
        {
            Enum(Enums + "GEDI_CRYPT_e_Op", "ENCRYPTION", "DECRYPTION");
            Enum(Enums + "GEDI_KMS_e_KEYTYPE", "DES", "TDES", "DUKPT_DES", "DUKPT_TDES", "AES", "RSA");
            Enum(Enums + "GEDI_KMS_e_KEYPURPOSE", "PIN", "DATA", "KEK", "SRED", "AUTH");
            Enum(Enums + "GEDI_KMS_e_OP", "ENCRYPT", "DECRYPT");
            Enum(Enums + "GEDI_KMS_e_EncMode", "ECB", "CBC", "ECB_3DUKPT_P1", "ECB_3DUKPT_P2", "ECB_3DUKPT_P3", "ECB_3DUKPT_P4", "ECB_3DUKPT_P5",
                "CBC_3DUKPT_P1", "CBC_3DUKPT_P2", "CBC_3DUKPT_P3", "CBC_3DUKPT_P4", "CBC_3DUKPT_P5");
            Enum(Enums + "GEDI_KMS_e_BLOCKTYPE", "ISO_0", "ISO_1", "ISO_2", "ISO_3", "ISO_4", "ANSI_0", "ANSI_1", "AS2805_1", "AS2805_8", "BANKSYS",
                "BBB_16", "CEF_0", "CEF_1", "CEF_CID", "CEF_PWR", "DIEBOLD", "DIEBOLD_CN", "DOCUTEL", "DOCUTEL_2", "ECI_1", "ECI_2", "ECI_3", "ECI_4",
                "CYVINIX_0", "CYVINIX_1", "IBM_3621", "IBM_3624", "IBM_4704", "IBM_5906", "NCR", "OEM_1", "VISA_1", "VISA_2", "VISA_3", "VISA_4");
            Enum(Enums + "GEDI_KMS_e_KEYTYPE_LENGTH", "DES", "TRIDES16", "TRIDES24", "DUKPTDES8", "DUKPT3DES16", "DUKPT3DES24", "AES16", "AES32");

            string data = Structs + "GEDI_KMS_st_Data", control = Structs + "GEDI_KMS_st_Control";
            Jvm.Class(data).Constructor("(BL" + Enums + "GEDI_KMS_e_OP;L" + Enums + "GEDI_KMS_e_KEYTYPE;IL" + Enums + "GEDI_KMS_e_EncMode;[B[B[B)V",
                a => Struct(data, ("bVersion", a[0]), ("eOperation", a[1]), ("eKeyType", a[2]), ("uiKeyIndex", a[3]), ("eMode", a[4]), ("abICV", a[5]),
                    ("abSK", a[6]), ("abInput", a[7])));
            Jvm.Class(control).Constructor("(BIIZZZIIL" + control + "$Callbacks;)V", a => Struct(control, ("bVersion", a[0]), ("uiMinPINLen", a[1]),
                ("uiMaxPINLen", a[2]), ("boNullPIN", a[3]), ("boClearSingle", a[4]), ("boAutoEnd", a[5]), ("uiEventTimeout", a[6]), ("uiGlobalTimeout", a[7]), ("cb", a[8])));

            string tipo = "L" + Enums + "GEDI_KMS_e_KEYTYPE;", finalidade = "L" + Enums + "GEDI_KMS_e_KEYPURPOSE;";
            int dados = Valor(Constante("GEDI_KMS_e_KEYPURPOSE", "DATA")), pin = Valor(Constante("GEDI_KMS_e_KEYPURPOSE", "PIN"));
            Modulo(gedi, "KMS", "Kms")
                .Method("SavePlainKey.(III[B[B)I", (s, a) => Codigo(() => GuardaChave((int)a[0], (int)a[1], (int)a[2], (byte[])a[3], (byte[])a[4])))
                .Method("SavePlainKey.(L" + Structs + "GEDI_KMS_st_SaveKey;)V", (s, a) =>
                {
                    var k = a[0] as JObject ?? throw GediError("NULL_PARAMETER");
                    var chave = k["abKey"] as byte[];
                    int tamanho = Convert.ToInt32(k["uiKeyLen"]);
                    GuardaChave(Convert.ToInt32(k["eKeyType"]), Convert.ToInt32(k["eKeyPurpose"]), Convert.ToInt32(k["uiKeyIndex"]),
                        chave != null && tamanho > 0 && tamanho <= chave.Length ? chave[..tamanho] : chave, k["abKSN"] as byte[]);
                    return null;
                })
                .Method("KeyPresenceTest.(" + tipo + finalidade + "I)Z", (s, a) => Codigo(() => Chave(Valor(a[0]), Valor(a[1]), (int)a[2])) == 0)
                .Method("KeyPresenceTest.(III)I", (s, a) => Codigo(() => Chave((int)a[0], (int)a[1], (int)a[2])))
                .Method("KCVGet.(" + tipo + finalidade + "I)[B", (s, a) => Kcv(Valor(a[0]), Chave(Valor(a[0]), Valor(a[1]), (int)a[2])))
                .Method("DUKPTKSNGet.(" + tipo + finalidade + "I)[B", (s, a) =>
                {
                    Chave(Valor(a[0]), Valor(a[1]), (int)a[2]);
                    var m = M;
                    lock (m)
                        return Nome(a[0]).StartsWith("DUKPT") ? m.Chaves[(Valor(a[0]), Valor(a[1]), (int)a[2])].ksn.ToArray() : throw GediError("KMS_INVALID_TYPE");
                })
                .Method("EncryptData.(L" + data + ";)L" + data + ";", (s, a) =>
                {
                    var d = a[0] as JObject ?? throw GediError("NULL_PARAMETER");
                    d["abOutput"] = ComChave(Nome(d["eOperation"]) == "ENCRYPT", Valor(d["eKeyType"]), dados, Convert.ToInt32(d["uiKeyIndex"]), Nome(d["eMode"]),
                        d["abICV"] as byte[], d["abSK"] as byte[], d["abInput"] as byte[]);
                    return d;
                })
                .Method("EncryptData.(IIII[B[B[B[B[I[B)I", (s, a) => Codigo(() =>
                {
                    var op = NomeDe("GEDI_KMS_e_OP", (int)a[0]) ?? throw GediError("KMS_INVALID_OPERATION");
                    var r = ComChave(op == "ENCRYPT", (int)a[1], dados, (int)a[2], NomeDe("GEDI_KMS_e_EncMode", (int)a[3]), (byte[])a[4], (byte[])a[5], (byte[])a[6]);
                    Preenche((byte[])a[7], r);
                    Devolve((int[])a[8], r.Length);
                }))
                .Method("CapturePIN.(IIIIZL" + control + "$Callbacks;Z[B[I)I", (s, a) => Codigo(() =>
                {
                    var capturado = CapturaPin((int)a[0], (int)a[2], (int)a[3], (bool)a[4]);
                    if ((bool)a[6])
                    {
                        Preenche((byte[])a[7], Encoding.ASCII.GetBytes(capturado));
                        Devolve((int[])a[8], capturado.Length);
                    }
                }))
                .Method("CapturePINBlock.(L" + control + ";ZL" + data + ";Ljava/util/List;)L" + Structs + "GEDI_KMS_st_CapturePINBlockInfo;", (s, a) =>
                {
                    var c = a[0] as JObject ?? throw GediError("NULL_PARAMETER");
                    CapturaPin(Convert.ToInt32(c["uiGlobalTimeout"]), Convert.ToInt32(c["uiMinPINLen"]), Convert.ToInt32(c["uiMaxPINLen"]), Convert.ToBoolean(c["boNullPIN"]));
                    return new JObject(Structs + "GEDI_KMS_st_CapturePINBlockInfo");
                })
                .Method("GetPINBlock.(II[BILjava/lang/String;[B[B)I", (s, a) => Codigo(() =>
                {
                    var m = M;
                    string capturado;
                    lock (m)
                    {
                        capturado = string.IsNullOrEmpty(m.Pin) ? throw GediError("KMS_NULL_PIN") : m.Pin;
                        m.Pin = null;
                    }
                    var bloco = BlocoPin(capturado, (string)a[4], NomeDe("GEDI_KMS_e_BLOCKTYPE", (int)a[3]));
                    Preenche((byte[])a[5], ComChave(true, (int)a[0], pin, (int)a[1], "ECB", null, (byte[])a[2], bloco));
                }))
                .Method("Reset.()V", (s, a) =>
                {
                    var m = M;
                    lock (m)
                        m.Chaves.Clear();
                    return null;
                });

            string op = "L" + Enums + "GEDI_CRYPT_e_Op;";
            Modulo(gedi, "CRYPT", "Crypt")
                .Method("DES.(" + op + "[B[B)[B", (s, a) => Simetrica(false, Cifra(a[0]), (byte[])a[1], (byte[])a[2], null))
                .Method("DES.(" + op + "[BII[BII[B)I", (s, a) => Codigo(() =>
                    Preenche((byte[])a[7], Simetrica(false, Cifra(a[0]), Parte((byte[])a[1], (int)a[2], (int)a[3]), Parte((byte[])a[4], (int)a[5], (int)a[6]), null))))
                .Method("AES.(" + op + "[B[B)[B", (s, a) => Simetrica(true, Cifra(a[0]), (byte[])a[1], (byte[])a[2], null))
                .Method("AES.(" + op + "[B[B[B)I", (s, a) => Codigo(() => Preenche((byte[])a[3], Simetrica(true, Cifra(a[0]), (byte[])a[1], (byte[])a[2], null))))
                .Method("AESN.(" + op + "[B[B[B)[B", (s, a) => Simetrica(true, Cifra(a[0]), (byte[])a[1], (byte[])a[3], (byte[])a[2] ?? throw GediError("NULL_PARAMETER")))
                .Method("RSA.([B[B[B)[B", (s, a) => Rsa((byte[])a[0], (byte[])a[1], (byte[])a[2]))
                .Method("RSA.([B[B[B[B)I", (s, a) => Codigo(() => Preenche((byte[])a[3], Rsa((byte[])a[0], (byte[])a[1], (byte[])a[2]))))
                .Method("RNG.(I)[B", (s, a) => (int)a[0] >= 0 ? RandomNumberGenerator.GetBytes((int)a[0]) : throw GediError("INVALID_PARAMETER"))
                .Method("RNG.([B)I", (s, a) => Codigo(() => RandomNumberGenerator.Fill((byte[])a[0] ?? throw GediError("NULL_PARAMETER"))))
                .Method("SHA1.([B)[B", (s, a) => SHA1.HashData((byte[])a[0] ?? throw GediError("NULL_PARAMETER")))
                .Method("SHA1.([B[B)I", (s, a) => Codigo(() => Preenche((byte[])a[1], SHA1.HashData((byte[])a[0] ?? throw GediError("NULL_PARAMETER")))));
        }

        static bool Cifra(object operacao) => Nome(operacao) == "ENCRYPTION";

        static byte[] Parte(byte[] b, int inicio, int tamanho)
            => b == null ? throw GediError("NULL_PARAMETER") : inicio < 0 || tamanho < 0 || inicio + tamanho > b.Length ? throw GediError("INVALID_PARAMETER") : b[inicio..(inicio + tamanho)];

        // ---- KMS ----

        static string TipoChave(int tipo) => NomeDe("GEDI_KMS_e_KEYTYPE", tipo) ?? throw GediError("KMS_INVALID_TYPE");

        static void GuardaChave(int tipo, int finalidade, int indice, byte[] chave, byte[] ksn)
        {
            string t = TipoChave(tipo);
            if (NomeDe("GEDI_KMS_e_KEYPURPOSE", finalidade) == null)
                throw GediError("KMS_INVALID_PURPOSE");
            if (indice < 0)
                throw GediError("KMS_INVALID_INDEX");
            if (chave == null)
                throw GediError("NULL_PARAMETER");
            bool tamanhoCerto = t switch
            {
                "DES" or "DUKPT_DES" => chave.Length == 8,
                "TDES" => chave.Length is 16 or 24,
                "DUKPT_TDES" => chave.Length == 16,
                "AES" => chave.Length is 16 or 24 or 32,
                _ => chave.Length > 0,
            };
            if (!tamanhoCerto || (t.StartsWith("DUKPT") && ksn?.Length != 10))
                throw GediError("KMS_INVALID_LENGTH");
            var m = M;
            lock (m)
                m.Chaves[(tipo, finalidade, indice)] = (chave.ToArray(), ksn?.ToArray());
        }

        static byte[] Chave(int tipo, int finalidade, int indice)
        {
            TipoChave(tipo);
            if (NomeDe("GEDI_KMS_e_KEYPURPOSE", finalidade) == null)
                throw GediError("KMS_INVALID_PURPOSE");
            if (indice < 0)
                throw GediError("KMS_INVALID_INDEX");
            var m = M;
            lock (m)
                return m.Chaves.TryGetValue((tipo, finalidade, indice), out var k) ? k.chave : throw GediError("KMS_INVALID_KEY");
        }

        // Key check value: the first 3 bytes of a block of zeros encrypted with the key.
        static byte[] Kcv(int tipo, byte[] chave)
        {
            var t = TipoChave(tipo);
            if (t == "RSA")
                throw GediError("KMS_INVALID_TYPE");
            bool aes = t == "AES";
            return Simetrica(aes, true, chave, new byte[aes ? 16 : 8], null)[..3];
        }

        // With the key in slot (type, purpose, index), ECB or CBC; a working key (wkey), if given, is the session key encrypted
        // under that key. DES, 3DES and AES keys; DUKPT is not played here (KMS_INVALID_MODE).
        static byte[] ComChave(bool cifra, int tipo, int finalidade, int indice, string modo, byte[] icv, byte[] wkey, byte[] dados)
        {
            var chave = Chave(tipo, finalidade, indice);
            string t = TipoChave(tipo);
            if (modo != "ECB" && modo != "CBC")
                throw GediError("KMS_INVALID_MODE");
            if (t != "DES" && t != "TDES" && t != "AES")
                throw GediError("KMS_INVALID_TYPE");
            bool aes = t == "AES";
            if (wkey != null && wkey.Length > 0)
                chave = Simetrica(aes, false, chave, wkey, null);
            var iv = modo == "CBC" ? (icv != null && icv.Length > 0 ? icv : new byte[aes ? 16 : 8]) : null;
            return Simetrica(aes, cifra, chave, dados, iv);
        }

        // Digits until ENTER (at least min, at most max; CLEAR starts over, CANCEL gives up), each key within timeoutMs; the PIN
        // stays in the terminal for the next GetPINBlock.
        static string CapturaPin(int timeoutMs, int minimo, int maximo, bool nulo)
        {
            var m = M;
            lock (m)
                m.Pin = null;
            var pin = "";
            while (true)
            {
                var tecla = Tecla(timeoutMs, false);
                if (tecla == "ENTER" && (pin.Length >= Math.Max(1, minimo) || (nulo && pin.Length == 0)))
                {
                    lock (m)
                        m.Pin = pin;
                    return pin;
                }
                if (tecla == "CLEAR")
                    pin = "";
                else if (tecla == "CANCEL")
                    throw GediError("KMS_USER_CANCELLED");
                else if (tecla.StartsWith("NUM") && pin.Length < maximo)
                    pin += tecla[3];
            }
        }

        // ISO 9564 PIN blocks: format 0 (PIN field XOR PAN field), 1 (random fill, no PAN), 3 (fill A-F, XOR PAN).
        static byte[] BlocoPin(string pin, string pan, string formato)
        {
            char f = formato switch { "ISO_0" => '0', "ISO_1" => '1', "ISO_3" => '3', _ => throw GediError("KMS_INVALID_MODE") };
            var campo = new StringBuilder().Append(f).Append(pin.Length.ToString("X")).Append(pin);
            while (campo.Length < 16)
                campo.Append(f == '0' ? 'F' : f == '1' ? "0123456789ABCDEF"[RandomNumberGenerator.GetInt32(16)] : "ABCDEF"[RandomNumberGenerator.GetInt32(6)]);
            var bloco = Convert.FromHexString(campo.ToString());
            if (f == '1')
                return bloco;
            var digitos = new string((pan ?? "").Where(char.IsDigit).ToArray());
            if (digitos.Length < 13)
                throw GediError("INVALID_PARAMETER");
            var campoPan = Convert.FromHexString("0000" + digitos.Substring(digitos.Length - 13, 12));
            for (int i = 0; i < 8; i++)
                bloco[i] ^= campoPan[i];
            return bloco;
        }

        // ---- the algorithms ----

        // DES (8-byte key) or 3DES EDE (16 or 24 bytes), ECB or CBC (iv); AES (16, 24, 32 bytes), ECB or CBC. No padding.
        static byte[] Simetrica(bool aes, bool cifra, byte[] chave, byte[] dados, byte[] iv)
        {
            if (chave == null || dados == null)
                throw GediError("NULL_PARAMETER");
            int bloco = aes ? 16 : 8;
            if (dados.Length % bloco != 0 || (iv != null && iv.Length != bloco) || !(aes ? chave.Length is 16 or 24 or 32 : chave.Length is 8 or 16 or 24))
                throw GediError("CRYPT_ERROR");
            try
            {
                if (aes)
                {
                    using var a = Aes.Create();
                    a.Key = chave;
                    return iv == null ? (cifra ? a.EncryptEcb(dados, PaddingMode.None) : a.DecryptEcb(dados, PaddingMode.None))
                        : (cifra ? a.EncryptCbc(dados, iv, PaddingMode.None) : a.DecryptCbc(dados, iv, PaddingMode.None));
                }
                return Des(cifra, chave, dados, iv);
            }
            catch (CryptographicException)
            {
                throw GediError("CRYPT_ERROR");
            }
        }

        // 3DES as the terminal does it, one DES at a time (so K1 = K2 keys work, as single DES); CBC chained here.
        static byte[] Des(bool cifra, byte[] chave, byte[] dados, byte[] iv)
        {
            byte[] k1 = chave[..8], k2 = chave.Length > 8 ? chave[8..16] : k1, k3 = chave.Length == 24 ? chave[16..] : k1;
            byte[] Ede(byte[] b) => cifra ? UmDes(k3, true, UmDes(k2, false, UmDes(k1, true, b))) : UmDes(k1, false, UmDes(k2, true, UmDes(k3, false, b)));
            if (iv == null)
                return Ede(dados);
            var saida = new byte[dados.Length];
            var anterior = iv.ToArray();
            for (int i = 0; i < dados.Length; i += 8)
            {
                var b = dados[i..(i + 8)];
                var r = cifra ? Ede(b.Zip(anterior, (x, y) => (byte)(x ^ y)).ToArray()) : Ede(b).Zip(anterior, (x, y) => (byte)(x ^ y)).ToArray();
                r.CopyTo(saida, i);
                anterior = cifra ? r : b;
            }
            return saida;
        }

        static byte[] UmDes(byte[] chave, bool cifra, byte[] dados)
        {
            using var d = DES.Create();
            d.Key = chave;
            return cifra ? d.EncryptEcb(dados, PaddingMode.None) : d.DecryptEcb(dados, PaddingMode.None);
        }

        // Raw RSA: data^exp mod modulus, all big-endian, the result as long as the modulus.
        static byte[] Rsa(byte[] modulo, byte[] expoente, byte[] dados)
        {
            if (modulo == null || expoente == null || dados == null)
                throw GediError("NULL_PARAMETER");
            var n = new BigInteger(modulo, true, true);
            var m = new BigInteger(dados, true, true);
            if (n.IsZero || m >= n)
                throw GediError("CRYPT_ERROR");
            var r = BigInteger.ModPow(m, new BigInteger(expoente, true, true), n).ToByteArray(true, true);
            var saida = new byte[modulo.Length];
            r.CopyTo(saida, saida.Length - r.Length);
            return saida;
        }
    }
}
