// Stand-in for the terminal SDK's Java side (host: no terminal here), its card readers: SMART (chip cards in slots USER and
// SAM_1..SAM_4) and CL (the contactless reader, Mifare Classic blocks included), with the cards the device's `insert` puts in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Host;

namespace Device
{
    public static partial class Terminal
    {
        // A card in a slot or on the reader: its ATR (chip) or UID (contactless), and its answers to APDUs from the user's file
        // (none: a Mifare Classic card, or a chip card that knows no command).
        sealed class Cartao
        {
            public byte[] Id;
            public Dictionary<string, byte[]> Respostas;
            public bool Ativo;
            public int Setor = -1;

            // A command the file does not list gets 6D00 (instruction not supported).
            public byte[] Responde(byte[] apdu)
                => apdu == null ? throw GediError("NULL_PARAMETER")
                    : Respostas != null && Respostas.TryGetValue(Convert.ToHexString(apdu), out var r) ? r.ToArray() : new byte[] { 0x6D, 0x00 };
        }

        // A Mifare Classic sector trailer as it leaves the factory: key A, access bits, key B.
        static readonly byte[] TrailerNovo = Convert.FromHexString("FFFFFFFFFFFFFF078069FFFFFFFFFFFF");
        // The ATS of an ISO 14443-4 card: its length byte only.
        static readonly byte[] Ats = { 0x01 };

        static void InstallCartoes(JClass gedi)
        {
            Enum(Enums + "GEDI_SMART_e_Slot", "USER", "SAM_1", "SAM_2", "SAM_3", "SAM_4");
            Enum(Enums + "GEDI_SMART_e_Status", "ABSENT", "PRESENT", "ACTIVE");
            Enum(Enums + "GEDI_SMART_e_Type", "T0", "T1", "MEM", "I2C");
            Enum(Enums + "GEDI_SMART_e_Voltage", "VOLTAGE_5V", "VOLTAGE_3V", "VOLTAGE_1_8V");
            Enum(Enums + "GEDI_SMART_e_MemoryCardType", "TYPE_44x2", "TYPE_44x6", "TYPE_44x8");
            Enum(Enums + "GEDI_CL_e_ISO_Type", "A_3", "A_4", "B", "ERR");
            Enum(Enums + "GEDI_CL_e_ISO_Level", "LEVEL_INACTIVE", "LEVEL_14443_3", "LEVEL_14443_4");
            Enum(Enums + "GEDI_CL_e_MF_KeyType", "KEY_A", "KEY_B");
            Enum(Enums + "GEDI_CL_e_MF_Type", "CLASSIC_1K", "CLASSIC_4K", "MINI", "PLUS", "DESFIRE", "ULTRALIGHT", "ULTRALIGHT_C", "ULTRALIGHT_EV1", "UNKNOWN");

            string slot = "L" + Enums + "GEDI_SMART_e_Slot;", volt = "L" + Enums + "GEDI_SMART_e_Voltage;", reset = Structs + "GEDI_SMART_st_ResetInfo";
            Modulo(gedi, "SMART", "Smart")
                .Method("Status.(" + slot + ")L" + Enums + "GEDI_SMART_e_Status;", (s, a) =>
                {
                    var c = NoSlot(Nome(a[0]));
                    return Constante("GEDI_SMART_e_Status", c == null ? "ABSENT" : c.Ativo ? "ACTIVE" : "PRESENT");
                })
                .Method("ResetEMV.(" + slot + volt + ")L" + reset + ";", (s, a) => LigaChip(reset, a[0], a[1], false))
                .Method("WarmResetEMV.(" + slot + volt + ")L" + reset + ";", (s, a) => LigaChip(reset, a[0], a[1], true))
                .Method("SendAPDU.(" + slot + "[B)[B", (s, a) => Chip(a[0], true).Responde((byte[])a[1]))
                .Method("PowerOff.(" + slot + ")V", (s, a) =>
                {
                    var c = NoSlot(Nome(a[0]));
                    if (c != null)
                        c.Ativo = false;
                    return null;
                });

            string polling = Structs + "GEDI_CL_st_ISO_PollingInfo", emv = Structs + "GEDI_CL_st_ResetEMVInfo";
            Modulo(gedi, "CL", "Cl")
                .Method("PowerOn.()V", (s, a) => { Campo(true); return null; })
                .Method("PowerOff.()V", (s, a) => { Campo(false); return null; })
                .Method("ISO_Polling.(I)L" + polling + ";", (s, a) =>
                {
                    var c = Aproximado((int)a[0]);
                    bool iso = c.Respostas != null;
                    return Struct(polling, ("peType", Constante("GEDI_CL_e_ISO_Type", iso ? "A_4" : "A_3")), ("abUID", c.Id.ToArray()),
                        ("abATQA", new byte[] { 0x00, (byte)(c.Id.Length == 4 ? 0x04 : 0x44) }), ("bSAK", (sbyte)(iso ? 0x20 : 0x08)),
                        ("abATS", iso ? Ats.ToArray() : new byte[0]));
                })
                .Method("ResetEMV.()L" + emv + ";", (s, a) =>
                {
                    AtivaCl();
                    return Struct(emv, ("abATR", Ats.ToArray()), ("peCardType", Constante("GEDI_CL_e_ISO_Type", "A_4")));
                })
                .Method("ResetEMV.([B[I)I", (s, a) => Codigo(() =>
                {
                    AtivaCl();
                    Preenche((byte[])a[0], Ats);
                    Devolve((int[])a[1], Ats.Length);
                }))
                .Method("SendAPDU.([B)[B", (s, a) => ClAtivo().Responde((byte[])a[0]))
                .Method("SendAPDU.([BI[B[I)I", (s, a) => Codigo(() =>
                {
                    var r = ClAtivo().Responde(((byte[])a[0] ?? throw GediError("NULL_PARAMETER")).Take((int)a[1]).ToArray());
                    Preenche((byte[])a[2], r);
                    Devolve((int[])a[3], r.Length);
                }))
                .Method("MF_Authentication.(IL" + Structs + "GEDI_CL_st_MF_Key;[B)V", (s, a) => { AutenticaMifare((int)a[0], a[1] as JObject, (byte[])a[2]); return null; })
                .Method("MF_BlockRead.(I)[B", (s, a) =>
                {
                    var blocos = Blocos(Autenticado((int)a[0]));
                    lock (blocos)
                        return Bloco(blocos, (int)a[0]).ToArray();
                })
                .Method("MF_BlockWrite.(I[B)V", (s, a) =>
                {
                    var blocos = Blocos(Autenticado((int)a[0]));
                    var dados = (byte[])a[1];
                    if (dados == null || dados.Length != 16)
                        throw GediError("INVALID_PARAMETER");
                    lock (blocos)
                        blocos[(int)a[0]] = dados.ToArray();
                    return null;
                })
                // A Classic card keeps no originality signature.
                .Method("MF_SignatureGet.(I)[B", (s, a) => { Aproximado(0); throw GediError("NOT_SUPPORTED"); });
        }

