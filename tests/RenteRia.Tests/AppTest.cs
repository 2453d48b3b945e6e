using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using RenteRia.Models;

// Xamarin.Forms and the model's singletons keep static state: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RenteRia.Tests
{
    /// <summary>
    /// Each test gets a fresh data and temporary folder and the en-US culture; the culture is put
    /// back afterwards. Run drives the app as a person at the phone's console does.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        readonly CultureInfo culture = CultureInfo.CurrentCulture, uiCulture = CultureInfo.CurrentUICulture;
        static readonly string[] variables = { "HOME", "TMPDIR", "XDG_DATA_HOME" };
        readonly string[] saved = Array.ConvertAll(variables, Environment.GetEnvironmentVariable);
        protected readonly string Dir = Directory.CreateTempSubdirectory("renteria-").FullName;

        protected AppTest()
        {
            Environment.SetEnvironmentVariable("HOME", Dir);
            Environment.SetEnvironmentVariable("TMPDIR", Dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Dir, "share"));
            Culture("en-US");
        }

        public void Dispose()
        {
            for (int i = 0; i < variables.Length; i++)
            {
                Environment.SetEnvironmentVariable(variables[i], saved[i]);
            }
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = uiCulture;
            Directory.Delete(Dir, true);
        }

        protected static void Culture(string name)
        {
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo(name);
        }

        /// <summary>
        /// Starts MainActivity, taps the splash screen away, types the commands and quits; returns
        /// everything printed. Fails on any exception the app threw.
        /// </summary>
        protected static string Run(params string[] commands)
        {
            var output = new StringWriter();
            var input = new StringReader("tap #1\n" + string.Join("\n", commands) + "\nquit\n");
            Android.App.Launcher.Run(typeof(RenteRia.Droid.MainActivity).Assembly, input, output);
            var text = output.ToString();
            Xunit.Assert.DoesNotContain("[error]", text);
            return text;
        }

        /// <summary>
        /// What was printed after the command (its nth time, the last by default), or the last screen.
        /// </summary>
        protected static string Screen(string text, string command = null, int nth = 0)
        {
            var parts = Regex.Split(text, @"^> ", RegexOptions.Multiline);
            int seen = 0;
            string found = null;
            foreach (var part in parts)
            {
                if (command == null ? !part.StartsWith("quit") : part.StartsWith(command + "\n"))
                {
                    found = part;
                    if (++seen == nth) break;
                }
            }
            Xunit.Assert.NotNull(found);
            return found;
        }

        /// <summary>
        /// The value beside a label on a screen: "Jet velocity | 868 m/s | ..." gives "868 m/s".
        /// </summary>
        protected static string Row(string screen, string label)
        {
            var m = Regex.Match(screen, @"^  " + Regex.Escape(label) + @" \| ([^|\n]*?)( \|.*)?$", RegexOptions.Multiline);
            Xunit.Assert.True(m.Success, "no row " + label + " in\n" + screen);
            return m.Groups[1].Value;
        }

        /// <summary>
        /// A fresh model as the app starts it, on this test's data folder.
        /// </summary>
        protected static WJCalcModel Model()
        {
            WJMaterialManager.Create();
            WJCalcModel.Instance.SetupConstants();
            return WJCalcModel.Instance;
        }

        // The formulas of MODEL.md, computed by hand.
        protected static string F(double value, int decimals) => value.ToString("F" + decimals, CultureInfo.InvariantCulture);

        protected static double Velocity(double p) => Math.Sqrt(2 * p * 1e6 * (1 - 0.315 * Math.Log10(1 + p / 296.4) / 2) / 1000);

        protected static double Flow(double p) => 0.7 * Math.PI / 4 * Math.Pow(0.30 / 1000, 2) * Velocity(p) * 60000;

        /// <summary>
        /// Zeng's speed in mm/min at 400 MPa, 0.30 mm orifice, 1.0 mm focus and 300 g/min.
        /// </summary>
        protected static double Speed(double nm, double q, double h = 10, double fa = 1) =>
            25.4 * Math.Pow(fa * nm * Math.Pow(400 * 0.1450377, 1.594) * Math.Pow(0.30 / 25.4, 1.374) * Math.Pow(300 / 453.592, 0.343)
                / (788 * q * (h / 25.4) * Math.Pow(1.0 / 25.4, 0.618)), 1.15);

        /// <summary>
        /// Fixed costs per billable hour: 220 days · 2 shifts · 8 h · 90 % = 3168 h.
        /// </summary>
        protected const double Hours = 220 * 2 * 8 * 0.9, Price = 150000 + 80000 + 10000 + 10000 + 5000;
        protected const double FixCost = (30000 + 40 * 60 + Price / 8 + Price / 2 * 0.05) / Hours;
    }
}
