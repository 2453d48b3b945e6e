/*
 * Shows the cost calculator tab. Its inputs are travel, cutting speed, complexity, head count,
 * piercings, piercing time and machine hourly rate. Its outputs are effective cut travel, cost per
 * meter, piece count, piece costs, and fixed, variable and total machine cost per hour. All
 * numbers come from the shared WJCalcModel. Captions are localized once in the constructor, and
 * TabAppearing recalculates the model and rewrites the value labels each time MainPage shows the
 * tab. Every input row and the fixed-cost row open a page created by the lambda given for that
 * button.
 */
using RenteRia.Localization;
using RenteRia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RenteRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThirdTab : BaseTab
    {
        public ThirdTab()
        {
            // InitializeComponent creates the named controls, so it must run before the color,
            // caption and value steps.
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
            // Recalculating first keeps the costCalc_ strings read below in step with the current
            // inputs.
            WJCalcModel.Instance.UpdateAllCalculations();
            UpdateValueLabels();
        }

        private void UpdateTitleLabels()
        {
            LocalizationManager lm = LocalizationManager.Instance;
            WJCalcModel m = WJCalcModel.Instance;

            // The German captions are lookup keys for the localization manager.
            Title = lm.GetString("Kostenrechner");
            ToolbarItemPdfExport.Text = lm.GetString("PDF-Export");

            SectionTitleInputData.Text = lm.GetString("Eingabedaten");
            SectionTitleOutputData.Text = lm.GetString("Ausgabedaten");
            SectionTitleCostPerHour.Text = lm.GetString("Kosten pro Stunde");

            // Input captions are keyed by each model value's descriptionText.
            labelTravel.Text = lm.GetString(m.travel_CostCalc.descriptionText);
            labelCutSpeed.Text = lm.GetString(m.cutSpeed_CostCalc.descriptionText);
            labelCutComplexity.Text = lm.GetString(m.cutCom_CostCalc.descriptionText);
            labelNumHeads.Text = lm.GetString(m.numHeads_CostCalc.descriptionText);
            labelNumPiercings.Text = lm.GetString(m.numPier_CostCalc.descriptionText);
            labelPiercingTime.Text = lm.GetString(m.pierTime_CostCalc.descriptionText);
            labelMachHourlyRate.Text = lm.GetString(m.machHourlyRate_CostCalc.descriptionText);

            labelMaxCutTravel.Text = lm.GetString("Schnittweg, effektiv");
            labelCostPerMeter.Text = lm.GetString("Schnittkosten");
            labelPieces.Text = lm.GetString("Anzahl");
            labelCostPerPiece.Text = lm.GetString("Stückkosten");
            labelCostPerPieceSales.Text = lm.GetString("Stückkosten Verkauf");

            labelFixCost.Text = lm.GetString("Fixkosten pro Stunde");
            labelVarCost.Text = lm.GetString("Variable Kosten pro Stunde");
            labelTotalCost.Text = lm.GetString("Maschinenkosten");
        }

        private void UpdateValueLabels()
        {
            WJCalcModel m = WJCalcModel.Instance;

            // Each input is shown in the chosen unit system with its unit, and a "?" in a unit
            // appears as the chosen currency symbol.
            labelTravelValue.Text = m.travel_CostCalc.DisplayedValueString;
            labelCutSpeedValue.Text = m.cutSpeed_CostCalc.DisplayedValueString;
            labelCutComplexityValue.Text = m.cutCom_CostCalc.DisplayedValueString;
            labelNumHeadsValue.Text = m.numHeads_CostCalc.DisplayedValueString;
            labelNumPiercingsValue.Text = m.numPier_CostCalc.DisplayedValueString;
            labelPiercingTimeValue.Text = m.pierTime_CostCalc.DisplayedValueString;
            labelMachHourlyRateValue.Text = m.machHourlyRate_CostCalc.DisplayedValueString;

            // These outputs come as finished strings from the model, so their number format and
            // units are decided there.
            labelMaxCutTravelValue.Text = m.costCalc_maxCutTravel();
            labelCostPerMeterValue.Text = m.costCalc_costPerMeter();
            labelPiecesValue.Text = m.costCalc_pieces();
            labelCostPerPieceValue.Text = m.costCalc_costPerPiece();
            labelCostPerPieceSalesValue.Text = m.costCalc_costPerPieceVK();

            // The three per-hour cost figures fill the separate cost-per-hour section.
            labelFixCostValue.Text = m.costCalc_sumFixCost();
            labelVarCostValue.Text = m.costCalc_sumVarCost();
            labelTotalCostValue.Text = m.costCalc_totalCost();
        }

        private void UpdateColors()
        {
            // The background image is removed in favor of a flat grey page color, and all three
            // section titles are centered.
            ImageBackground.Source = null;
            SectionTitleInputData.HorizontalTextAlignment = TextAlignment.Center;
            SectionTitleOutputData.HorizontalTextAlignment = TextAlignment.Center;
            SectionTitleCostPerHour.HorizontalTextAlignment = TextAlignment.Center;

            BackgroundColor = Color.FromHex("#D5D5D5");
        }

        private void SetupButtons()
        {
            WJCalcModel m = WJCalcModel.Instance;

            // Each ref argument hands the model field itself to EditValuePage; the lambdas capture
            // m, the model instance current when the tab was built.
            SetupButtonForwardTapped(buttonTravel, () => new EditValuePage(ref m.travel_CostCalc));
            SetupButtonForwardTapped(buttonCutSpeed, () => new EditValuePage(ref m.cutSpeed_CostCalc));
            SetupButtonForwardTapped(buttonCutComplexity, () => new EditValuePage(ref m.cutCom_CostCalc));
            SetupButtonForwardTapped(buttonNumHeads, () => new EditValuePage(ref m.numHeads_CostCalc));
            SetupButtonForwardTapped(buttonNumPiercings, () => new EditValuePage(ref m.numPier_CostCalc));
            SetupButtonForwardTapped(buttonPiercingTime, () => new EditValuePage(ref m.pierTime_CostCalc));
            SetupButtonForwardTapped(buttonMachHourlyRate, () => new EditValuePage(ref m.machHourlyRate_CostCalc));
            // SumFixCostPage reads the model only when it is built, so it must be new on each tap.
            SetupButtonForwardTapped(buttonFixCost, () => new SumFixCostPage());
        }
    }
}
