/*
 * Builds an info menu page: the constructor loads the XAML controls, then gives four buttons
 * translated labels and links each button to its own target page. It also sets the background
 * image, hides the info image and makes the button text bold.
 */
using System.Text;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RenteRia.Localization;

namespace RenteRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoPage : ContentPage
    {
        public InfoPage()
        {
            // Must run before SetupButtons, because the named buttons and images only exist once
            // the XAML has been loaded.
            InitializeComponent();
            SetupButtons();
        }

        private void SetupButtons()
        {
            var localization = LocalizationManager.Instance; // Singleton für Übersetzungen
            
            ButtonLicence.Text = localization.GetString("Lizenzinformationen");
            ButtonContact.Text = localization.GetString("Kontakt");
            ButtonAbout.Text = localization.GetString("Über diese App");
            ButtonSettings.Text = localization.GetString("Einstellungen");

            // Each target page is created once, when this page is built, and the same instance is
            // reused on every click.
            SetupButtonForwardTapped(ButtonLicence, new LicencePage());
            SetupButtonForwardTapped(ButtonContact, new ContactPage());
            SetupButtonForwardTapped(ButtonAbout, new AboutPage());
            SetupButtonForwardTapped(ButtonSettings, new SettingsPage());

            ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG");

            ImageInfo.IsVisible = false;
            ButtonLicence.FontAttributes = FontAttributes.Bold;
            ButtonContact.FontAttributes = FontAttributes.Bold;
            ButtonAbout.FontAttributes = FontAttributes.Bold;
            ButtonSettings.FontAttributes = FontAttributes.Bold;
        }

        private void SetupButtonForwardTapped(Button button, Page page)
        {
            button.Clicked += (sender, e) =>
            {
                // PushAsync needs a NavigationPage around this page. The returned task is not
                // awaited, so a second quick click must not push the same page again.
                if (page.Parent == null)
                {
                    Navigation.PushAsync(page);
                }
            };
        }
    }
}
