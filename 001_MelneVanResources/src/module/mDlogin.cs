/*
 * Keeps the signed-in user's state and saves service-order protocols in the local SQLite database.
 * mdLogin checks a login and password against USUARIOS, copies the matching row into its fields,
 * and then writes a LOGINS row from those same fields. RegistraUltimoLogin therefore depends on
 * the fields already being filled. PegaUltimoAcesso reads back the newest LOGINS row.
 * mdOSProtocolo is filled through its properties, and InsereProtocolo then turns them into one
 * ORDEM_SERVICO_PROTOCOLOS row. Each method opens its own connection through _DradaRexDB and
 * closes it before its normal return.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Xamarin.Essentials;
using static MelneVan.Resources.module._DradaRexDBTables;

namespace MelneVan.Resources.module
{
    public class mdLogin
    {
        string Login;
        string Senha;
        long UsuarioID;
        string NomeUsuario;
        string NivelUsuario;
        decimal DescontoMaximo;
        decimal Comissao;
        public string FLogin { get => Login; set => Login = value; }
        public string FSenha { get => Senha; set => Senha = value; }
        public long FUsuarioID { get => UsuarioID; set => UsuarioID = value; }
        public string FNomeUsuario { get => NomeUsuario; set => NomeUsuario = value; }
        public string FNivelUsuario { get => NivelUsuario; set => NivelUsuario = value; }
        public decimal FDescontoMaximo { get => DescontoMaximo; set => DescontoMaximo = value; }
        public decimal FComissao { get => Comissao; set => Comissao = value; }

        /// <summary>
        /// Returns true when at least one USUARIOS row matches. The two ? placeholders are bound in
        /// order to the login and to the password after _Utils.CriptDecript with the Acesso key.
        /// SENHA is compared in that transformed form, while the Senha field keeps the text as it
        /// was passed in.
        /// </summary>
        public bool VerificaLoginUsuario(string ALogin,string ASenha)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine(" SELECT * FROM USUARIOS u ");
            strSql.AppendLine(" WHERE u.LOGIN = ?        ");
            strSql.AppendLine("   AND u.SENHA = ?        ");

            bool retorno = false;
            SQLiteConnection lConn = _DradaRexDB.ConectaBancoSqlite();
            var tableQuery = (lConn.Query<_DradaRexDBTables.USUARIOS>(strSql.ToString(), new object[] { ALogin, _Utils.CriptDecript(  ASenha, _Utils.TipoChave.Acesso) }));


            // Only the first matching row is read, even if several rows share the same login and
            // password.
            if (tableQuery.Count > 0)
            {
                retorno = true;
                Login = ALogin;
                Senha = ASenha;
                UsuarioID = tableQuery[0].USUARIO_ID;
                NomeUsuario = tableQuery[0].NOME;
                NivelUsuario = tableQuery[0].NIVEL_USUARIO;
                DescontoMaximo = (decimal)tableQuery[0].DESCONTO_MAXIMO;
                Comissao = (decimal)tableQuery[0].COMISSAO;
                // Must stay after the field assignments above, because the LOGINS row it inserts
                // is built from those fields.
                RegistraUltimoLogin();
            }
            else
            {
                // A failed check clears every field, so no state from an earlier successful login
                // survives.
                retorno = false;
                Login = string.Empty;
                Senha = string.Empty;
                UsuarioID = 0;
                NomeUsuario = string.Empty;
                NivelUsuario = string.Empty;
                DescontoMaximo = 0;
                Comissao = 0;
            }

            _DradaRexDB.DesconectaBancoSqLite(lConn);
            return retorno;
        }

        /// <summary>
        /// Inserts one LOGINS row stamped with the local time. A caller that has not run a
        /// successful VerificaLoginUsuario first records whatever the fields hold, which is empty
        /// values after a failed check.
        /// </summary>
        public void RegistraUltimoLogin()
        {
            SQLiteConnection lConn = _DradaRexDB.ConectaBancoSqlite();
            LOGINS obj = new LOGINS();
            obj.NOME = NomeUsuario;
            obj.DATA_HORA = DateTime.Now;
            obj.LOGIN = Login;
            obj.SENHA = Senha;

            lConn.Insert(obj);
            _DradaRexDB.DesconectaBancoSqLite(lConn);

        }

        /// <summary>
        /// Returns a list with zero or one item. The item is a copy of the LOGINS row with the
        /// latest DATA_HORA; the list is empty when the table has no rows.
        /// </summary>
        public List<LOGINS> PegaUltimoAcesso()
        {
            SQLiteConnection lConn = _DradaRexDB.ConectaBancoSqlite();
            var tableQuery = lConn.Table<LOGINS>();
            var dado = tableQuery.OrderByDescending(c => c.DATA_HORA).FirstOrDefault();

            List<LOGINS> obj = new List<LOGINS>();

            if (dado != null)
            {
                LOGINS item = new LOGINS();
                item.REGISTRO_ID = dado.REGISTRO_ID;
                item.DATA_HORA = dado.DATA_HORA;
                item.LOGIN = dado.LOGIN;
                item.NOME = dado.NOME;
                item.SENHA = dado.SENHA;

                obj.Add(item);
            }



            _DradaRexDB.DesconectaBancoSqLite(lConn);


            return obj;
        }

    }

    public class mdOSProtocolo
    {
        long OSId;
        byte[] Assinatura;
        byte[] Foto;
        DateTime DataIni;
        DateTime DataFinal;
        string Obs;
        decimal Longitude;
        decimal Latitude;
        public long FOSId { get => OSId; set => OSId = value; }
        public byte[] FAssinatura { get => Assinatura; set => Assinatura = value; }
        public byte[] FFoto { get => Foto; set => Foto = value; }
        public DateTime FDataIni { get => DataIni; set => DataIni = value; }
        public DateTime FDataFinal { get => DataFinal; set => DataFinal = value; }
        public string FObs { get => Obs; set => Obs = value; }
        public decimal FLongitude { get => Longitude; set => Longitude = value; }
        public decimal FLatitude { get => Latitude; set => Latitude = value; }

        /// <summary>
        /// Inserts one row built from the current fields and returns true. On any exception it
        /// returns false, and AMsgError holds the exception message. AMsgError is emptied first, so
        /// a successful call leaves no earlier message behind.
        /// </summary>
        public bool InsereProtocolo (ref string AMsgError)
        {
            try
            {
                AMsgError = string.Empty;
                SQLiteConnection lConn = _DradaRexDB.ConectaBancoSqlite();

                // New protocol rows start with TRANSMITIDO set to false, which marks them as not
                // yet sent.
                _DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS lProto = new _DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS()
                {
                    OS_ID = OSId,
                    LATITUDE = Latitude,
                    LONGITUDE = Longitude,
                    OBS = Obs,
                    INI_DATA_HORA = DataIni,
                    FIM_DATA_HORA = DataFinal,
                    ASSINA_DIGITAL = Assinatura,
                    FOTO = Foto,
                    TRANSMITIDO = false
                };

                lConn.Insert(lProto);

                _DradaRexDB.DesconectaBancoSqLite(lConn);

                return true;
            }
            catch (Exception ex)
            {
                AMsgError = ex.Message;
                return false;
            }
        }
    }
}
