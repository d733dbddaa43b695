/*
 * Fills list rows with user records, one row for each user in the list given to the constructor.
 * GetItemId gives USUARIO_ID. GetView shows the name, user level, phone and commission, and
 * rewrites the commission text before display.
 */
using Android.App;
using Android.Net;
using Android.Views;
using Android.Widget;
using System;
using static MelneVan.Resources.module.mdVendasPagamento;

namespace MelneVan.Resources.custom_adapter
{
    public class LocUsuariosCustomAdapter : BaseAdapter
    {
        Activity activity;
        System.Collections.Generic.List<module._DradaRexDBTables.USUARIOS> Usuarios;
        public LocUsuariosCustomAdapter(Activity AActivity, System.Collections.Generic.List<module._DradaRexDBTables.USUARIOS> AUsuarios)
        {
            this.activity = AActivity;
            this.Usuarios = AUsuarios;
        }

        public override int Count
        {
            get { return this.Usuarios.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always returns null. User records are read from the caller's list by position.
            return null;
        }

        public override long GetItemId(int position)
        {
            return this.Usuarios[position].USUARIO_ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses convertView when present. All four fields are set each time.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_loc_usuarios_item, parent, false);
            TextView txtTitulo = view.FindViewById<TextView>(Resource.Id.txtTitulo);
            TextView txtNivelUsuario = view.FindViewById<TextView>(Resource.Id.txtNivelUsuario);
            TextView txtFone = view.FindViewById<TextView>(Resource.Id.txtFone);
            TextView txtComissao = view.FindViewById<TextView>(Resource.Id.txtComissao);

            txtTitulo.Text = this.Usuarios[position].NOME;
            txtNivelUsuario.Text = this.Usuarios[position].NIVEL_USUARIO;
            txtFone.Text = this.Usuarios[position].FONE;
            // Formats the commission with _Utils.FormatCasasPorcentagem and then removes every "R"
            // and "$" character from the result, so a currency prefix such as "R$" does not show.
            // An "R" anywhere else in the text is removed too.
            txtComissao.Text = _Utils.FormatCasasPorcentagem(this.Usuarios[position].COMISSAO).Replace("R", "").Replace("$", "");

            return view;
        }
    }
}
