/*
 * Fills list rows with customer records, one row for each entry in the list given to the
 * constructor. The list view asks Count for how many rows there are, GetItemId for each row's
 * customer key and GetView for the filled row layout, which is reused when a recycled row is
 * passed in. Every field is set on each call, including whether the trade name shows, so a reused
 * row never keeps values from the customer it showed before.
 */
using Android.App;
using Android.Net;
using Android.Views;
using Android.Widget;
using static MelneVan.Resources.module.mdVendasPagamento;

namespace MelneVan.Resources.custom_adapter
{
    public class LocClientesCustomAdapter : BaseAdapter
    {
        Activity activity;
        System.Collections.Generic.List<module._DradaRexDBTables.CLIENTES> Clientes;
        /// <summary>
        /// Keeps a reference to the caller's list rather than a copy, so Count and GetView always
        /// read that list as it is now.
        /// </summary>
        public LocClientesCustomAdapter(Activity AActivity, System.Collections.Generic.List<module._DradaRexDBTables.CLIENTES> AClientes)
        {
            this.activity = AActivity;
            this.Clientes = AClientes;
        }

        public override int Count
        {
            get { return this.Clientes.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always returns null. A caller that needs the record must index its own list by
            // position, or match on the id from GetItemId.
            return null;
        }

        public override long GetItemId(int position)
        {
            // The row id is the customer key, so list click handlers that receive an id get
            // CLIENTE_ID directly.
            return this.Clientes[position].CLIENTE_ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_loc_cliente_item, parent, false);
            TextView txtTitulo = view.FindViewById<TextView>(Resource.Id.txtTitulo);
            TextView txtFantasiaNome = view.FindViewById<TextView>(Resource.Id.txtFantasiaNome);
            TextView txtCNPJCPF = view.FindViewById<TextView>(Resource.Id.txtCNPJCPF);
            TextView txtFone = view.FindViewById<TextView>(Resource.Id.txtFone);
            TextView txtCidade = view.FindViewById<TextView>(Resource.Id.txtCidade);

            txtTitulo.Text = this.Clientes[position].NOME_RAZAO;
            // Shows the CNPJ when _Utils.ValidaCNPJ accepts it, or else the CPF when
            // _Utils.ValidaCPF accepts that, or else nothing. A customer with both valid shows
            // only the CNPJ.
            txtCNPJCPF.Text = _Utils.ValidaCNPJ(this.Clientes[position].CNPJ) ? this.Clientes[position].CNPJ : _Utils.ValidaCPF(this.Clientes[position].CPF) ? this.Clientes[position].CPF : string.Empty;
            txtFone.Text = this.Clientes[position].FONE;
            txtCidade.Text = this.Clientes[position].CIDADE + " - " + this.Clientes[position].CIDADE_UF;
            txtFantasiaNome.Text = this.Clientes[position].FANTASIA;
            // A blank or whitespace-only trade name collapses its line, so the row takes no space
            // for it.
            txtFantasiaNome.Visibility = (string.IsNullOrWhiteSpace(this.Clientes[position].FANTASIA) ? ViewStates.Gone : ViewStates.Visible);

            return view;
        }
    }
}
