/*
 * Shows an animated GIF splash, brings the local database up to date, then opens MainActivity. A
 * repeating timer, at the FTimeSplashScreen interval, checks booPodeIniciar on each tick. OnCreate
 * sets that flag when the version log check passes or AtualizaBancoDados returns true. If neither
 * succeeds, the flag stays false and the ticks never start the menu. NoHistory keeps the splash
 * out of the back stack once left.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Felipecsl.GifImageViewLibrary;
using System.Timers;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "DataSync Mobile", MainLauncher = true, Icon = "@drawable/icon", Theme = "@style/Theme.TemaPrincipal", NoHistory = true)]
    public class SplashScreenActivity : AppCompatActivity
    {
        readonly Timer timer = new Timer();
        GifImageView gifImageView;

        bool booPodeIniciar = false;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_splash_screen);

            gifImageView = FindViewById<GifImageView>(Resource.Id.gif_view);
            // The GIF is read from the app's assets into a byte array for GifImageView.
            byte[] bytes = _Utils.ConvertFileToByteArray(Assets.Open("splash_screen.gif"));
            gifImageView.SetBytes(bytes);
            gifImageView.StartAnimation();

            timer.Interval = _PropriedadesGlobais.FTimeSplashScreen; // 1000 = 1 segundo
            // The timer repeats until the database is ready, then stops once the main menu opens.
            timer.AutoReset = true;
            timer.Elapsed += Timer_Elapsed;
            timer.Start();

            // Atualiza banco de dados caso o usuário atualize
            //  a versão de dentro do aplicativo.
            if (module._DradaRexDB.VerificaLogVersaoAtualizada())
            {
                booPodeIniciar = true;
            }
            else
            {
                if(module._DradaRexDB.AtualizaBancoDados(this))
                {
                    booPodeIniciar = true;
                }
            }

            RequestedOrientation = ScreenOrientation.Portrait;
        }
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (booPodeIniciar)
            {
                // Application.Context is used because this runs on a timer thread, not the UI
                // thread.
                StartActivity(new Intent(Android.App.Application.Context, typeof(MainActivity)));
                timer.Stop();
            }
        }

        public override void OnBackPressed()
        {
            // Back closes the splash without opening the main menu.
            this.Finish();
        }
    }
}
