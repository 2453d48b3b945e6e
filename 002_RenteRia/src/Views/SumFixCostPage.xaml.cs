/*
 * Shows four hourly fixed-cost components, each with a localized caption and a value string read
 * from the shared WJCalcModel singleton, filled once when the constructor runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RenteRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SumFixCostPage : ContentPage
    {
        public SumFixCostPage()
        {
            // This must run first because the update methods below write to named controls that
            // are created from the XAML here.
            InitializeComponent();
            UpdateColors();
            UpdateTitleLabels();
            UpdateValueLabels();
        }

        private void UpdateTitleLabels()
        {
            Localization.LocalizationManager lm = Localization.LocalizationManager.Instance;

            // The German caption text is passed as the lookup key for the localized string.
            SectionTitleInputData.Text = lm.GetString("Fixkosten pro Stunde");

            labelPersonalFixed.Text = lm.GetString("Personal, fix");
            labelArbeitsflaeche.Text = lm.GetString("Arbeitsfläche");
            labelAbschreibung.Text = lm.GetString("Abschreibung");
            labelZinsen.Text = lm.GetString("Zinsen");
        }

        private void UpdateValueLabels()
        {
            Models.WJCalcModel m = Models.WJCalcModel.Instance;

            // The model methods return strings that are assigned directly as label text.
            labelPersonalFixedValue.Text = m.costCalc_persFixCost();
            labelArbeitsflaecheValue.Text = m.costCalc_spaceCost();
            labelAbschreibungValue.Text = m.costCalc_writeDownCost();
            labelZinsenValue.Text = m.costCalc_interestCost();
        }

        private void UpdateColors()
        {
            // Clearing the image source leaves the flat gray page background visible.
            ImageBackground.Source = null;
            SectionTitleInputData.HorizontalTextAlignment = TextAlignment.Center;

            BackgroundColor = Color.FromHex("#D5D5D5");
        }
    }
}
