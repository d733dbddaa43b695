/*
 * Fills list rows with service orders, one row for each entry in the list given to the
 * constructor. GetItemId gives the order key, and GetView builds the row from the order and its
 * customer. Phone and problem/service sections are hidden when they hold no data, and each
 * container's visibility comes from the text views inside it. Visibility is set on every call, so
 * a recycled row does not keep sections shown or hidden for a previous order.
 */
using Android.App;
using Android.Net;
using Android.Views;
using Android.Widget;
using MelneVan.Resources.models;
using System;
using System.Collections.Generic;
using static MelneVan.Resources.module.mdVendasPagamento;

namespace MelneVan.Resources.custom_adapter
{
    public class LocOSCustomAdapter : BaseAdapter
    {
        Activity activity;
        List<module._DradaRexDBTables.ORDEM_SERVICO> ordemServico;
        /// <summary>
        /// Stores the caller's list itself, so later changes to it show up the next time the list
        /// view rebinds.
        /// </summary>
        public LocOSCustomAdapter(Activity AActivity, List<module._DradaRexDBTables.ORDEM_SERVICO> AOrdemServio)
        {
            this.activity = AActivity;
            this.ordemServico = AOrdemServio;
        }

        public override int Count
        {
            get { return this.ordemServico.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always returns null. The order record is reached by indexing the caller's list with
            // the position.
            return null;
        }

        public override long GetItemId(int position)
        {
            return this.ordemServico[position].OS_ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // When convertView is null a new row is inflated. Otherwise the recycled row is
            // reused, which is why every field and visibility below is overwritten.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.listview_loc_ordem_servico_item, parent, false);
            TextView txtOSId = view.FindViewById<TextView>(Resource.Id.txtOSId);
            TextView txtUsuarioO = view.FindViewById<TextView>(Resource.Id.txtUsuario);
            TextView txtDataEntrada = view.FindViewById<TextView>(Resource.Id.txtDataEntrada);
            TextView txtTecnico = view.FindViewById<TextView>(Resource.Id.txtTecnico);
            TextView txtUltimoStatus = view.FindViewById<TextView>(Resource.Id.txtUltimoStatus);
            TextView txtCLienteNome = view.FindViewById<TextView>(Resource.Id.txtClienteNomeRazao);
            TextView txtCLienteCel = view.FindViewById<TextView>(Resource.Id.txtCLienteCel);
            TextView txtCLienteTel = view.FindViewById<TextView>(Resource.Id.txtCLienteTel);
            TextView txtCLienteEnd = view.FindViewById<TextView>(Resource.Id.txtCLienteEnd);
            TextView txtProblemaRelado = view.FindViewById<TextView>(Resource.Id.txtProblemaRelado);
            TextView txtServioRealizado = view.FindViewById<TextView>(Resource.Id.txtServioRealizado);
            LinearLayout llFoneEMail = view.FindViewById<LinearLayout>(Resource.Id.llFoneEMail);
            LinearLayout llServicoRealizado = view.FindViewById<LinearLayout>(Resource.Id.llServicoRealizado);
            LinearLayout llProblemaServico = view.FindViewById<LinearLayout>(Resource.Id.llProblemaServico);

            // Pads the order number to six digits, so 42 shows as "000042".
            txtOSId.Text = string.Format("{0:000000}", this.ordemServico[position].OS_ID);
            txtUsuarioO.Text = this.ordemServico[position].USUARIO;
            txtDataEntrada.Text = string.Format("{0:dd/MM/yyyy}", this.ordemServico[position].DATA_ENTRADA);
            txtTecnico.Text = this.ordemServico[position].TECNICO;
            txtUltimoStatus.Text = this.ordemServico[position].ULTIMO_STATUS;
            txtCLienteNome.Text = this.ordemServico[position].CLIENTE_NOME_RAZAO;
            // Builds a two-line address in the form "street, number - district", then a line
            // break, then "city-UF". Null parts become empty text when concatenated, so the
            // separators still appear.
            txtCLienteEnd.Text = this.ordemServico[position].CLIENTE_ENDERECO + ", " + ordemServico[position].CLIENTE_NUMERO
                + " - " + ordemServico[position].CLIENTE_BAIRRO + "\n" + ordemServico[position].CLIENTE_CIDADE_NOME + "-" + this.ordemServico[position].CLIENTE_CIDADE_UF;
            txtCLienteCel.Text = this.ordemServico[position].CLIENTE_CELULAR;
            // The cell number is hidden when _Utils.RetornaNumeros of it is blank or whitespace,
            // so text without any number content does not show.
            txtCLienteCel.Visibility = string.IsNullOrWhiteSpace(_Utils.RetornaNumeros(this.ordemServico[position].CLIENTE_CELULAR)) ? ViewStates.Gone : ViewStates.Visible;
            txtCLienteTel.Text = this.ordemServico[position].CLIENTE_FONE;
            txtCLienteTel.Visibility = string.IsNullOrWhiteSpace(_Utils.RetornaNumeros(this.ordemServico[position].CLIENTE_FONE)) ? ViewStates.Gone : ViewStates.Visible;
            // This is set after both phone lines, because it depends on their final visibility.
            // The container shows when at least one phone is visible and collapses when both are
            // hidden.
            llFoneEMail.Visibility = txtCLienteCel.Visibility == ViewStates.Visible || txtCLienteTel.Visibility == ViewStates.Visible ? ViewStates.Visible : ViewStates.Gone;
            // The label is always prefixed. Visibility is decided from the raw field, so an empty
            // problem does not leave just the label on screen.
            txtProblemaRelado.Text = "Problema reclamado: " + this.ordemServico[position].EQUIPAMENTO_PROBLEMA_RECLAMADO;
            txtProblemaRelado.Visibility = string.IsNullOrWhiteSpace(this.ordemServico[position].EQUIPAMENTO_PROBLEMA_RECLAMADO) ? ViewStates.Gone : ViewStates.Visible;
            // Copies the visibility of the text view so the whole section collapses with it. This
            // line must stay after the text view's visibility is set.
            llProblemaServico.Visibility = txtProblemaRelado.Visibility;
            txtServioRealizado.Text = "Serviço realizado: " + ordemServico[position].EQUIPAMENTO_SERVICO_REALIZADO;
            txtServioRealizado.Visibility = string.IsNullOrWhiteSpace(this.ordemServico[position].EQUIPAMENTO_SERVICO_REALIZADO) ? ViewStates.Gone : ViewStates.Visible;
            // Same pattern as the problem section. This line must come after the service text
            // view's visibility is set.
            llServicoRealizado.Visibility = txtServioRealizado.Visibility;

            return view;
        }
    }
}