        static Cartao NoSlot(string slot)
        {
            var m = M;
            lock (m)
                return m.Cartoes.GetValueOrDefault(slot);
        }

        // ---- SMART ----

        static Cartao Chip(object slot, bool ativo)
        {
            var c = NoSlot(Nome(slot)) ?? throw GediError("SMART_ABSENT");
            return !ativo || c.Ativo ? c : throw GediError("SMART_NOT_ACTIVATED");
        }

        // Power on (cold reset) or warm reset of a powered card: its ATR and the protocol the ATR names.
        static JObject LigaChip(string reset, object slot, object voltagem, bool quente)
        {
            Nome(voltagem);
            var c = Chip(slot, quente);
            c.Ativo = true;
            return Struct(reset, ("abATR", c.Id.ToArray()), ("peCardType", Constante("GEDI_SMART_e_Type", Protocolo(c.Id))));
        }

        // T=1 when the ATR's TD1 says so, else T=0.
        static string Protocolo(byte[] atr)
        {
            if (atr.Length < 2 || (atr[1] & 0x80) == 0)
                return "T0";
            int td1 = 2 + new[] { 0x10, 0x20, 0x40 }.Count(b => (atr[1] & b) != 0);
            return td1 < atr.Length && (atr[td1] & 0x0F) == 1 ? "T1" : "T0";
        }

        // ---- CL ----

        static void Campo(bool ligado)
        {
            var m = M;
            lock (m)
            {
                m.Campo = ligado;
                if (!ligado && m.Cartoes.TryGetValue("CL", out var c))
                {
                    c.Ativo = false;
                    c.Setor = -1;
                }
                Monitor.PulseAll(m);
            }
        }

