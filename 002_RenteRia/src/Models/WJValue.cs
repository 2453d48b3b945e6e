using System;
using System.Collections.Generic;
using System.Globalization;

namespace RenteRia.Models
{
    /// <summary>
    /// One editable number. The value is always kept in its metric unit; the unit setting only
    /// changes how it is shown and typed.
    /// </summary>
    public class WJValue
    {
        public string descriptionText;
        public string unit;
        public float valueMetric;
        public float minimum;
        public float maximum;
        public int precision;

        private readonly float defaultValue;

        /// <summary>
        /// The imperial counterpart of a metric unit. Inches, gallons and pounds are larger than
        /// their metric units, so they are shown with extra decimals to keep the value readable.
        /// </summary>
        private class ImperialUnit
        {
            public readonly string unit;
            public readonly double factor;
            public readonly int extraDecimals;

            public ImperialUnit(string unit, double factor, int extraDecimals)
            {
                this.unit = unit;
                this.factor = factor;
                this.extraDecimals = extraDecimals;
            }
        }

        private static readonly Dictionary<string, ImperialUnit> imperialUnits = new Dictionary<string, ImperialUnit>
        {
            { "MPa", new ImperialUnit("psi", 145.0377, 0) },
            { "mm", new ImperialUnit("in", 1 / 25.4, 2) },
            { "mm/min", new ImperialUnit("in/min", 1 / 25.4, 2) },
            { "m", new ImperialUnit("ft", 1 / 0.3048, 0) },
            { "l/min", new ImperialUnit("gal/min", 1 / 3.785412, 1) },
            { "g/min", new ImperialUnit("lb/min", 1 / 453.592, 3) },
            { "kW", new ImperialUnit("hp", 1 / 0.7457, 0) },
            { "m/s", new ImperialUnit("ft/s", 1 / 0.3048, 0) },
            { "?/m", new ImperialUnit("?/ft", 0.3048, 0) },
        };

        public WJValue(string descriptionText, string unit, float valueMetric, float minimum, float maximum, int precision)
        {
            this.descriptionText = descriptionText;
            this.unit = unit;
            this.valueMetric = valueMetric;
            this.minimum = minimum;
            this.maximum = maximum;
            this.precision = precision;
            defaultValue = valueMetric;
        }

        /// <summary>
        /// Null while the metric system is chosen or the unit has no imperial counterpart.
        /// </summary>
        private static ImperialUnit ImperialUnitFor(string metricUnit)
        {
            ImperialUnit imperial;
            if (WJCalcModel.Instance.IsImperial && imperialUnits.TryGetValue(metricUnit, out imperial))
            {
                return imperial;
            }
            return null;
        }

        /// <summary>
        /// A "?" in the unit stands for money and is replaced by the chosen currency's symbol.
        /// </summary>
        public static string UnitStringForMetricUnit(string metricUnit)
        {
            var imperial = ImperialUnitFor(metricUnit);
            var shownUnit = imperial != null ? imperial.unit : metricUnit;

            return shownUnit.Replace("?", WJCalcModel.Instance.CurrencySymbol);
        }

        public static string ValueStringForMetricUnit(string unit, float metricValue, int precision)
        {
            int decimals;
            var shownValue = ShownValue(unit, metricValue, precision, out decimals);

            return shownValue.ToString("F" + decimals, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Number and shown unit, e.g. "400 MPa"; a value without unit is the number alone.
        /// </summary>
        internal static string ValueWithUnitString(string unit, float metricValue, int precision)
        {
            var valueString = ValueStringForMetricUnit(unit, metricValue, precision);
            var unitString = UnitStringForMetricUnit(unit);

            return unitString.Length > 0 ? valueString + " " + unitString : valueString;
        }

        private static double ShownValue(string unit, double metricValue, int precision, out int decimals)
        {
            var imperial = ImperialUnitFor(unit);
            var value = metricValue;
            decimals = precision;
            if (imperial != null)
            {
                value *= imperial.factor;
                decimals += imperial.extraDecimals;
            }
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The metric value of a number given in the shown unit.
        /// </summary>
        public static float MetricValueForShownValue(string metricUnit, float shownValue)
        {
            var imperial = ImperialUnitFor(metricUnit);
            return imperial != null ? (float)(shownValue / imperial.factor) : shownValue;
        }

        public string EditValueString()
        {
            return ValueStringForMetricUnit(unit, valueMetric, precision);
        }

        /// <summary>
        /// Takes a number in the shown unit and format (the phone's culture, as the entry field
        /// reads it). The number is rounded to the shown decimals and compared with the limits as
        /// they are shown, so a limit that was itself shown rounded (e.g. 600 MPa as 87023 psi)
        /// can be typed back.
        /// </summary>
        public bool SetValueWithString(string valueString)
        {
            double shownValue;
            if (valueString == null || !double.TryParse(valueString.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out shownValue))
            {
                return false;
            }

            int decimals;
            var shownMinimum = ShownValue(unit, minimum, precision, out decimals);
            var shownMaximum = ShownValue(unit, maximum, precision, out decimals);
            shownValue = Math.Round(shownValue, decimals, MidpointRounding.AwayFromZero);
            if (shownValue < shownMinimum || shownValue > shownMaximum)
            {
                return false;
            }

            valueMetric = Math.Min(Math.Max(MetricValueForShownValue(unit, (float)shownValue), minimum), maximum);

            return true;
        }

        public string DisplayedValueString
        {
            get { return ValueWithUnitString(unit, valueMetric, precision); }
        }

        internal void Reset()
        {
            valueMetric = defaultValue;
        }

        /// <summary>
        /// The number as it is shown, so a value formatted into a text reads like the entry field.
        /// </summary>
        public override string ToString()
        {
            return EditValueString();
        }
    }
}
