/*
 * Builds OxyPlot charts of flow rate against operating pressure from the shared WJCalcModel
 * singleton: an area chart for this page and a static line chart for PDF output. Both sample
 * pressure in 25-unit steps from the configured minimum and compute a single-nozzle flow with
 * flowRateForPres. Each scales that flow by the nozzle count for a second series, which is added
 * only when the count exceeds one. The on-screen chart leaves axis ranges to OxyPlot. The PDF
 * chart records the minimum and maximum values while sampling and passes them to CreateAxisForPdf
 * for padded, fixed ranges.
 */
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.Xamarin.Forms;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RenteRia.Models;
using RenteRia.Localization;

namespace RenteRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JetChartPage : ContentPage
    {
        public JetChartPage()
        {
            InitializeComponent();

            // Builds the model right away so the chart has content before the page first appears.
            chart.Model = CreateAreaChart();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Rebuilds the whole model each time the page appears, so changes made to the shared
            // calculator singleton elsewhere are picked up; the previous model is simply replaced.
            chart.Model = CreateAreaChart();
        }

        /// <summary>
        /// Returns a new titled model on each call with nothing cached, so the result only shows
        /// once it is assigned to a view.
        /// </summary>
        public PlotModel CreateAreaChart()
        {
            var wjCalc = WJCalcModel.Instance;

            // Step between sampled pressures, added directly to the pres_JetChar minimum and
            // maximum, so it shares their units.
            var intervalDistance = 25.0f; //MPa

            //Create new Plot
            var plot = new PlotModel { Title = LocalizationManager.Instance.GetString("Wasserstrahldiagramm") };
            // These axes set no Minimum or Maximum, so OxyPlot fits the ranges to the data.
            CreateAxisTitles(plot);

            //create series
            var area1Series = new AreaSeries();
            area1Series.Title = LocalizationManager.Instance.GetString("1 Düse");
            area1Series.Color = OxyColor.Parse("#0000FF");
            var area2Series = new AreaSeries();
            // string.Format fills the localized template with the current nozzle count.
            area2Series.Title = string.Format(LocalizationManager.Instance.GetString("TemplateAnzahl Düsen"),
                                              wjCalc.numOrf_JetChar.valueMetric
                                              );
            area2Series.Color = OxyColor.Parse("#FF0000");

            // Add calculated values
            for (float p = wjCalc.pres_JetChar.minimum; p < wjCalc.pres_JetChar.maximum + intervalDistance; p += intervalDistance) {

                // The loop runs while p is below the maximum plus one step, so the last sample
                // reaches or passes the maximum: with minimum 50 and maximum 110 the samples are
                // 50, 75, 100 and 125, while with maximum 100 they stop at 100.
                float pres;
                float q;
                //set unit index
                if (wjCalc.setting_unit.selectedIndex == 1)
                {
                    // Unit index 1 scales pressure and flow by fixed factors for display only; in
                    // both branches flowRateForPres receives the unscaled loop value p.
                    pres = p * 145.0377f;
                    q = wjCalc.flowRateForPres(p) / 3.785412f;
                }
                else
                {
                    pres = p;
                    q = wjCalc.flowRateForPres(p);
                }

                //area 1
                area1Series.Points.Add(new DataPoint(pres,q));
                //area 2
                area2Series.Points.Add(new DataPoint(pres, q * wjCalc.numOrf_JetChar.valueMetric));
            }

            // The multi-nozzle points are computed on every pass regardless, but the series is
            // only added when more than one nozzle is set.
            if(wjCalc.numOrf_JetChar.valueMetric > 1.0f){
                // OxyPlot draws series in the order they are added, so adding the single-nozzle
                // area afterwards keeps it visible on top of the larger multi-nozzle area.
                plot.Series.Add(area2Series);
            }

            //always add area1 last
            plot.Series.Add(area1Series);

            return plot;
        }

        /// <summary>
        /// Static, so it needs no page instance; unlike the screen chart it uses line series and
        /// has no plot title.
        /// </summary>
        public static PlotModel CreateChartForPdf()
        {
            var wjCalc = WJCalcModel.Instance;

            var intervalDistance = 25.0f; //MPa

            //Create new Plot
            var plot = new PlotModel();

            //create series
            var line1 = new FunctionSeries();
            line1.Title = LocalizationManager.Instance.GetString("1 Düse");
            line1.Color = OxyColor.Parse("#0000FF");
            var line2 = new FunctionSeries();
            line2.Title = string.Format(LocalizationManager.Instance.GetString("TemplateAnzahl Düsen"),
                                        wjCalc.numOrf_JetChar.valueMetric
                                        );
            line2.Color = OxyColor.Parse("#FF0000");

            // With both series hidden from the legend, the titles set above do not appear on the
            // PDF chart.
            line1.RenderInLegend = false;
            line2.RenderInLegend = false;

            //calc min,max
            float minX = float.PositiveInfinity;
            // Extremes start at the opposite infinities so the first sample replaces them.
            float minY = float.PositiveInfinity;
            float maxX = float.NegativeInfinity;
            float maxY = float.NegativeInfinity;

            // Add calculated values
            for (float p = wjCalc.pres_JetChar.minimum; p < wjCalc.pres_JetChar.maximum + intervalDistance; p += intervalDistance)
            {
                float pres;
                float q;
                //set unit index
                if (wjCalc.setting_unit.selectedIndex == 1)
                {
                    pres = p * 145.0377f;
                    q = wjCalc.flowRateForPres(p) / 3.785412f;
                }
                else
                {
                    pres = p;
                    q = wjCalc.flowRateForPres(p);
                }

                //add to line
                line1.Points.Add(new DataPoint(pres, q));
                line2.Points.Add(new DataPoint(pres, q * wjCalc.numOrf_JetChar.valueMetric));

                //Min-Max Project
                var tmpMaxY = wjCalc.numOrf_JetChar.valueMetric > 1.0f ? q * wjCalc.numOrf_JetChar.valueMetric : q;
                // maxY follows the scaled flow only when that series is drawn, while minY tracks
                // the single-nozzle flow, whose line is added in every case.
                if (minX > pres) { minX = pres; }
                if (maxX < pres) { maxX = pres; }
                if (minY > q) { minY = q; }
                if (maxY < tmpMaxY) { maxY = tmpMaxY; }
            }

            //セカンド側
            if (wjCalc.numOrf_JetChar.valueMetric > 1.0f)
            {
                // Same drawing-order rule as the screen chart: the second series goes in first so
                // the single-nozzle line renders over it.
                plot.Series.Add(line2);
            }
            //常にファースト側を描画後に表示
            plot.Series.Add(line1);

            // Axes are added after sampling because their ranges depend on the extremes gathered
            // in the loop.
            CreateAxisForPdf(plot,minX,maxX,minY,maxY);

            return plot;
        }

        //Axisタイトルの設定
        private void CreateAxisTitles(PlotModel mod) {
            //X軸
            var axisX = new LinearAxis()
            {
                Position = OxyPlot.Axes.AxisPosition.Bottom,
                Title = string.Format("{0} [{1}]",
                    LocalizationManager.Instance.GetString("Betriebsdruck"),
                    WJValue.UnitStringForMetricUnit("MPa")
                ),
                AxislineThickness = 2,
                MajorStep = 100,
                MajorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.Parse("#CCCCCC"),
                MajorGridlineThickness = 1
            };
            //Y軸
            var axisY = new LinearAxis()
            {
                Position = OxyPlot.Axes.AxisPosition.Left,
                Title = string.Format("{0} [{1}]",
                    LocalizationManager.Instance.GetString("Durchflussmenge"),
                    WJValue.UnitStringForMetricUnit("l/min")
                ),
                AxislineThickness = 2,
                MajorStep = 1,
                MajorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.Parse("#CCCCCC"),
                MajorGridlineThickness = 1
            };
            //add
            mod.Axes.Add(axisX);
            mod.Axes.Add(axisY);
        }

        //最小,最大を元に目盛りを設定
        private static void CreateAxisForPdf(PlotModel mod, float minX,float maxX,float minY,float maxY)
        {
            //range
            float xRange = maxX - minX;
            // Each axis is padded by 10 percent of the data span on both sides, with the lower
            // bound clamped at zero. For X from 50 to 300 the span is 250 and the padding 25,
            // giving 25 to 325. For Y from 0.5 to 12.5 the padding is 1.2, so the lower bound -0.7
            // becomes 0 and the upper is 13.7.
            float yRange = maxY - minY;
            float xSpace = xRange * 0.1f;
            float ySpace = yRange * 0.1f;

            //X軸
            var axisX = new LinearAxis()
            {
                Position = OxyPlot.Axes.AxisPosition.Bottom,
                Title = string.Format("{0} [{1}]",
                    LocalizationManager.Instance.GetString("Betriebsdruck"),
                    WJValue.UnitStringForMetricUnit("MPa")
                ),
                AxislineThickness = 2,
                MajorStep = 100,
                MajorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.Parse("#CCCCCC"),
                MajorGridlineThickness = 1,
                Minimum = Math.Max(minX - xSpace,0),
                Maximum = maxX + xSpace
            };
            //Y軸
            var axisY = new LinearAxis()
            {
                Position = OxyPlot.Axes.AxisPosition.Left,
                Title = string.Format("{0} [{1}]",
                    LocalizationManager.Instance.GetString("Durchflussmenge"),
                    WJValue.UnitStringForMetricUnit("l/min")
                ),
                AxislineThickness = 2,
                MajorStep = 1,
                MajorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.Parse("#CCCCCC"),
                MajorGridlineThickness = 1,
                Minimum = Math.Max(minY - ySpace, 0),
                Maximum = maxY + ySpace
            };
            //add
            mod.Axes.Add(axisX);
            // Both axes share the screen chart's titles, major steps and grid styling; only the
            // explicit Minimum and Maximum set here differ.
            mod.Axes.Add(axisY);
        }
    }
}
