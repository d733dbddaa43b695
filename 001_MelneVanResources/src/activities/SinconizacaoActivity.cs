/*
 * Runs synchronisation for each data group through one shared mdSincronizacao instance. The groups
 * are clients, mobiles, categories, stock, users, cities, sales, payment methods and service
 * orders. Each group has an image button, a status text view passed to the sync call and its own
 * last-run time, and clicks within intMinutosSincronizar minutes of that time are ignored. Four
 * groups also have a switch that picks a total or partial run and relabels itself. The total and
 * partial buttons set those four switches to one value and then fire every group handler, under a
 * separate throttle of their own.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Database;
using Android.OS;
using Android.Support.V7.App;
using Android.Util;
using Android.Widget;
using Android.Content;
using MelneVan.Resources.module;
using Plugin.DeviceInfo;
using Android.Bluetooth;
using Android.Printing;
using Android.Provider;
using Android.Locations;
using Android.App.Job;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Timers;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Sincronização de Dados", Theme = "@style/Theme.TemaPrincipal")]
    public class SinconizacaoActivity : AppCompatActivity
    {
        Button btnSincTotal, btnSincParcial;
        ImageButton btnClientes;
        TextView txtClientes;
        Switch swClientes;

        ImageButton btnMobiles;
        TextView txtMobiles;

        ImageButton btnCategorias;
        TextView txtCategorias;
        Switch swCategorias;

        ImageButton btnEstoque;
        TextView txtEstoque;
        Switch swEstoque;

        ImageButton btnUsuarios;
        TextView txtUsuarios;
        Switch swUsuarios;

        ImageButton btnCidades;
        TextView txtCidades;

        ImageButton btnVendas;
        TextView txtVendas;

        ImageButton btnFormasPagamento;
        TextView txtFormaspagamento;
        /// <summary>
        /// Last-run time per group; these start at DateTime.MinValue, so each group's first click
        /// always runs.
        /// </summary>
        DateTime dtSincVenda, dtSincCidades, dtSincUsuarios, dtSincEstoque, dtSincCategorias, dtSincMobiles, dtSincClientes, dtSincOrdenServico, dtSincFormaPagamento,dtSincTotal;

        ImageButton btnOrdemServico;
        TextView txtOrdemServico;

        /// <summary>
        /// One instance shared by every handler, so group runs started together all go through it.
        /// </summary>
        module.mdSincronizacao _mdSincronizacao = new module.mdSincronizacao();
        
        /// <summary>
        /// Throttle window in minutes, used by every group handler and by the total and partial
        /// buttons.
        /// </summary>
        int intMinutosSincronizar = 2;
        
        //---------------------------------------------------------------------------------
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SincronizacaoLay);

            DefineToolBar();
            DefineObjetos();

            RequestedOrientation = ScreenOrientation.Portrait;
        }

        void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void DefineObjetos()
        {
            btnSincTotal = FindViewById<Button>(Resource.Id.btnSincTotal);
            btnSincTotal.Click += BtnSincTotal_Click;

            btnSincParcial = FindViewById<Button>(Resource.Id.btnSincParcial);
            btnSincParcial.Click += BtnSincParcial_Click;

            txtClientes = FindViewById<TextView>(Resource.Id.txtLayClientes);
            swClientes = FindViewById<Switch>(Resource.Id.swClientes);
            swClientes.CheckedChange += SwClientes_CheckedChange;
            btnClientes = FindViewById<ImageButton>(Resource.Id.btnClientes);
            btnClientes.Click += BtnClientes_Click;

            txtMobiles = FindViewById<TextView>(Resource.Id.txtMobiles);
            btnMobiles = FindViewById<ImageButton>(Resource.Id.btnMobiles);
            btnMobiles.Click += BtnMobiles_Click;

            txtCategorias = FindViewById<TextView>(Resource.Id.txtLayCategorias);
            swCategorias = FindViewById<Switch>(Resource.Id.swCategorias);
            swCategorias.CheckedChange += SwCategorias_CheckedChange;
            btnCategorias = FindViewById<ImageButton>(Resource.Id.btnCategorias);
            btnCategorias.Click += BtnCategorias_Click;

            txtEstoque = FindViewById<TextView>(Resource.Id.txtLayEstoque);
            swEstoque = FindViewById<Switch>(Resource.Id.swEstoque);
            swEstoque.CheckedChange += SwEstoque_CheckedChange;
            btnEstoque = FindViewById<ImageButton>(Resource.Id.btnEstoque);
            btnEstoque.Click += BtnEstoque_Click;

            txtUsuarios = FindViewById<TextView>(Resource.Id.txtLayUsuarios);
            swUsuarios = FindViewById<Switch>(Resource.Id.swUsuarios);
            swUsuarios.CheckedChange += SwUsuarios_CheckedChange;
            btnUsuarios = FindViewById<ImageButton>(Resource.Id.btnUsuarios);
            btnUsuarios.Click += BtnUsuarios_Click;

            txtCidades = FindViewById<TextView>(Resource.Id.txtCidades);
            btnCidades = FindViewById<ImageButton>(Resource.Id.btnCidades);
            btnCidades.Click += BtnCidades_Click;

            // The sales status view is looked up under the txtMobiles2 id.
            txtVendas = FindViewById<TextView>(Resource.Id.txtMobiles2);
            btnVendas = FindViewById<ImageButton>(Resource.Id.btnVendas);
            btnVendas.Click += BtnVendas_Click;

            txtFormaspagamento = FindViewById<TextView>(Resource.Id.txtLayFPagamento);
            btnFormasPagamento = FindViewById<ImageButton>(Resource.Id.btnFormasPagamento);
            btnFormasPagamento.Click += BtnFormasPagamento_Click;

            txtOrdemServico = FindViewById<TextView>(Resource.Id.txtLayOrdemServico);
            btnOrdemServico = FindViewById<ImageButton>(Resource.Id.btnOrdemServico);
            btnOrdemServico.Click += BtnOrdemServico_Click;
        }

        private async void BtnOrdemServico_Click(object sender, EventArgs e)
        {
            // Example with the 2-minute window: after a run at 10:00, a click at 10:01 tests 10:02
            // < 10:01, which is false, so it is ignored; clicks from just after 10:02 run again.
            if (dtSincOrdenServico.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                // The time is stamped before awaiting, so taps during a long run are blocked too,
                // and a run that throws still counts as done.
                dtSincOrdenServico = DateTime.Now;
                await _mdSincronizacao.SincronizaOrdemServico(this, txtOrdemServico);
                // The two service-order steps run one after the other and report into the same
                // status view.
                await _mdSincronizacao.SincronizaOrdemServicoProcolo(this, txtOrdemServico, 0);
            }
        }

        private async void BtnFormasPagamento_Click(object sender, EventArgs e)
        {
            if (dtSincFormaPagamento.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                dtSincFormaPagamento = DateTime.Now;
                await _mdSincronizacao.SincronizaFormasPagamento(this, txtFormaspagamento);
            }
        }

        private void BtnSincParcial_Click(object sender, EventArgs e)
        {
           SincronizaTotalParcial(false);
        }

        private void BtnSincTotal_Click(object sender, EventArgs e)
        {
           SincronizaTotalParcial(true);
        }

        /// <summary>
        /// Shared by the total (true) and partial (false) buttons; the flag reaches only the four
        /// groups that have a switch.
        /// </summary>
        private void SincronizaTotalParcial (bool ASincTotal)
        {
            if (dtSincTotal.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                dtSincTotal = DateTime.Now;
                // Setting a switch fires its CheckedChange handler, so labels update before the
                // handlers below read Checked.
                swUsuarios.Checked = ASincTotal;
                swEstoque.Checked = ASincTotal;
                swClientes.Checked = ASincTotal;
                swCategorias.Checked = ASincTotal;

                // The handlers are async void and not awaited, so each runs until its first await
                // and the next one starts, and the groups proceed interleaved rather than in
                // sequence. A group whose own window has not elapsed is still skipped.
                BtnCategorias_Click(new Object(), new EventArgs());
                BtnClientes_Click(new Object(), new EventArgs());
                BtnCidades_Click(new Object(), new EventArgs());
                BtnMobiles_Click(new Object(), new EventArgs());
                BtnEstoque_Click(new Object(), new EventArgs());
                BtnVendas_Click(new Object(), new EventArgs());
                BtnUsuarios_Click(new Object(), new EventArgs());
                BtnFormasPagamento_Click(new Object(), new EventArgs());
                BtnOrdemServico_Click(new Object(), new EventArgs());
            }
        }

        //Ações do botão voltar do componente de tela
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                // Leaving through Home always reports Result.Ok to the caller.
                SetResult(Result.Ok);
                Finish();
                return true;
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }
        }  

        /// <summary>
        /// The four switch handlers only relabel their switch; the run type is read from Checked
        /// when the group button is pressed.
        /// </summary>
        private void SwUsuarios_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                swUsuarios.Text = "Sincronização total";
            }
            else
            {
                swUsuarios.Text = "Sincronização parcial";
            }
        }

        private void SwEstoque_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                swEstoque.Text = "Sincronização total";
            }
            else
            {
                swEstoque.Text = "Sincronização parcial";
            }
        }

        private void SwClientes_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                swClientes.Text = "Sincronização total";
            }
            else
            {
                swClientes.Text = "Sincronização parcial";
            }
        }

        private void SwCategorias_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                swCategorias.Text = "Sincronização total";
            }
            else
            {
                swCategorias.Text = "Sincronização parcial";
            }
        }

        private async void BtnClientes_Click(object sender, EventArgs e)
        {
            if (dtSincClientes.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                dtSincClientes = DateTime.Now;
                // Checked selects TipoSincronizacao.Total, unchecked selects Parcial.
                await _mdSincronizacao.SincronizaClientes(swClientes.Checked ? module.mdSincronizacao.TipoSincronizacao.Total : module.mdSincronizacao.TipoSincronizacao.Parcial, this, txtClientes);
            }
        }

        private async void BtnMobiles_Click(object sender, EventArgs e)
        {
            if (dtSincMobiles.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                dtSincMobiles = DateTime.Now;
                await _mdSincronizacao.SincronizaMobiles(this, txtMobiles);
            }
        }

        private async void BtnCategorias_Click(object sender, EventArgs e)
        {
            if (dtSincCategorias.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                dtSincCategorias = DateTime.Now;
                await _mdSincronizacao.SincronizaEstoqueCategorias(swCategorias.Checked ? module.mdSincronizacao.TipoSincronizacao.Total : module.mdSincronizacao.TipoSincronizacao.Parcial, this, txtCategorias);
            }
        }

        private async void BtnEstoque_Click(object sender, EventArgs e)
        {
            if (dtSincEstoque.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                dtSincEstoque = DateTime.Now;

                // With the global FUsarNFRemessa setting, stock goes through the outbound-invoice
                // and remittance-invoice steps and the switch is ignored; otherwise the switch
                // picks total or partial.
                if (_PropriedadesGlobais.ConfigMobile.FUsarNFRemessa)
                {
                    await _mdSincronizacao.SincronizaNotaFiscalSaida(this, txtEstoque);
                    await _mdSincronizacao.SincronizaEstoqueNotaFiscalRemessa(this, txtEstoque);
                }
                else
                {
                    await _mdSincronizacao.SincronizaEstoque(swEstoque.Checked ? module.mdSincronizacao.TipoSincronizacao.Total : module.mdSincronizacao.TipoSincronizacao.Parcial, this, txtEstoque, 0);
                }
            }
        }

        private async void BtnUsuarios_Click(object sender, EventArgs e)
        {
            if (dtSincUsuarios.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                dtSincUsuarios = DateTime.Now;
                await _mdSincronizacao.SincronizaUsuarios(swUsuarios.Checked ? module.mdSincronizacao.TipoSincronizacao.Total : module.mdSincronizacao.TipoSincronizacao.Parcial, this, txtUsuarios);
            }
        }

        private async void BtnCidades_Click(object sender, EventArgs e)
        {
            if (dtSincCidades.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                dtSincCidades = DateTime.Now;
                await _mdSincronizacao.SincronizaCidades(this, txtCidades);
            }
        }

        private async void BtnVendas_Click(object sender, EventArgs e)
        {
            if (dtSincVenda.AddMinutes(intMinutosSincronizar) < DateTime.Now)
            {
                dtSincVenda = DateTime.Now;
                // The sales step runs first, then the NFCe information step, both reporting into
                // the same status view.
                await _mdSincronizacao.SincronizaVendas(this, txtVendas, 0, 0);
                await _mdSincronizacao.SincronizaVendasInformacoesNFCe(this, txtVendas, 0);
            }
        }
    }
}
