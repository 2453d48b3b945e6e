/*
 * Tests the calculation model, the material manager and the localization lookups by calling them
 * directly, with no pages involved. Each test starts from Model(), so it sees the default values
 * unless it saved data earlier in the same test. Values are stored in metric units, and the unit
 * setting changes only how they are read and shown. Expected figures are rebuilt from the helpers
 * F, Flow and Speed and from the FixCost constant, so a change to a formula shows up as a
 * mismatch.
 */
using RenteRia.Localization;
using RenteRia.Models;
using Xunit;

namespace RenteRia.Tests
{
    /// <summary>
    /// The model's rules, called directly on a fresh data folder.
    /// </summary>
    public class ModelTests : AppTest
    {
        [Fact]
        public void UnitConversion_BothWays()
        {
            var m = Model();
            // Index 1 is the imperial system: 400 MPa reads as 58015 psi, and typing 43511 psi
            // stores about 300 MPa.
            m.setting_unit.selectedIndex = 1;
            Assert.Equal("psi", WJValue.UnitStringForMetricUnit("MPa"));
            Assert.Equal("in/min", WJValue.UnitStringForMetricUnit("mm/min"));
            Assert.Equal("58015", WJValue.ValueStringForMetricUnit("MPa", 400, 0));
            Assert.Equal("0.0118", WJValue.ValueStringForMetricUnit("mm", 0.30f, 2));
            Assert.True(m.pres_JetChar.SetValueWithString("43511"));
            Assert.Equal(300, m.pres_JetChar.valueMetric, 0.01);
            Assert.True(m.thick_SpPred.SetValueWithString("0.5"));
            Assert.Equal(12.7, m.thick_SpPred.valueMetric, 0.001);
            // The stored value stays metric, so switching back to index 0 shows the typed pressure
            // as 300 MPa.
            m.setting_unit.selectedIndex = 0;
            Assert.Equal("300 MPa", m.pres_JetChar.DisplayedValueString);
        }

        [Fact]
        public void SetValueWithString_RefusesTextAndOutOfRange()
        {
            var p = Model().pres_JetChar;
            // "49" is just below the lower limit of 50 MPa and "700" is above the upper limit of
            // 600 MPa. Each refused string leaves the default 400 in place.
            foreach (var text in new[] { "abc", "", "700", "49" })
            {
                Assert.False(p.SetValueWithString(text), text);
                Assert.Equal(400, p.valueMetric);
            }
        }

        [Theory]
        [InlineData(400, 1, "Pump 22 kW", 0.14)]
        [InlineData(400, 3, "Pump 75 kW", 0.40)]
        [InlineData(400, 5, "Several pumps needed", 0)]
        [InlineData(450, 1, "Several pumps needed", 0)]
        public void PumpChoice_FirstThatFitsOrNone(double p, double n, string pump, double litresPerStroke)
        {
            var m = Model();
            m.pres_JetChar.valueMetric = (float)p;
            m.numOrf_JetChar.valueMetric = (float)n;
            m.UpdateAllCalculations();
            Assert.Equal(pump, m.jetChar_pumpName());
            // A litresPerStroke of 0 marks the cases where no single pump fits. Otherwise the
            // expected value is n orifices times Flow(p), divided by the litres per stroke, to one
            // decimal place.
            var strokes = litresPerStroke == 0 ? "---" : F(n * Flow(p) / litresPerStroke, 1) + " 1/min";
            Assert.Equal(strokes, m.jetChar_doubleStroke2());
            if (litresPerStroke == 0)
            {
                Assert.Equal("---", m.jetChar_pumpMaxFR());
            }
        }

        [Fact]
        public void CuttingSpeed_ZengFormula()
        {
            var m = Model();
            // 195 is the machinability that Speed is given for the default material, at quality 3.
            // With the defaults, the custom-quality speed equals the Q=3 speed.
            Assert.Equal(F(Speed(195, 3), 1) + " mm/min", m.spPred_velq3());
            Assert.Equal(m.spPred_velq3(), m.spPred_velCustom());
        }

