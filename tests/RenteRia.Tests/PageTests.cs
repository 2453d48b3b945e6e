/*
 * Drives the running app with scripted taps, typing, scrolling and back steps, then checks the
 * screen text it records and the model state that results. Run returns the recorded text, while
 * Screen and Row pick one screen or one row's value out of it for the assertions. The tests cover
 * refusal alerts in the material editor, selecting materials from the list, clamping and
 * formatting in the value editor, and unit and currency settings reaching every page.
 */
using System.Collections.Generic;
using RenteRia.Models;
using Xamarin.Forms;
using Xunit;

namespace RenteRia.Tests
{
    /// <summary>
    /// The pages' rules and error paths, through the app.
    /// </summary>
    public class PageTests : AppTest
    {
        [Theory]
        [InlineData("", "100", "Materialname ist ungültig")]
        [InlineData("Foo", "abc", "Bearbeitbarkeit ist ungültig")]
        [InlineData("Foo", "50001", "zwischen 50 und 50000")]
        public void EditMaterial_RefusesAndAddsNothing(string name, string number, string alert)
        {
            var commands = new List<string> { "tap Speed", "tap Material", "tap Add material" };
            // An empty name leaves the name field untyped, so it stays blank.
            if (name != "")
            {
                commands.Add("type 2 " + name);
            }
            commands.AddRange(new[] { "type 3 " + number, "tap Speichern", "back" });
            var text = Run(commands.ToArray());
            // The alert names the first invalid field and the 50 to 50000 range. After going back,
            // the list holds only the add row and no material has been added.
            Assert.Contains("[alert] Ungültige Eingabe", Screen(text, "tap Speichern"));
            Assert.Contains(alert, Screen(text, "tap Speichern"));
            Assert.Contains("Custom materials\n  <Add material>", Screen(text));
            Assert.Empty(WJMaterialManager.Instance.userMaterials);
        }

        [Fact]
        public void MaterialList_RowsPastTheHeadersSelectTheirMaterial()
        {
            var text = Run("tap Speed", "tap Material", "tap Add material", "type 2 Foo", "type 3 1000", "tap Speichern",
                "tap Add material", "type 2 Bar", "type 3 2000", "tap Speichern", "tap Bar", "back",
                "tap Material", "tap Tool steel", "back");
            var bar = Screen(text, "back", 1);
            Assert.Equal("Bar", Row(bar, "Material"));
            // The speed row follows the selected material: Bar's 2000, then Tool steel's 60.
            Assert.Equal(F(Speed(2000, 3), 1) + " mm/min", Row(bar, "Medium (Q=3)"));
            var toolSteel = Screen(text);
            Assert.Equal("Tool steel", Row(toolSteel, "Material"));
            Assert.Equal(F(Speed(60, 3), 1) + " mm/min", Row(toolSteel, "Medium (Q=3)"));
        }

        [Theory]
        [InlineData("type 2 700", 600)]
        [InlineData("type 2 10", 50)]
        [InlineData("scroll 9000", 600)]
        [InlineData("type 2 abc", 400)]
        public void EditValue_KeepsWithinLimits(string command, int stored)
        {
            var tab = Screen(Run("tap Operating pressure", command, "back"));
            Assert.Equal(stored, WJCalcModel.Instance.pres_JetChar.valueMetric);
            Assert.Equal(stored + " MPa", Row(tab, "Operating pressure"));
        }

        [Fact]
        public void EditValue_WheelKeepsTheDecimals()
        {
            // 0.05..1.0 mm: position 3500 is 0.05 + 10^(log10(1.95) / 2) - 1.
            var tab = Screen(Run("tap Orifice diameter", "scroll 3500", "back"));
            // sqrt(1.95) is about 1.396, so the value is 0.446, shown as 0.45 mm.
            Assert.Equal(F(0.05 + System.Math.Sqrt(1.95) - 1, 2) + " mm", Row(tab, "Orifice diameter"));
        }

        [Fact]
        public void EditValue_WheelFollowsTheTypedValue()
        {
            Run("tap Operating pressure", "type 2 300");
            var page = ((NavigationPage)((TabbedPage)Application.Current.MainPage).CurrentPage).CurrentPage;
            // 50..600 MPa on the wheel's log scale: 300 MPa stands at 7000 · log10(251) / log10(551).
            Assert.Equal(7000 * System.Math.Log10(251) / System.Math.Log10(551), page.FindByName<ScrollView>("ScrollSelection").ScrollY, 1);
        }

        [Fact]
        public void EditValue_TakesPsiInImperial()
        {
            var text = Run("tap #1", "tap Settings", "tap Unit system", "tap Imperial", "back", "back", "back",
                "tap Operating pressure", "type 2 43511", "back");
            var page = Screen(text, "tap Operating pressure");
            // Before anything is typed, the field shows the default 400 MPa as 58015 in psi.
            Assert.Contains("[#2 58015]", page);
            Assert.Contains("[psi]", page);
            Assert.Equal(300, WJCalcModel.Instance.pres_JetChar.valueMetric, 0.01);
            Assert.Equal("43511 psi", Row(Screen(text), "Operating pressure"));
        }

        [Fact]
        public void EditValue_GermanTakesTheShownFormat()
        {
            Culture("de-DE");
            // Under de-DE the typed comma is read as the decimal separator and shown again in that
            // form.
            var tab = Screen(Run("tap Düsendurchmesser", "type 2 0,35", "back"));
            Assert.Equal("0,35 mm", Row(tab, "Düsendurchmesser"));
        }

        [Fact]
        public void Settings_ChangeUnitsAndMoneyOnEveryPage()
        {
            var text = Run("tap #1", "tap Settings", "tap Unit system", "tap Imperial", "back",
                "tap Currency", "tap Pound sterling", "back", "back", "back",
                "tap Waterjet chart", "back", "tap Costs", "tap Cutting speed", "back", "tap Fixed costs per hour");
            var chart = Screen(text, "tap Waterjet chart");
            Assert.Contains("axis Operating pressure [psi]", chart);
            Assert.Contains("axis Flow rate [gal/min]", chart);
            var costs = Screen(text, "tap Costs");
            // 3.28 ft is the 1 m cut path. The hourly rate stays 80 under pounds, so the currency
            // changes only the symbol, with no conversion.
            Assert.Equal("3.28 ft", Row(costs, "Cut path"));
            Assert.EndsWith(" £/ft", Row(costs, "Cutting costs"));
            Assert.Equal("80.00 £/h", Row(costs, "Machine hourly rate, sales"));
            var speed = Screen(text, "tap Cutting speed");
            // 3.94 in/min is 100 mm/min.
            Assert.Contains("[#2 3.94]", speed);
            Assert.Contains("[in/min]", speed);
            // The staff cost of 30000 is spread over the Hours value to give a rate per hour.
            Assert.Equal(F(30000 / Hours, 2) + " £/h", Row(Screen(text), "Staff, fixed"));
        }
    }
}
