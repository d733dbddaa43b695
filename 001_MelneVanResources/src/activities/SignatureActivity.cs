/*
 * Captures a drawn signature, stores it as a PNG in the shared image collection and returns its
 * file path to the caller. Confirm takes the bitmap from the SignatureView. SaveSignature inserts
 * a MediaStore entry and writes the image. GetRealPathFromURI turns the returned content URI back
 * into a file path for the result extra. The clear button only resets the drawing.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using System;
using System.IO;

namespace MelneVan.Resources.activities
{
    [Activity(Label = "Assinatura", Theme = "@style/Theme.TemaPrincipal")]
    public class SignatureActivity : AppCompatActivity
    {
        SignatureView _signatureView;
        Button btnLimpar, btnConfirmar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.LayoutAssinatura);

            DefineToolBar();

            _signatureView = FindViewById<SignatureView>(Resource.Id.signatureView);

            // The clear button is looked up under the ImprimirBootom id.
            btnLimpar = FindViewById<Button>(Resource.Id.ImprimirBootom);
            btnConfirmar = FindViewById<Button>(Resource.Id.btnConfirmarAssinatura);

            btnLimpar.Click += (sender, e) => _signatureView.Clear();
            btnConfirmar.Click += BtnConfirmar_Click;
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
            if (item.ItemId == Android.Resource.Id.Home)
            {
                // Home closes without SetResult, so the caller gets a cancelled result and keeps
                // any signature path it already had.
                Finish();
                return true;
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            Bitmap signatureBitmap = _signatureView.GetSignature();
            string imagePath = SaveSignature(signatureBitmap);

            // When saving failed or no path could be resolved, the screen stays open and no result
            // is set; only a failed save shows a message.
            if (!string.IsNullOrEmpty(imagePath))
            {
                // The path travels in the result intent; OSProtocoloActivity reads it under the
                // same extra key in OnActivityResult.
                Intent resultIntent = new Intent(this, typeof(OSProtocoloActivity));
                resultIntent.PutExtra(_DradaRexPutExtras.SignatureActivity.FPATH_ASSINATURA, imagePath);
                SetResult(Result.Ok, resultIntent);
                this.Finish();
            }
        }

        private string SaveSignature(Bitmap bitmap)
        {
            try
            {
                //Prepara o nome e as configurações da imagem
                ContentValues values = new ContentValues();
                // The display name is "assinatura_", then what _Utils.RetornaNumeros returns for
                // the current time's text, then ".png".
                values.Put(global::Android.Provider.MediaStore.Images.ImageColumns.DisplayName, "assinatura_" + _Utils.RetornaNumeros(DateTime.Now.ToString()) + ".png");
                values.Put(global::Android.Provider.MediaStore.Images.ImageColumns.MimeType, "image/png");
                // RelativePath exists only from Android 10 (API 29); on older versions it is left
                // out and the default location is used.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
                    values.Put(global::Android.Provider.MediaStore.Images.ImageColumns.RelativePath, global::Android.OS.Environment.DirectoryPictures);
                // Insert creates the MediaStore row and returns its content URI; the image bytes
                // are written to that URI next.
                Android.Net.Uri uri = ContentResolver.Insert(global::Android.Provider.MediaStore.Images.Media.ExternalContentUri, values);

                //Insere e salva a imagem
                using (global::System.IO.Stream outputStream = ContentResolver.OpenOutputStream(uri))
                {
                    // The using block disposes the stream before the path query, so the file is
                    // closed by the time its path is returned.
                    bitmap.Compress(Bitmap.CompressFormat.Png, 100, outputStream);
                }

                //Retorna o caminho do arquivo
                return GetRealPathFromURI(uri);
            }
            catch (System.Exception ex)
            {
                // Any exception in insert, write or query becomes a toast and a null path.
                Toast.MakeText(this, "Ocorreu um erro ao salvar a assinatura.\nError: " + ex.Message, ToastLength.Short).Show();
                return null;
            }
        }

        private string GetRealPathFromURI(Android.Net.Uri uri)
        {
            string filePath = null;
            // Only the Data column is requested; it holds the file-system path of the media item.
            string[] projection = { MediaStore.Images.ImageColumns.Data };

            using (var cursor = ContentResolver.Query(uri, projection, null, null, null))
            {
                // A null cursor or no rows leaves filePath null, which BtnConfirmar_Click treats
                // as failure.
                if (cursor != null && cursor.MoveToFirst())
                {
                    int columnIndex = cursor.GetColumnIndexOrThrow(projection[0]);
                    filePath = cursor.GetString(columnIndex);
                }
            }

            return filePath;
        }
    }
}
