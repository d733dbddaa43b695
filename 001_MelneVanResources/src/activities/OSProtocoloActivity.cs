/*
 * Collects a service-order protocol: an observation, a signature image and a photo, saved with the
 * order id, start and end times and coordinates. The order id and coordinates arrive as intent
 * string extras read once in OnCreate, which also stamps the start time. The signature comes back
 * from SignatureActivity and the photo from the system camera through OnActivityResult. Each file
 * path is held in a TextView's text, which survives recreation through the saved-state bundle.
 * Save reads both paths into byte arrays on the model and inserts it. Cancel, Back and toolbar
 * Home all go through one confirmation dialog.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.IO;
using System.Text;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Protocolo Ordem de serviço", Theme = "@style/Theme.TemaPrincipal")]
    public class OSProtocoloActivity : AppCompatActivity
    {
        private Button btnSalvarBootom, btnCancelarBootom, btnAsssinatura, btnFoto;

        private EditText txtObservacao;
        /// <summary>
        /// The signature and photo paths live only in these views' text; the save step reads them
        /// from here, not from the images.
        /// </summary>
        private TextView txtPathAssinatura, txtPathFoto;
        /// <summary>
        /// Shown only when the matching file exists, so their visibility is the on-screen sign that
        /// a file is attached.
        /// </summary>
        private ImageView imgAssinatura, imgFoto;
        /// <summary>
        /// Service-order id from the intent; 0 when the extra is missing or blank.
        /// </summary>
        private long intOSID;
        /// <summary>
        /// Kept as raw strings and only parsed to decimal on save; empty when not supplied.
        /// </summary>
        private string strLatitude, strLongitude;
        /// <summary>
        /// Moment the screen was opened, saved as the protocol's start time; the save moment
        /// becomes its end time.
        /// </summary>
        private DateTime dtIni;
        private module.mdOSProtocolo _mdOSProtocolo = new module.mdOSProtocolo();

        /// <summary>
        /// Request codes passed to StartActivityForResult so OnActivityResult can tell the camera
        /// result (1) from the signature result (0).
        /// </summary>
        private static readonly int ConstFoto = 1;
        private const int ConstAssinaturaDigital = 0;

        //--------------------------------------------------------------------------------------------

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            //Carrega os dados na tela
            SetContentView(Resource.Layout.OSProtocoloLay);

            // A missing or whitespace extra becomes "0", giving 0; any other text goes to
            // Convert.ToInt64, which throws if it is not an integer.
            intOSID = Convert.ToInt64(string.IsNullOrWhiteSpace(Intent.GetStringExtra(_DradaRexPutExtras.OSProtocoloActivity.FOSID)) ? "0" : Intent.GetStringExtra(_DradaRexPutExtras.OSProtocoloActivity.FOSID));

            strLatitude = string.IsNullOrWhiteSpace(Intent.GetStringExtra(_DradaRexPutExtras.OSProtocoloActivity.FLatitude)) ? string.Empty : Intent.GetStringExtra(_DradaRexPutExtras.OSProtocoloActivity.FLatitude);
            strLongitude = string.IsNullOrWhiteSpace(Intent.GetStringExtra(_DradaRexPutExtras.OSProtocoloActivity.FLongitude)) ? string.Empty : Intent.GetStringExtra(_DradaRexPutExtras.OSProtocoloActivity.FLongitude);

            dtIni = DateTime.Now;

            DefineToolBar();
            // Must run after SetContentView, since it looks up views and restores the saved paths
            // from savedInstanceState.
            DefineObjetos(savedInstanceState);

            RequestedOrientation = ScreenOrientation.Portrait;
        }



        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Only the two paths are saved; DefineObjetos reads them back under the same keys and
            // re-derives image visibility from them.
            outState.PutString("txtPathAssinatura", txtPathAssinatura.Text);
            outState.PutString("txtPathFoto", txtPathFoto.Text);

            //---------------------------------------
            base.OnSaveInstanceState(outState);
        }

        void DefineToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            // The toolbar's up arrow goes through the same exit confirmation as the cancel button
            // instead of closing directly.
            if(item.ItemId == Android.Resource.Id.Home)
            {
                BtnCancelarBootom_Click(new Object(), new EventArgs());
                return true;
            } else
            {
                return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // base.OnBackPressed is not called, so Back never closes the screen without the
            // confirmation dialog.
            BtnCancelarBootom_Click(new Object(), new EventArgs());
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // -1 is the value of Result.Ok, so only a confirmed signature is handled; the path
            // comes from the extra SignatureActivity puts on its result intent.
            if (((int)resultCode) == -1 && requestCode == ConstAssinaturaDigital)
            {
                txtPathAssinatura.Text = data.GetStringExtra(_DradaRexPutExtras.SignatureActivity.FPATH_ASSINATURA);

                // Existence on disk, not just a non-empty path, decides whether the signature
                // counts as attached.
                if (File.Exists(txtPathAssinatura.Text))
                {
                    imgAssinatura.Visibility = ViewStates.Visible;
                    Toast.MakeText(this, "Assinatura OK!", ToastLength.Short).Show();
                }
                else
                {
                    imgAssinatura.Visibility = ViewStates.Gone;
                    Toast.MakeText(this, "Error: Não encontramos a assinatura salva!", ToastLength.Short).Show();
                }
            }

            // The photo path was written into txtPathFoto by CreateImageFile before the camera
            // started, so here it is only checked, not read from data.
            if (requestCode == ConstFoto)
            {
                if (((int)resultCode) == -1)
                {
                    if (File.Exists(txtPathFoto.Text))
                    {
                        imgFoto.Visibility = ViewStates.Visible;
                        Toast.MakeText(this, "Foto salva com sucesso!", ToastLength.Short).Show();
                    }
                    else
                    {
                        imgFoto.Visibility = ViewStates.Gone;
                        Toast.MakeText(this, "Error: Não encontramos a foto!", ToastLength.Short).Show();
                    }
                } else if(resultCode == Result.Canceled)
                {
                    // Clearing the path means save will not read the file CreateImageFile made for
                    // this cancelled capture.
                    this.txtPathFoto.Text = string.Empty;
                    imgFoto.Visibility = ViewStates.Gone;
                }
            }
        }

        private void DefineObjetos(Bundle savedInstanceState)
        {
            //Define os campos que serão usados
            txtObservacao = FindViewById<EditText>(Resource.Id.txtObservacaoID);
            txtPathAssinatura = FindViewById<TextView>(Resource.Id.txtPathAssinaturaID);
            txtPathFoto = FindViewById<TextView>(Resource.Id.txtPathFotoID);

            // Paths are restored before the visibility checks below, so the images reappear only
            // if the files are still on disk.
            if (savedInstanceState != null)
            {
                this.txtPathAssinatura.Text = savedInstanceState.GetString("txtPathAssinatura");
                this.txtPathFoto.Text = savedInstanceState.GetString("txtPathFoto");
            }

            imgAssinatura = FindViewById<ImageView>(Resource.Id.imgAssinaturaID);
            // File.Exists returns false for an empty or null path, so on a fresh start both images
            // are hidden.
            imgAssinatura.Visibility = File.Exists(this.txtPathAssinatura.Text) ? ViewStates.Visible : ViewStates.Gone;

            imgFoto = FindViewById<ImageView>(Resource.Id.imgFotoID);
            imgFoto.Visibility = File.Exists(this.txtPathFoto.Text) ? ViewStates.Visible : ViewStates.Gone;

            btnAsssinatura = FindViewById<Button>(Resource.Id.btnAssinaturaID);
            btnAsssinatura.Click += BtnAsssinatura_Click;

            btnCancelarBootom = FindViewById<Button>(Resource.Id.btnCancelarID);
            btnCancelarBootom.Click += BtnCancelarBootom_Click;

            btnSalvarBootom = FindViewById<Button>(Resource.Id.ImprimirBootom);
            btnSalvarBootom.Click += BtnSalvarBootom_Click;

            btnFoto = FindViewById<Button>(Resource.Id.btnFotoID);
            btnFoto.Click += BtnFoto_Click;
        }

        private void BtnFoto_Click(object sender, EventArgs e)
        {
            Intent takePictureIntent = new Intent(MediaStore.ActionImageCapture);

            // Proceeds only when some app can handle the capture intent; otherwise the click does
            // nothing.
            if (takePictureIntent.ResolveActivity(PackageManager) != null)
            {
                //Cria o arquivo da foto
                Java.IO.File photoFile = null;

                // An IOException while creating the file leaves photoFile null, so the camera is
                // not started and no message is shown.
                try
                {
                    photoFile = CreateImageFile();
                }
                catch (IOException)
                {
                }

                if (photoFile != null)
                {
                    // The camera gets a content URI from the FileProvider rather than a raw file
                    // path; the authority string must match the one declared for the provider.
                    var photoURI = global::Android.Support.V4.Content.FileProvider.GetUriForFile(this,
                        PackageName + ".provider",
                        photoFile);
                    // ExtraOutput makes the camera write the image into that file, which is why
                    // OnActivityResult checks the file instead of the returned data.
                    takePictureIntent.PutExtra(MediaStore.ExtraOutput, photoURI);
                    StartActivityForResult(takePictureIntent, ConstFoto);
                }
            }
        }

        private Java.IO.File CreateImageFile()
        {
            // Cria um nome único para a imagen
            string timeStamp = String.Format("{0:yyyyMMdd_HHmmss}", DateTime.Now);
            // The prefix is JPEG_ plus the current time as yyyyMMdd_HHmmss and an underscore;
            // CreateTempFile appends its own unique characters and .jpg, so two shots in the same
            // second still get different files.
            string imageFileName = "JPEG_" + timeStamp + "_";

            //Pega o diretório correto da imagem
            var storageDir = GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);

            //Cria o arquivo       
            Java.IO.File image = Java.IO.File.CreateTempFile(imageFileName, ".jpg", storageDir);

            // Side effect: the path is stored before the camera runs, so a cancelled capture has
            // to clear it again in OnActivityResult.
            txtPathFoto.Text = image.AbsolutePath;

            return image;
        }

        private void BtnSalvarBootom_Click(object sender, EventArgs e)
        {
            // Filled by InsereProtocolo through ref when the insert fails, then shown in the
            // toast.
            string strErro = string.Empty;

            _mdOSProtocolo.FOSId = intOSID;
            _mdOSProtocolo.FDataIni = dtIni;
            _mdOSProtocolo.FDataFinal = DateTime.Now;
            _mdOSProtocolo.FObs = txtObservacao.Text;
            // Blank coordinates become 0; other text is parsed by Convert.ToDecimal using the
            // current culture's number format.
            _mdOSProtocolo.FLongitude = Convert.ToDecimal(string.IsNullOrWhiteSpace(strLongitude) ? "0" : strLongitude);
            _mdOSProtocolo.FLatitude = Convert.ToDecimal(string.IsNullOrWhiteSpace(strLatitude) ? "0" : strLatitude);
            _mdOSProtocolo.FAssinatura = _Utils.GetImageAsByteArray(txtPathAssinatura.Text);
            // Each image is read from the path held in its TextView; an empty path is passed on as
            // is.
            _mdOSProtocolo.FFoto = _Utils.GetImageAsByteArray(txtPathFoto.Text);

            // On success the caller gets Result.Ok and the screen closes; on failure it stays open
            // with the entered data so the user can retry.
            if (_mdOSProtocolo.InsereProtocolo(ref strErro))
            {
                Toast.MakeText(this, "Procotolo salvo com sucesso!", ToastLength.Short).Show();
                SetResult(Result.Ok);
                Finish();
            }
            else
            {
                Toast.MakeText(this, "Error: " + strErro, ToastLength.Short).Show();
            }
        }

        private void BtnCancelarBootom_Click(object sender, EventArgs e)
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            // Not cancelable, so the dialog closes only through one of its two buttons.
            alert.SetCancelable(false);
            alert.SetTitle("Confirmação");
            alert.SetMessage("Deseja realmente sair?");
            // The positive button, labelled Não, only dismisses the dialog and keeps the screen
            // open.
            alert.SetPositiveButton("Não", (senderAlert, args) =>
            {
                return;
            });
            // The neutral button, labelled Sim, finishes without SetResult, so the caller sees the
            // default cancelled result.
            alert.SetNeutralButton("Sim", (senderAlert, args) =>
            {
                this.Finish();
                return;
            });
            alert.Show();
        }

        private void BtnAsssinatura_Click(object sender, EventArgs e)
        {
            // The result returns to OnActivityResult under request code 0, with the saved file
            // path as an extra.
            Intent activity = new Intent(this, typeof(SignatureActivity));
            StartActivityForResult(activity, ConstAssinaturaDigital);
        }
    }
}