        // The card on the reader with the field on, waiting up to timeoutMs for one; none answers: CL_NO_RESPONSE.
        static Cartao Aproximado(int timeoutMs)
        {
            var m = M;
            lock (m)
            {
                var fim = DateTime.UtcNow.AddMilliseconds(Math.Max(0, timeoutMs));
                Cartao c;
                while (!m.Campo || (c = m.Cartoes.GetValueOrDefault("CL")) == null)
                {
                    var falta = fim - DateTime.UtcNow;
                    if (falta <= TimeSpan.Zero)
                        throw GediError("CL_NO_RESPONSE");
                    Monitor.Wait(m, falta);
                }
                return c;
            }
        }

        // ISO 14443-4 activation: a card without APDUs (Mifare Classic) does not speak the protocol.
        static void AtivaCl()
        {
            var c = Aproximado(0);
            c.Ativo = c.Respostas != null ? true : throw GediError("CL_PROTOCOL_ERROR");
        }

        static Cartao ClAtivo()
        {
            var c = Aproximado(0);
            return c.Ativo ? c : throw GediError("CL_PROTOCOL_ERROR");
        }

        // The Mifare blocks of a card, kept by its UID; a block never written reads as zeros, a trailer as the factory's.
        static Dictionary<int, byte[]> Blocos(Cartao c)
        {
            var m = M;
            lock (m)
            {
                var uid = Convert.ToHexString(c.Id);
                if (!m.Mifare.TryGetValue(uid, out var blocos))
                    m.Mifare[uid] = blocos = new Dictionary<int, byte[]>();
                return blocos;
            }
        }

        static byte[] Bloco(Dictionary<int, byte[]> blocos, int n) => blocos.TryGetValue(n, out var b) ? b : n % 4 == 3 ? TrailerNovo : new byte[16];

        // Key A or B against the block's sector trailer (bytes 0-5 and 10-15); uid, if given, must be the card's.
        static void AutenticaMifare(int bloco, JObject chave, byte[] uid)
        {
            var c = Aproximado(0);
            if (uid != null && uid.Length > 0 && !uid.SequenceEqual(c.Id))
                throw GediError("CL_NO_RESPONSE");
            if (chave == null)
                throw GediError("NULL_PARAMETER");
            var blocos = Blocos(c);
            byte[] trailer;
            lock (blocos)
                trailer = Bloco(blocos, bloco / 4 * 4 + 3);
            var certa = Nome(chave["eType"]) == "KEY_A" ? trailer[..6] : trailer[10..];
            c.Setor = chave["abValue"] is byte[] valor && valor.SequenceEqual(certa) ? bloco / 4 : -1;
            if (c.Setor < 0)
                throw GediError("CL_MF_AUTHENTICATE");
        }

        static Cartao Autenticado(int bloco)
        {
            var c = Aproximado(0);
            return c.Setor == bloco / 4 ? c : throw GediError("CL_MF_AUTHENTICATE");
        }

        // ---- `insert SLOT ID [FILE]`, `remove SLOT` ----

        // FILE: one APDU a line, "COMMAND RESPONSE" in hex; # starts a comment.
        static string ComandoCartao(string verbo, string resto)
        {
            const string uso = "usage: insert SLOT ID [FILE] / remove SLOT (SLOT: USER, SAM_1..SAM_4 or CL; ID: the ATR or UID in hex)";
            var a = resto.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            string slot = a.Length > 0 ? a[0].ToUpperInvariant() : "";
            if (slot != "CL" && !Existe("GEDI_SMART_e_Slot", slot))
                return uso;
            var m = M;
            if (verbo == "remove")
            {
                lock (m)
                    m.Cartoes.Remove(slot);
                return null;
            }
            var cartao = new Cartao();
            try { cartao.Id = Convert.FromHexString(a[1]); }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) { return uso; }
            if (a.Length > 2)
            {
                if (!File.Exists(a[2]))
                    return "no file " + a[2];
                cartao.Respostas = new Dictionary<string, byte[]>();
                foreach (var linha in File.ReadAllLines(a[2]).Select(l => l.Split('#')[0].Trim()).Where(l => l.Length > 0))
                {
                    var par = linha.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
                    try { cartao.Respostas[Convert.ToHexString(Convert.FromHexString(par[0]))] = Convert.FromHexString(par[1].Replace(" ", "")); }
                    catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) { return "bad line in " + a[2] + ": " + linha; }
                }
            }
            lock (m)
            {
                m.Cartoes[slot] = cartao;
                Monitor.PulseAll(m);
            }
            return null;
        }
    }
}
