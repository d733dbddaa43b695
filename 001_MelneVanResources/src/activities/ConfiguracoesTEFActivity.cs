/*
 * Screen with a single switch that turns TEF use on or off. The value travels through
 * _mdConfiguracoes.FTEFAtivo: FiltraConfiguracoes loads it in OnCreate, DefineObjetos copies it
 * into the switch, and SetaDados copies the switch back before SalvaConfiguracao. A failed save
 * leaves the screen open and shows FMsgError.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;

using MelneVan.Resources.module;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Configurações TEF", Theme = "@style/Theme.TemaPrincipal")]
    public class ConfiguracoesTEFActivity : AppCompatActivity
    {
        private Switch swUsarTEF;
        private Button btnSalvar;
        private mdConfiguracoesTEF _mdConfiguracoes = new mdConfiguracoesTEF();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The content view must exist before DefineObjetos looks up the switch and the button.
            SetContentView(Resource.Layout.configtef_activity);

            //Filtra registros
            _mdConfiguracoes.FiltraConfiguracoes();

            //Define objetos
            DefineToolBar();
            DefineObjetos();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.action_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    {
                        // Going back through the up arrow returns Result.Ok without saving the
                        // switch state.
                        this.SetResult(Result.Ok);
                        Finish();
                        return true;
                    }
                case Resource.Id.action_gravar:
                    {
                        // The toolbar save item goes through the same path as the Save button.
                        btnSalvar_Click(new object(), new System.EventArgs());
                        return true;
                    }
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void DefineToolBar()
        {
            //Set Toolbar
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbarSys);

            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void DefineObjetos()
        {
            swUsarTEF = FindViewById<Switch>(Resource.Id.SwitchConfigTEF);
            // The switch starts from the filtered model value, so FiltraConfiguracoes must run
            // first.
            swUsarTEF.Checked = _mdConfiguracoes.FTEFAtivo;

            btnSalvar = FindViewById<Button>(Resource.Id.buttonConfigTEF_Salvar);
            btnSalvar.Click += btnSalvar_Click;
        }

        private void SetaDados()
        {
            // Writes the switch state into the model; SalvaConfiguracao then saves from the model.
            _mdConfiguracoes.FTEFAtivo = swUsarTEF.Checked;
        }

        private void btnSalvar_Click(object sender, System.EventArgs e)
        {
            // SetaDados has to run before the save, otherwise the value loaded in OnCreate is
            // saved instead of the switch state.
            SetaDados();

            if (_mdConfiguracoes.SalvaConfiguracao())
            {
                this.SetResult(Result.Ok);
                Finish();
            }
            else
            {
                // On failure the model's FMsgError holds the message that is shown to the user.
                Android.Widget.Toast.MakeText(this, _mdConfiguracoes.FMsgError, ToastLength.Long).Show();
            }
        }
    }
}
