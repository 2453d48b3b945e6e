/*
 * Shows the cutting-speed tab, with material, thickness, focus diameter, abrasive data and cut
 * quality as inputs, and predicted cutting speeds for five fixed quality levels plus the chosen
 * quality. The material comes from WJMaterialManager's selection, while the other inputs and all
 * speeds come from the shared WJCalcModel. As on the other tabs, captions are set once in the
 * constructor, and TabAppearing recalculates the model before refreshing the values.
 */
using RenteRia.Localization;
using RenteRia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RenteRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SecondTab : BaseTab
    {
        public SecondTab()
        {
            // InitializeComponent creates the named controls, so it runs before the other setup
            // steps.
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
            // The spPred_ speeds read below only match the current inputs after this
            // recalculation.
            WJCalcModel.Instance.UpdateAllCalculations();
            UpdateValueLabels();
        }

        private void UpdateTitleLabels()
        {
            LocalizationManager lm = LocalizationManager.Instance;
            WJCalcModel m = WJCalcModel.Instance;

            // The German captions are lookup keys for the localization manager.
            Title = lm.GetString("Schnittgeschwindigkeit");
            ToolbarItemPdfExport.Text = lm.GetString("PDF-Export");

            SectionTitleInputData.Text = lm.GetString("Eingabedaten");
            SectionTitleOutputData.Text = lm.GetString("Ausgabedaten");

            labelMaterial.Text = lm.GetString("Material");
            // Input captions are keyed by each model value's descriptionText.
            labelThickness.Text = lm.GetString(m.thick_SpPred.descriptionText);
            labelFocusDiameter.Text = lm.GetString(m.focdia_SpPred.descriptionText);
            labelAbrasive.Text = lm.GetString("Abrasivmittel");
            labelAbrasiveSize.Text = lm.GetString(m.abrsize_SpPred.descriptionText);
            labelAbrasiveShape.Text = lm.GetString(m.abrshape_SpPred.descriptionText);
            labelAbrasiveRate.Text = lm.GetString(m.abrrate_SpPred.descriptionText);
            labelCutQuality.Text = lm.GetString(m.cutQuality.descriptionText);

            labelSpeedQ5.Text = lm.GetString("Extra fein (Q=5)");
            labelSpeedQ4.Text = lm.GetString("Fein (Q=4)");
            labelSpeedQ3.Text = lm.GetString("Mittel (Q=3)");
            labelSpeedQ2.Text = lm.GetString("Grob (Q=2)");
            labelSpeedQ1.Text = lm.GetString("Rau (Q=1)");
        }

        private void UpdateValueLabels()
        {
            LocalizationManager lm = LocalizationManager.Instance;
            WJCalcModel m = WJCalcModel.Instance;

            WJMaterial material = WJMaterialManager.Instance.selectedMaterial;
            // A default material shows its localized name and an own material shows its name as
            // typed; "---" is shown when nothing is selected.
            labelMaterialValue.Text = material != null ? material.GetLocalizedMaterialName() : "---";
            labelThicknessValue.Text = m.thick_SpPred.DisplayedValueString;
            labelFocusDiameterValue.Text = m.focdia_SpPred.DisplayedValueString;
            // Garnet is the only abrasive, so this row has no selection page.
            labelAbrasiveValue.Text = lm.GetString("Granat");
            labelAbrasiveSizeValue.Text = m.abrsize_SpPred.DisplayedValueString;
            labelAbrasiveShapeValue.Text = m.abrshape_SpPred.DisplayedValueString;
            labelAbrasiveRateValue.Text = m.abrrate_SpPred.DisplayedValueString;
            labelCutQualityValue.Text = m.cutQuality.DisplayedValueString;

            labelSpeedQ5Value.Text = m.spPred_velq5();
            labelSpeedQ4Value.Text = m.spPred_velq4();
            labelSpeedQ3Value.Text = m.spPred_velq3();
            labelSpeedQ2Value.Text = m.spPred_velq2();
            labelSpeedQ1Value.Text = m.spPred_velq1();

            // This label carries the chosen quality, so it changes with the input.
            labelSpeedCustom.Text = string.Format(lm.GetString("Custom Template"), m.cutQuality);
            labelSpeedCustomValue.Text = m.spPred_velCustom();
        }

        private void UpdateColors()
        {
            // The background image is removed in favor of a flat grey page color, and the section
            // titles are centered.
            ImageBackground.Source = null;
            SectionTitleInputData.HorizontalTextAlignment = TextAlignment.Center;
            SectionTitleOutputData.HorizontalTextAlignment = TextAlignment.Center;

            BackgroundColor = Color.FromHex("#D5D5D5");
        }

        private void SetupButtons()
        {
            WJCalcModel m = WJCalcModel.Instance;

            // The material row opens its page without an argument. Abrasive size and shape go to
            // ValueSelectionPage, and the numeric rows hand their model field by ref to
            // EditValuePage.
            SetupButtonForwardTapped(buttonMaterial, () => new MaterialSelectionPage());
            SetupButtonForwardTapped(buttonThickness, () => new EditValuePage(ref m.thick_SpPred));
            SetupButtonForwardTapped(buttonFocusDiameter, () => new EditValuePage(ref m.focdia_SpPred));
            SetupButtonForwardTapped(buttonAbrasiveSize, () => new ValueSelectionPage(ref m.abrsize_SpPred));
            SetupButtonForwardTapped(buttonAbrasiveShape, () => new ValueSelectionPage(ref m.abrshape_SpPred));
            SetupButtonForwardTapped(buttonAbrasiveRate, () => new EditValuePage(ref m.abrrate_SpPred));
            SetupButtonForwardTapped(buttonCutQuality, () => new EditValuePage(ref m.cutQuality));
        }
    }
}
