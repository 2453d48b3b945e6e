/*
 * Fills the water-jet characteristics tab from the shared WJCalcModel, with pressure, orifice
 * diameter and orifice count as inputs, computed jet values for one orifice and for all orifices,
 * and a pump suggestion. The constructor localizes the captions once, while TabAppearing
 * recalculates the model and refreshes only the value labels, so values edited on other pages
 * appear when the tab is shown again. Each input row and the chart row open a page created by the
 * lambda given for that button.
 */
using RenteRia.Localization;
using RenteRia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RenteRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FirstTab : BaseTab
    {
        public FirstTab()
        {
            // InitializeComponent creates the named controls used by every later step, so it has
            // to run first.
            InitializeComponent();
            UpdateColors();
            UpdateTitleLabels();
            TabAppearing();
            SetupButtons();
        }

        /// <summary>
        /// Called by MainPage when this tab is brought to view.
        /// </summary>
        public override void TabAppearing()
        {
            // Recalculating first makes the jetChar_ strings read below match the current inputs.
            WJCalcModel.Instance.UpdateAllCalculations();
            UpdateValueLabels();
        }

        private void UpdateTitleLabels()
        {
            LocalizationManager lm = LocalizationManager.Instance;
            WJCalcModel m = WJCalcModel.Instance;

            // The German captions are lookup keys for the localization manager.
            Title = lm.GetString("Kenndaten Wasserstrahl");
            ToolbarItemPdfExport.Text = lm.GetString("PDF-Export");

            SectionTitleInputData.Text = lm.GetString("Eingabedaten");
            SectionTitleOutputData.Text = lm.GetString("Ausgabedaten");
            SectionTitlePump.Text = lm.GetString("Kenndaten Pumpe");

            // Input captions use the model value's own descriptionText as key, so they follow the
            // model instead of a fixed text here.
            labelPressure.Text = lm.GetString(m.pres_JetChar.descriptionText);
            labelOrificeDiameter.Text = lm.GetString(m.orfDia_JetChar.descriptionText);
            labelNumOrifices.Text = lm.GetString(m.numOrf_JetChar.descriptionText);

            labelJetVelocity.Text = lm.GetString("Strahlgeschwindigkeit");
            labelCompressibility.Text = lm.GetString("Kompressibilität");
            labelFlowRate.Text = lm.GetString("Durchflussmenge (eine Düse)");
            labelReqPower.Text = lm.GetString("Erforderliche Leistung (eine Düse)");
            labelDoubleStroke.Text = lm.GetString("Doppelhubzahl (eine Düse)");

            labelPumpName.Text = lm.GetString("Empfohlene Pumpe");
            labelPumpMaxPressure.Text = lm.GetString("Betriebsdruck, max.");
            labelPumpMaxPower.Text = lm.GetString("Leistung, max.");
            labelPumpMaxFlowRate.Text = lm.GetString("Fördermenge, max.");
            labelPumpMaxNumOrifices.Text = lm.GetString("Anzahl Düsen, max.");

            labelJetChart.Text = lm.GetString("Wasserstrahl-Diagramm");
        }

        private void UpdateValueLabels()
        {
            LocalizationManager lm = LocalizationManager.Instance;
            WJCalcModel m = WJCalcModel.Instance;

            // Input values are formatted in the chosen unit system together with their unit; the
            // output strings below arrive already formatted from the model.
            labelPressureValue.Text = m.pres_JetChar.DisplayedValueString;
            labelOrificeDiameterValue.Text = m.orfDia_JetChar.DisplayedValueString;
            labelNumOrificesValue.Text = m.numOrf_JetChar.DisplayedValueString;

            labelJetVelocityValue.Text = m.jetChar_jetVelocity();
            labelCompressibilityValue.Text = m.jetChar_compressibility();
            labelFlowRateValue.Text = m.jetChar_flowRate();
            labelReqPowerValue.Text = m.jetChar_reqPower();
            labelDoubleStrokeValue.Text = m.jetChar_doubleStroke();

            // These labels carry the number of orifices, so they change with the input.
            string numOrfAsString = m.jetChar_numOrf();
            // Each localized template receives the orifice count as its {0} argument, so the
            // template text has to contain that placeholder.
            labelFlowRate2.Text = string.Format(lm.GetString("Durchflussmenge Template"), numOrfAsString);
            labelReqPower2.Text = string.Format(lm.GetString("Erforderliche Leistung Template"), numOrfAsString);
            labelDoubleStroke2.Text = string.Format(lm.GetString("Doppelhubzahl Template"), numOrfAsString);
            labelFlowRate2Value.Text = m.jetChar_flowRate2();
            labelReqPower2Value.Text = m.jetChar_reqPower2();
            labelDoubleStroke2Value.Text = m.jetChar_doubleStroke2();

            labelPumpNameValue.Text = m.jetChar_pumpName();
            labelPumpMaxPressureValue.Text = m.jetChar_pumpMaxOpPres();
            labelPumpMaxPowerValue.Text = m.jetChar_pumpMaxPow();
            labelPumpMaxFlowRateValue.Text = m.jetChar_pumpMaxFR();
            labelPumpMaxNumOrificesValue.Text = m.jetChar_pumpMaxNumOrf();
        }

        private void UpdateColors()
        {
            // The background image is removed and a flat grey page color is used instead, with the
            // section titles centered.
            ImageBackground.Source = null;
            SectionTitleInputData.HorizontalTextAlignment = TextAlignment.Center;
            SectionTitleOutputData.HorizontalTextAlignment = TextAlignment.Center;
            SectionTitlePump.HorizontalTextAlignment = TextAlignment.Center;

            BackgroundColor = Color.FromHex("#D5D5D5");
        }

        private void SetupButtons()
        {
            WJCalcModel m = WJCalcModel.Instance;

            // The ref argument hands the model field itself to the page, and the lambdas capture
            // m, the model instance current when the tab was built; the page object is only
            // created inside the lambda.
            SetupButtonForwardTapped(buttonPressure, () => new EditValuePage(ref m.pres_JetChar));
            SetupButtonForwardTapped(buttonOrificeDiameter, () => new EditValuePage(ref m.orfDia_JetChar));
            SetupButtonForwardTapped(buttonNumOrifices, () => new EditValuePage(ref m.numOrf_JetChar));
            SetupButtonForwardTapped(buttonJetChart, () => new JetChartPage());
        }
    }
}
