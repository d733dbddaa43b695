/*
 * Holds one user record with login fields, contact numbers, Comissao and DescontoMaximo, plus a
 * list of per-module access entries. Each UsuariosAcessoModulos pairs a UsuarioID and PrivilegioID
 * with Privilegio and Modulo text and a Permissao flag; its UsuarioID field has the same name and
 * type as the owning user's id.
 */
using System;
using System.Collections.Generic;

namespace MelneVan.Resources.models
{
    public class Usuarios
    {
        public long UsuarioID { get; set; }
        public string Nome { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
        public string NivelUsuario { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Telefone { get; set; }
        public string Celular { get; set; }
        public decimal Comissao { get; set; }
        public decimal DescontoMaximo { get; set; }
        public List<UsuariosAcessoModulos> LstUsuariosAcessoModulos { get; set; }
    }

    public class UsuariosAcessoModulos
    {
        public long UsuarioID { get; set; }
        public long PrivilegioID { get; set; }
        public string Privilegio { get; set; }
        public string Modulo { get; set; }
        public bool Permissao { get; set; }
    }
}
