/*
 * Feeds a list of cities to an Android list view, each row showing the city name and its UF. Item
 * ids come from CIDADE_ID, so selection handlers get the city's id rather than its position.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Widget;

using MelneVan.Resources.module;

namespace MelneVan.Resources.custom_adapter
{
    public class LocCidadesCustomAdapter : BaseAdapter
    {
        Activity activity;
        /// <summary>
        /// Held by reference; Count and GetView read it live, so the caller owns its contents.
        /// </summary>
        List<_DradaRexDBTables.CIDADES> Cidades;
        public LocCidadesCustomAdapter(Activity AActivity, List<_DradaRexDBTables.CIDADES> ACidades) : base()
        {
            activity = AActivity;
            Cidades = ACidades;
        }

        public override int Count
        {
            get
            {
                return Cidades.Count;
            }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }
        public override long GetItemId(int position)
        {
            return Cidades[position].CIDADE_ID;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses a recycled row when available; both text fields are overwritten below, so
            // nothing from the row's previous city survives.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.activity_loc_cidades_item_lista, parent, false);

            TextView loc_cidade_item_lista_nome = view.FindViewById<TextView>(Resource.Id.loc_cidade_item_lista_nome);
            TextView loc_cidade_item_lista_estado = view.FindViewById<TextView>(Resource.Id.loc_cidade_item_lista_estado);            

            loc_cidade_item_lista_nome.Text = Cidades[position].NOME;
            loc_cidade_item_lista_estado.Text = Cidades[position].UF;          
            return view;
        }
    }
}
