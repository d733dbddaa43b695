/*
 * Binds a list of ESTOQUE_QUANTIDADES rows to an Android list view, one row per entry, showing id
 * with description, company name and available quantity. Count, item ids and row contents all read
 * the same list by position, so the list passed to the constructor must stay in step with what the
 * view shows.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;

using MelneVan.Resources.module;
using static MelneVan.Resources.module.mdEstoqueQuantidadesFragment;

namespace MelneVan.Resources.custom_adapter
{
    class EstoqueQuantidadesFragmentCustomAdapter : BaseAdapter
    {
        Activity activity;
        /// <summary>
        /// Held by reference, not copied; Count and GetView read it on every call, so the caller
        /// owns its contents.
        /// </summary>
        List<ESTOQUE_QUANTIDADES> EstoqueQuantidade;

        public EstoqueQuantidadesFragmentCustomAdapter(Activity AActivity, List<ESTOQUE_QUANTIDADES> AEstoqueQuantidade) : base()
        {
            activity = AActivity;
            EstoqueQuantidade = AEstoqueQuantidade;
        }

        public override int Count
        {
            get
            {
                return EstoqueQuantidade.Count;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
             return null;
        }

        public override long GetItemId(int position)
        {
            // The row id is the stock account id, so list click handlers receive CONTA_EST_ID as
            // their id argument rather than the row position.
            return EstoqueQuantidade[position].CONTA_EST_ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            // Reuses a recycled row when the list offers one and inflates the layout only
            // otherwise; passing false takes the parent's layout params without attaching, which
            // the list does itself.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.estoque_fragment_item_lista_quantidade, parent, false);

            TextView txtProdutoDescricao = view.FindViewById<TextView>(Resource.Id.txtProdutoDescricao);       
            TextView txtEmpresaNome = view.FindViewById<TextView>(Resource.Id.txtEmpresaNome);                         
            TextView txtQuantidadeDisponivel = view.FindViewById<TextView>(Resource.Id.txtQuantidade);                              

            // For example, id 15 with description "Caixa" is shown as "15 - Caixa".
            txtProdutoDescricao.Text = EstoqueQuantidade[position].CONTA_EST_ID.ToString() + " - " + EstoqueQuantidade[position].DESCRICAO;
            txtEmpresaNome.Text = EstoqueQuantidade[position].EMPRESA_NOME;            
            txtQuantidadeDisponivel.Text = _Utils.FormatCasasQuantidades(EstoqueQuantidade[position].QUANTIDADE_DISPONIVEL);
           
            return view;
        }
    }
}