        [Fact]
        public void CostChain_TimePiecesCost()
        {
            var m = Model();
            m.travel_CostCalc.valueMetric = 2;
            m.cutSpeed_CostCalc.valueMetric = 200;
            m.cutCom_CostCalc.valueMetric = 50;
            m.numHeads_CostCalc.valueMetric = 2;
            m.numPier_CostCalc.valueMetric = 3;
            m.pierTime_CostCalc.valueMetric = 4;
            m.UpdateAllCalculations();

            // Travel 2 becomes 2000 in the speed's mm units, and the value 50 enters as a factor
            // of 0.5. The 3 pierces of 4 each are divided by 60 to get minutes. The result is 20 +
            // 0.2 = 20.2 minutes, so each head makes 2.97 pieces an hour and 2 heads make about
            // 5.94.
            var minutes = 2000 / (200 * 0.5) + 3 * 4 / 60.0;
            var pieces = 60 / minutes * 2;
            var flow = Flow(400) * 2;
            // Two heads double both the flow and the abrasive use, which comes to 300 × 60 / 1000
            // × 2 = 36 kg/h.
            var kgAbrasive = 300 * 60 / 1000.0 * 2;
            var varCost = 25 + 2 + 4 + 1 + 1 + 6 * 2 + 400 * flow / 60 / 0.8 * 0.20 + flow * 60 / 1000 * (2.5 + 2.5)
                + 0.5 * 2.5 + 5 * 0.02 + kgAbrasive * (0.40 + 0.10);
            var total = FixCost + varCost;

            Assert.Equal(F(pieces, 1) + " pcs/h", m.costCalc_pieces());
            Assert.Equal(F(varCost, 2) + " €/h", m.costCalc_sumVarCost());
            Assert.Equal(F(total / pieces, 2) + " €/pc", m.costCalc_costPerPiece());
            // Each piece has a cut path of 2, so the cost per metre divides by pieces × 2. The
            // sales figure uses the hourly rate of 80.
            Assert.Equal(F(total / (pieces * 2), 2) + " €/m", m.costCalc_costPerMeter());
            Assert.Equal(F(80 / pieces, 2) + " €/pc", m.costCalc_costPerPieceVK());
        }

        [Fact]
        public void SaveAll_LoadsBackOnSetup()
        {
            var m = Model();
            m.pres_JetChar.valueMetric = 300;
            m.abrshape_SpPred.selectedIndex = 1;
            m.setting_unit.selectedIndex = 1;
            m.setting_currency.selectedIndex = 1;
            m.SaveAll();

            // A second Model() reads back what SaveAll wrote. The saved unit and currency then
            // show psi and $.
            m = Model();
            Assert.Equal(300, m.pres_JetChar.valueMetric);
            Assert.Equal(1, m.abrshape_SpPred.selectedIndex);
            Assert.Equal("43511 psi", m.pres_JetChar.DisplayedValueString);
            Assert.EndsWith(" $/h", m.costCalc_totalCost());
        }

        [Fact]
        public void DeleteAllData_ResetsInPlaceAndForgets()
        {
            var m = Model();
            var pressure = m.pres_JetChar;
            var unit = m.setting_unit;
            pressure.valueMetric = 300;
            unit.selectedIndex = 1;
            m.SaveAll();

            m.DeleteAllData();
            // DeleteAllData resets the existing value objects rather than replacing them, so any
            // reference held earlier sees the defaults again.
            Assert.Same(pressure, m.pres_JetChar);
            Assert.Same(unit, m.setting_unit);
            Assert.Equal(400, pressure.valueMetric);
            Assert.Equal(0, unit.selectedIndex);
            Assert.Equal(400, Model().pres_JetChar.valueMetric);
        }

        [Fact]
        public void MaterialManager_SelectsUserMaterialsAndFallsBack()
        {
            Model();
            var mm = WJMaterialManager.Instance;
            var bar = new WJMaterial("Bar", 2000);
            mm.AddUserMaterial(new WJMaterial("Foo", 1000));
            mm.AddUserMaterial(bar);
            // User materials are indexed after the defaults, so Count + 1 is the second user
            // material, Bar.
            mm.SelectMaterialWithIndex(mm.defaultMaterials.Count + 1);
            Assert.Same(bar, mm.selectedMaterial);
            mm.Save();

            // Create rebuilds Instance from the saved data, and the saved selection survives.
            // Deleting the selected material falls back to the first default, and Foo is left.
            WJMaterialManager.Create();
            mm = WJMaterialManager.Instance;
            Assert.Equal("Bar", mm.selectedMaterial.matName);
            mm.DeleteMaterial(mm.selectedMaterial);
            Assert.Same(mm.defaultMaterials[0], mm.selectedMaterial);
            Assert.Single(mm.userMaterials);

            mm.DeleteAllData();
            WJMaterialManager.Create();
            Assert.Empty(WJMaterialManager.Instance.userMaterials);
        }

        [Fact]
        public void Localization_GermanEnglishAndUnknownKey()
        {
            var lm = LocalizationManager.Instance;
            Culture("de-DE");
            Assert.Equal("Kenndaten", lm.GetString("TitleTabFirst"));
            Assert.Equal("Kenndaten", lm.GetStringOrDefault("TitleTabFirst", "x"));
            // fr-FR has no texts of its own, so it gets the English text.
            Culture("fr-FR");
            Assert.Equal("Characteristics", lm.GetString("TitleTabFirst"));
            Culture("en-US");
            // Keys can be German words, which still map to English text.
            Assert.Equal("crushed", lm.GetString("gebrochen"));
            Assert.Null(lm.GetString("no such key"));
            Assert.Equal("fallback", lm.GetStringOrDefault("no such key", "fallback"));
        }
    }
}
