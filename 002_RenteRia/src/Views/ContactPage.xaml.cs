/*
 * Sets up a contact screen once its XAML controls exist. It loads background and header images
 * from bundled files and colors the heading from an application resource and the other labels
 * black. It then fills the heading, company, address, phone and mail labels with localized text.
 */
using RenteRia.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RenteRia.Views
{
	public partial class ContactPage : ContentPage
	{
		public ContactPage()
		{
			// Must run first, since the named images and labels used below are created here.
			InitializeComponent();
			var lm = LocalizationManager.Instance;
			ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG");
			ImageHeader.Source = ImageSource.FromFile("ic_telvidex_contact");

			// Construction fails if this key is missing from the application resources or does not
			// hold a Color.
			LabelHeading.TextColor = (Color)Xamarin.Forms.Application.Current.Resources["PrimaryOrangeTELVIDEX"];
			LabelAppName.TextColor = Color.Black;
			LabelCopyright.TextColor = Color.Black;
			LabelFirmaName.TextColor = Color.Black;
			LabelFirmaOrt.TextColor = Color.Black;
			LabelFirmaStrasse.TextColor = Color.Black;
			LabelMail.TextColor = Color.Black;
			LabelPhone.TextColor = Color.Black;

			// Texts are read only once, at construction, so a later language change does not reach
			// this page.
			LabelHeading.Text = lm.GetString("Kontakt TELVIDEX Heading");
			LabelFirmaName.Text = lm.GetString("Kontakt TELVIDEX Name");
			LabelFirmaStrasse.Text = lm.GetString("Kontakt TELVIDEX Strasse");
			LabelFirmaOrt.Text = lm.GetString("Kontakt TELVIDEX Ort");
			LabelPhone.Text = lm.GetString("Kontakt TELVIDEX Telefon");
			LabelMail.Text = lm.GetString("Kontakt TELVIDEX Mail");
		}
	}
}
