/*
 * Starts the app by initialising Xamarin.Essentials and Xamarin.Forms, installing the PDF font
 * resolver once per process, and then loading the shared App.
 */
using Android.App;
using Android.OS;
using PdfSharp.Fonts;
using RenteRia.Droid.Custom;
using Xamarin.Forms.Platform.Android;

namespace RenteRia.Droid
{
    [Activity(Label = "RenteRia", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            // PDFsharp draws text only through a font resolver, and takes one per process.
            if (GlobalFontSettings.FontResolver == null) {
                GlobalFontSettings.FontResolver = new FontResolver();
            }
            // The resolver is set before this call, so it is already in place when App's code
            // runs.
            LoadApplication(new App());
        }
    }
}
