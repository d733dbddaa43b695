/*
 * Binds FORMAS_PAGAMENTO rows to card_formas_pagamento_venda cards showing the description and an
 * icon chosen from the fiscal description. Taps are passed on as ItemClick with the row position.
 * The icon choice is an exact string match on DESCRICAO_FISCAL, with a general icon for everything
 * else.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Support.V7.Widget;
using Android.Graphics.Drawables;

using MelneVan.Resources.viewholder;
using static MelneVan.Resources.module._DradaRexDBTables;

namespace MelneVan.Resources.custom_adapter
{
    public class VendasPagamentoFormasPagamentoRecycleViewCustomAdapter : RecyclerView.Adapter
    {
        public event EventHandler<int> ItemClick;
        /// <summary>
        /// The adapter keeps a reference to the caller's list; ItemCount reads its current size.
        /// </summary>
        private List<FORMAS_PAGAMENTO> tblFormasPagamento;

        public VendasPagamentoFormasPagamentoRecycleViewCustomAdapter(List<FORMAS_PAGAMENTO> AtblFormasPagamento) : base()
        {
            tblFormasPagamento = AtblFormasPagamento;
        }

        public override int ItemCount
        {
            get { return tblFormasPagamento.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_formas_pagamento_venda, parent, false);

            // The holder receives OnClick and reports the tapped position through it.
            VendasPagamentoFormasPagamentoRecycleViewHolder vh = new VendasPagamentoFormasPagamentoRecycleViewHolder(itemView, OnClick);
            return vh;
        }

        public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            VendasPagamentoFormasPagamentoRecycleViewHolder vh = holder as VendasPagamentoFormasPagamentoRecycleViewHolder;

            //Converte FORMA PGTO em int do Drawable
            var intDrawable = 0;
            // The match is exact, including the numeric prefix, accents and letter case. Example:
            // "01-Dinheiro" gets the cash icon, while "01-dinheiro" falls through to
            // formpgto_geral.
            switch (tblFormasPagamento[position].DESCRICAO_FISCAL)
            {
                case "01-Dinheiro":
                    intDrawable = Resource.Drawable.formpgto_dinheiro;
                    break;
                case "02-Cheque":
                    intDrawable = Resource.Drawable.formpgto_cheque;
                    break;
                case "03-Cartão de Crédito":
                    intDrawable = Resource.Drawable.formpgto_cardcredito;
                    break;
                // The food, meal and gift voucher types all use the same formpgto_valealimentacao
                // icon.
                case "10-Vale Alimentação":
                    intDrawable = Resource.Drawable.formpgto_valealimentacao;
                    break;
                case "11-Vale Refeição":
                    intDrawable = Resource.Drawable.formpgto_valealimentacao;
                    break;
                case "12-Vale Presente":
                    intDrawable = Resource.Drawable.formpgto_valealimentacao;
                    break;
                case "15-Boleto Bancário":
                    intDrawable = Resource.Drawable.formpgto_boleto;
                    break;
                // Bank deposit and bank transfer/digital wallet share formpgto_transfbanco.
                case "16-Depósito Bancário":
                    intDrawable = Resource.Drawable.formpgto_transfbanco;
                    break;
                case "17-Pagamento Instantâneo (PIX)":
                    intDrawable = Resource.Drawable.formpgto_pix;
                    break;
                case "18-Transferência bancária, Carteira Digital":
                    intDrawable = Resource.Drawable.formpgto_transfbanco;
                    break;
                // Any fiscal description not listed above, including new ones, shows the general
                // payment icon.
                default:
                    intDrawable = Resource.Drawable.formpgto_geral;
                    break;
            }

            //Preenche controles
            vh.txtPgto.Text = tblFormasPagamento[position].DESCRICAO;
            // The card text comes from DESCRICAO, not from the fiscal description used to pick the
            // icon.
            vh.imgPgto.SetImageResource(intDrawable);
        }

        /// <summary>
        /// Raises ItemClick only when someone has subscribed.
        /// </summary>
        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
