using System;
using Xamarin.Forms;

namespace RenteRia.Views
{
    public partial class SplashScreen : ContentPage
    {
        public SplashScreen()
        {
            InitializeComponent();
            // SplashImage is assigned by InitializeComponent, so its source can only be set after
            // that call.
            SplashImage.Source = ImageSource.FromFile("splash_telvidex.jpg");
        }

        /// <summary>
        /// The cast throws InvalidCastException if Application.Current is not an App, and the
        /// splash page stays shown.
        /// </summary>
        void SplashTapped(object sender, EventArgs e)
        {
            // Go to the main page
            ((App)Application.Current).StartWithMainPage();
        }
    }
}
