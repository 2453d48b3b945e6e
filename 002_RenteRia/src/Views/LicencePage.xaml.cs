/*
 * A Xamarin.Forms page that sets a background image and fills four labels with text looked up by
 * key from the shared localization manager instance.
 */
using Xamarin.Forms;

namespace RenteRia.Views
{
    public partial class LicencePage : ContentPage
    {
        public LicencePage()
        {
            // Must run first, because it creates the XAML-named elements that the lines below
            // assign to.
            InitializeComponent();
            ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG.png");

            var lm = Localization.LocalizationManager.Instance;
            LabelLicence1.Text = lm.GetString("Lizenztext 1");
            LabelLicence2.Text = lm.GetString("Lizenztext 2");
            LabelLicence3.Text = lm.GetString("Lizenztext 3");
            LabelLicence4.Text = lm.GetString("Lizenztext 4");
        }
    }
}
