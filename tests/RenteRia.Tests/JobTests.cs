/*
 * Drives the app end to end through Run, one fact per job, and checks the printed screens with
 * Screen and Row against values recomputed from AppTest's formulas (Velocity, Flow, Speed,
 * FixCost). Each test gets a fresh data folder from the AppTest constructor, so state carries over
 * only within one Run, except where a test calls Run twice in the same folder. Commands tap
 * elements by label or by number "#n". The culture is en-US unless a test switches it.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using PdfSharp.Pdf.IO;
using Xunit;

namespace RenteRia.Tests
{
    /// <summary>
    /// One test for each job of JOBS.md, through the app from its start.
    /// </summary>
    public class JobTests : AppTest
    {
        [Fact]
        public void Start_SplashThenTabsAndInfoItem()
        {
            // Even with no commands, Run taps the splash away and quits, so the text begins with
            // the splash screen and its last screen is the main page.
            var text = Run();
            Assert.StartsWith("== (SplashScreen) ==\n  (#1 image splash", text);
            var main = Screen(text);
            Assert.Contains("Tabs: *Characteristics* | Speed | Costs", main);
            Assert.Contains("Toolbar: <#1 button_main_info.png>", main);
            // In this second Run, the "tap #1" after the splash tap hits the toolbar's info
            // button, #1 in the line checked above.
            Assert.Contains("== (InfoPage) ==", Screen(Run("tap #1")));
        }

        [Fact]
        public void JetCharacteristics_FollowThePressure()
        {
            // With no command given, Screen returns the last screen before quit, here the tab
            // shown after "back".
            var tab = Screen(Run("tap Operating pressure", "type 2 200", "back"));
            Assert.Equal("200 MPa", Row(tab, "Operating pressure"));
            // Velocity(200) evaluates sqrt(2·p·1e6·(1 − 0.315·log10(1 + p/296.4)/2)/1000), and the
            // row shows it with no decimals.
            Assert.Equal(F(Velocity(200), 0) + " m/s", Row(tab, "Jet velocity"));
            Assert.Equal(F(Flow(200), 2) + " l/min", Row(tab, "Flow rate (one orifice)"));
            // MPa times l/min over 60 gives kW, because 1e6 Pa · 1e-3 m³ / 60 s = 1000/60 W.
            Assert.Equal(F(200 * Flow(200) / 60, 1) + " kW", Row(tab, "Required power (one orifice)"));
            Assert.Equal("Pump 15 kW", Row(tab, "Recommended pump"));
        }

        [Fact]
        public void EditNumber_TypedOrScrolled()
        {
            var text = Run("tap Operating pressure", "type 2 300", "back", "tap Operating pressure", "scroll 3500", "back");
            // Screen keeps the last match, so this is the second opening of the editor, which
            // already shows the 300 typed before.
            Assert.Contains("[#2 300]", Screen(text, "tap Operating pressure"));
            // The wheel maps 0..7000 on a log scale onto 50..600 MPa.
            var wheel = Math.Round(50 + Math.Pow(10, Math.Log10(551) * 0.5) - 1);
            Assert.Contains("[#2 " + wheel + "]", Screen(text, "scroll 3500"));
            var tab = Screen(text);
            Assert.Equal(wheel + " MPa", Row(tab, "Operating pressure"));
            Assert.Equal(F(Velocity(wheel), 0) + " m/s", Row(tab, "Jet velocity"));
        }

        [Fact]
        public void Chart_OneAndNOrifices()
        {
            var chart = Screen(Run("tap Number of orifices", "type 2 3", "back", "tap Waterjet chart"));
            Assert.Contains("axis Operating pressure [MPa]", chart);
            foreach (var (name, n) in new[] { ("1 orifice", 1), ("3 orifices", 3) })
            {
                // Only the end points at 50 and 600 MPa are read from each series line.
                var m = Regex.Match(chart, "series " + name + @": \(50, ([\d.]+)\) \.\. \(600, ([\d.]+)\)");
                Assert.True(m.Success, chart);
                // The third argument is an absolute tolerance, needed because the chart prints
                // rounded values.
                Assert.Equal(n * Flow(50), double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), 0.002);
                Assert.Equal(n * Flow(600), double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture), 0.002);
            }
        }

        [Fact]
        public void CuttingSpeed_FollowsMaterialThicknessShapeAndQuality()
        {
            var tab = Screen(Run("tap Speed", "tap Material", "tap Stainless steel 1.4301", "back",
                "tap Material thickness", "type 2 20", "back", "tap Particle type", "tap crushed", "back",
                "tap Desired cut quality Q", "type 2 5", "back"));
            Assert.Equal("Stainless steel 1.4301", Row(tab, "Material"));
            Assert.Equal("crushed", Row(tab, "Particle type"));
            // Expected with nm 76, Q 3, 20 mm and a factor of 1.1 for the crushed particles.
            Assert.Equal(F(Speed(76, 3, h: 20, fa: 1.1), 1) + " mm/min", Row(tab, "Medium (Q=3)"));
            // A custom Q of 5 must give the same speed as the fixed Q=5 row.
            Assert.Equal(Row(tab, "Extra fine (Q=5)"), Row(tab, "Custom (Q=5)"));
        }

        [Fact]
        public void Materials_AddRefuseEditSelectDelete()
        {
            // Element numbers such as #48 and #49 refer to whichever screen is open at that point.
            // The thickness of 20 typed first is refused and 1000 is accepted.
            var text = Run("tap Speed", "tap Material", "tap Add material", "type 2 Foo", "type 3 20", "tap Speichern",
                "type 3 1000", "tap Speichern", "tap #48", "type 2 Bar", "type 3 2000", "tap Speichern", "tap Bar", "back",
                "tap Material", "tap Aluminium AlMg3", "tap #49", "Löschen");
            // Exactly one invalid-input alert is raised, for the value 20.
            Assert.Single(Regex.Matches(text, @"\[alert\] Ungültige Eingabe"));
            // nth 1 picks the first save, the refused one, whose screen names the 50..50000 range.
            Assert.Contains("zwischen 50 und 50000", Screen(text, "tap Speichern", 1));
            var tab = Screen(text, "back");
            Assert.Equal("Bar", Row(tab, "Material"));
            Assert.Equal(F(Speed(2000, 3), 1) + " mm/min", Row(tab, "Medium (Q=3)"));
            // Bar appears as element #47 in the reopened material list.
            Assert.Contains("#47 Bar", Screen(text, "tap Aluminium AlMg3"));
            Assert.Contains("Custom materials\n  <Add material>", Screen(text));
        }

        [Fact]
        public void Costs_CutPathAndFixedCosts()
        {
            var text = Run("tap Costs", "tap Cut path", "type 2 2", "back", "tap Fixed costs per hour");
            var tab = Screen(text, "back");
            // 2000 / (100 · 0.8) = 25 min plus 2/60 min per piece, so 60 / 25.033 ≈ 2.397 pcs/h.
            var pieces = 60 / (2000 / (100 * 0.8) + 1 * 2 / 60.0);
            Assert.Equal(F(pieces, 1) + " pcs/h", Row(tab, "Quantity"));
            Assert.Equal(F(pieces * 2, 2) + " m/h", Row(tab, "Cut path, effective"));
            // 80 €/h over ≈ 2.397 pcs/h ≈ 33.38 €/pc.
            Assert.Equal(F(80 / pieces, 2) + " €/pc", Row(tab, "Cost per piece, sales"));
            Assert.Equal(F(FixCost, 2) + " €/h", Row(tab, "Fixed costs per hour"));
            var fix = Screen(text);
            Assert.Equal(F(30000 / Hours, 2) + " €/h", Row(fix, "Staff, fixed"));
            Assert.Equal(F(40 * 60 / Hours, 2) + " €/h", Row(fix, "Working area"));
            Assert.Equal(F(Price / 8 / Hours, 2) + " €/h", Row(fix, "Depreciation"));
            Assert.Equal(F(Price / 2 * 0.05 / Hours, 2) + " €/h", Row(fix, "Interest"));
        }

        [Fact]
        public void Pdf_FourPagesSavedShownAndShared()
        {
            var text = Run("tap PDF export", "tap #2");
            // The share line comes from Share.RequestAsync, which prints the path and the file's
            // byte count.
            var share = Regex.Match(Screen(text), @"\[share\] .+: (\S+\.pdf) \(\d+ bytes\)");
            Assert.True(share.Success, text);
            var path = share.Groups[1].Value;
            // The PDF lands in the test folder because HOME and TMPDIR point there.
            Assert.StartsWith(Dir, path);
            // EscapeDataString escapes the whole path, slashes included, inside the viewer's file
            // parameter.
            Assert.Contains("(web file:///android_asset/pdfjs/web/viewer.html?file=file:///" + Uri.EscapeDataString(path) + ")",
                Screen(text, "tap PDF export"));
            // Import mode is enough to count the pages.
            using var pdf = PdfReader.Open(path, PdfDocumentOpenMode.Import);
            Assert.Equal(4, pdf.PageCount);
        }

        [Fact]
        public void Settings_UnitCurrencyAndClearData()
        {
            // "yes" confirms the clearing, after which the unit, currency and materials should be
            // back to their defaults.
            var text = Run("tap Speed", "tap Material", "tap Add material", "type 2 Foo", "type 3 1000", "tap Speichern", "tap Foo", "back",
                "tap #1", "tap Settings", "tap Unit system", "tap Imperial", "back", "tap Currency", "tap US dollar", "back",
                "back", "back", "tap Characteristics", "tap Costs",
                "tap #1", "tap Settings", "tap Clear all data", "yes", "back", "back", "tap Characteristics", "tap Speed", "tap Material");
            // nth 1 is the first "tap Characteristics", made while the imperial units were set.
            var jet = Screen(text, "tap Characteristics", 1);
            // 400 MPa · 145.0377 ≈ 58015 psi, and 0.30 mm / 25.4 ≈ 0.0118 in.
            Assert.Equal("58015 psi", Row(jet, "Operating pressure"));
            Assert.Equal("0.0118 in", Row(jet, "Orifice diameter"));
            // Only the symbol changes; the 80.00 rate is not converted.
            Assert.Equal("80.00 $/h", Row(Screen(text, "tap Costs"), "Machine hourly rate, sales"));
            Assert.Contains("Unit system | Metric", Screen(text, "yes"));
            // The last "tap Characteristics" comes after the clearing, so the default pressure is
            // back.
            Assert.Equal("400 MPa", Row(Screen(text, "tap Characteristics"), "Operating pressure"));
            Assert.Equal("Aluminium AlMg3", Row(Screen(text, "tap Speed"), "Material"));
            Assert.Contains("Custom materials\n  <Add material>", Screen(text));
        }

        [Fact]
        public void InfoPages_ShowTheirTexts()
        {
            var text = Run("tap #1", "tap Licence information", "back", "tap Contact", "back", "tap About this app");
            Assert.Contains("PDFsharp (MIT License)", Screen(text, "tap Licence information"));
            Assert.Contains("E-mail: info@belvevia-jet.de", Screen(text, "tap Contact"));
            // The version comes from AppInfo.VersionString, with any '+' suffix cut off.
            Assert.Equal("1.0.0", Row(Screen(text), "App version"));
        }

        [Fact]
        public void Language_GermanOrEnglish()
        {
            // Culture is set before Run, and each Run starts the app under the current culture.
            Culture("de-DE");
            Assert.Contains("Tabs: *Kenndaten* | Geschwindigkeit | Kosten", Screen(Run()));
            Culture("en-US");
            Assert.Contains("Tabs: *Characteristics* | Speed | Costs", Screen(Run()));
        }

        [Fact]
        public void KeepingData_ThereAfterRestart()
        {
            // The first Run only stores data; the second Run in the same folder acts as the
            // restart.
            Run("tap Operating pressure", "type 2 300", "back",
                "tap Speed", "tap Material", "tap Add material", "type 2 Foo", "type 3 1000", "tap Speichern", "tap Foo");
            var text = Run("tap Speed");
            // "tap #1" is the splash tap that Run adds, so its screen is the first page after the
            // restart.
            Assert.Equal("300 MPa", Row(Screen(text, "tap #1"), "Operating pressure"));
            Assert.Equal("Foo", Row(Screen(text), "Material"));
        }

        [Fact]
        public void TintedImages_ArrowsAndCheckMarks()
        {
            var text = Run("tap Speed", "tap Material");
            Assert.Contains("(image arrow_right.png, tint #474747)", Screen(text, "tap Speed"));
            Assert.Contains("Aluminium AlMg3 | (image ic_check.png, tint #474747)", Screen(text));
        }
    }
}
