// Stands in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the activity that holds the
// Xamarin.Forms application. The launcher shows the loaded application on the text screen.
using Android.App;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        internal Application Application { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected void LoadApplication(Application application)
        {
            Application = application;
        }
    }
}
