/*
 * Holds the waterjet calculator state in one lazily created model. SetupConstants creates every
 * input object, fixes the machine and cost constants, reloads saved inputs and picks a pump. Pages
 * then change the WJValue and WJValueGroup objects, call UpdateAllCalculations and read the string
 * outputs. The outputs recompute their chains from the current metric inputs: jet velocity to
 * flow, power and pump, machinability to cutting speed, and hourly costs to cost per piece and per
 * metre. Only the recommended pump is cached between calls. SaveAll and Load keep the inputs in a
 * NAME=VALUE text file, and DeleteAllData resets them in place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using RenteRia.Localization;

namespace RenteRia.Models
{
    /// <summary>
    /// Inputs, constants and results of the three calculators. All values are kept in metric
    /// units; every output is computed from the current inputs when it is read and returned as a
    /// display string ("---" where no value can be given).
    /// </summary>
    public class WJCalcModel
    {
        private const string FILE_NAME = "RenteRia_CalcModel.txt";
        private const string NO_VALUE = "---";

        private static WJCalcModel _instance;

        /// <summary>
        /// The first read creates the model, but its input fields stay null until SetupConstants
        /// runs, and any output read before that throws NullReferenceException.
        /// </summary>
        public static WJCalcModel Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new WJCalcModel();

                return _instance;
            }
        }

        /// <summary>
        /// With the constructor private, Instance is the only way to get a model.
        /// </summary>
        private WJCalcModel()
        {
        }

        // Jet characteristics
        public WJValue pres_JetChar;
        public WJValue orfDia_JetChar;
        public WJValue numOrf_JetChar;

        // Cutting speed
        public WJValue thick_SpPred;
        public WJValue focdia_SpPred;
        public WJValueGroup abrsize_SpPred;
        public WJValueGroup abrshape_SpPred;
        public WJValue abrrate_SpPred;
        public WJValue cutQuality;

        /// <summary>
        /// Index 0 is "80" and 1 is "120" for the size, and 0 "aluvial" and 1 "gebrochen" for the
        /// shape, as set in SetupConstants. CuttingSpeed turns these indices into its abrasive
        /// factor.
        /// </summary>
        public int abrsize_index_SpPred { get { return abrsize_SpPred.selectedIndex; } }
        public int abrshape_index_SpPred { get { return abrshape_SpPred.selectedIndex; } }

        // Cost calculator
        public WJValue travel_CostCalc;
        public WJValue cutSpeed_CostCalc;
        public WJValue cutCom_CostCalc;
        public WJValue numHeads_CostCalc;
        public WJValue numPier_CostCalc;
        public WJValue pierTime_CostCalc;
        public WJValue machHourlyRate_CostCalc;

        // Settings
        public WJSettingsGroup setting_unit;
        public WJSettingsGroup setting_currency;

        /// <summary>
        /// In the order of setting_currency's values.
        /// </summary>
        private static readonly string[] currencySymbols = { "€", "$", "£", "CHF", "¥", "CN¥", "₽", "₹", "₩", "kr" };

        internal bool IsImperial
        {
            // Index 1 is "Imperial" in setting_unit. Before SetupConstants the setting is null and
            // the model counts as metric.
            get { return setting_unit != null && setting_unit.selectedIndex == 1; }
        }

        internal string CurrencySymbol
        {
            // The ten symbols match the ten currency names by position, and Load accepts only
            // indices below the group's count. Before SetupConstants the first symbol is returned.
            get { return setting_currency != null ? currencySymbols[setting_currency.selectedIndex] : currencySymbols[0]; }
        }

        #region Constants

        /// <summary>
        /// One row of the pump table; the maximum pressure is shared by all rows and kept in
        /// PUMP_MAX_PRESSURE.
        /// </summary>
        private class Pump
        {
            public readonly float power;                  // kW
            public readonly float maxFlowRate;            // l/min
            public readonly float litresPerDoubleStroke;

            public Pump(float power, float maxFlowRate, float litresPerDoubleStroke)
            {
                this.power = power;
                this.maxFlowRate = maxFlowRate;
                this.litresPerDoubleStroke = litresPerDoubleStroke;
            }
        }

        private const float PUMP_MAX_PRESSURE = 415; // MPa, the same for every pump

        /// <summary>
        /// Rows rise in power and flow, so RecommendedPump, which takes the first row that fits,
        /// yields the smallest pump whose flow suffices.
        /// </summary>
        private static readonly Pump[] pumps =
        {
            new Pump(15, 1.9f, 0.10f),
            new Pump(22, 2.8f, 0.14f),
            new Pump(30, 3.8f, 0.18f),
            new Pump(37, 4.6f, 0.22f),
            new Pump(45, 5.7f, 0.26f),
            new Pump(75, 9.5f, 0.40f),
        };

        /// <summary>
        /// Factor that flowRateForPres applies to the ideal flow, area times velocity, so 0.7 gives
        /// 70 percent of it.
        /// </summary>
        private const float CONTRACTION_CONSTANT = 0.7f;

        // Set by UpdateAllCalculations; null when no pump reaches pressure and flow.
        private Pump recommendedPump;

        // Cost constants, money in the chosen currency; set in SetupConstants.
        private float workingDaysPerYear;
        private float shiftsPerDay;
        private float hoursPerShift;
        private float downtime;                 // share of the hours
        private float persFixCostPerYear;
        private float space;                    // m²
        private float spaceCostPerYear;         // per m²
        private float priceMachine;
        private float pricePump;
        private float priceCutHead;
        private float priceOptions;
        private float priceInstallation;
        private float lifeYears;
        private float interestRate;
        private float maintMachinePerHour;
        private float maintPumpPerHour;
        private float maintCutHeadPerHour;
        private float maintMiscPerHour;
        private float wearPartsPerHourAndHead;
        private float persVarCostPerHour;
        private float electricityPrice;         // per kWh
        private float pumpEfficiency;
        private float feedWaterPrice;           // per m³
        private float wasteWaterPrice;          // per m³
        private float coolWaterPerHour;         // m³/h
        private float coolWaterPrice;           // per m³
        private float airPerHour;               // m³/h
        private float airPrice;                 // per m³
        private float abrasivePrice;            // per kg
        private float abrasiveDisposalPrice;    // per kg

        #endregion

        #region Setup and storage

        /// <summary>
        /// Creates every value with its default, sets the constants and loads what SaveAll stored.
        /// </summary>
        public void SetupConstants()
        {
            // Each call creates new objects, so calling SetupConstants again leaves pages holding
            // old objects detached from the model. DeleteAllData resets the existing ones instead.
            pres_JetChar = new WJValue("Betriebsdruck", "MPa", 400, 50, 600, 0);
            orfDia_JetChar = new WJValue("Düsendurchmesser", "mm", 0.30f, 0.05f, 1.0f, 2);
            numOrf_JetChar = new WJValue("Anzahl Düsen", "", 1, 1, 20, 0);

            thick_SpPred = new WJValue("Materialstärke", "mm", 10, 1, 300, 1);
            focdia_SpPred = new WJValue("Fokusdurchmesser", "mm", 1.0f, 0.3f, 3.0f, 2);
            abrsize_SpPred = new WJValueGroup("Korngröße", new List<string> { "80", "120" });
            abrshape_SpPred = new WJValueGroup("Partikelart", new List<string> { "aluvial", "gebrochen" });
            abrrate_SpPred = new WJValue("Menge (Abrasivrate)", "g/min", 300, 50, 1500, 0);
            cutQuality = new WJValue("Gewünschte Schnittqualität Q", "", 3, 1, 5, 0);

            travel_CostCalc = new WJValue("Schnittweg", "m", 1, 0.01f, 1000, 2);
            cutSpeed_CostCalc = new WJValue("Schnittgeschwindigkeit", "mm/min", 100, 1, 10000, 0);
            cutCom_CostCalc = new WJValue("Schnittkomplexität", "%", 80, 10, 100, 0);
            numHeads_CostCalc = new WJValue("Anzahl Scheidköpfe", "", 1, 1, 10, 0);
            numPier_CostCalc = new WJValue("Anzahl Anschüsse", "", 1, 0, 1000, 0);
            pierTime_CostCalc = new WJValue("Zeit pro Anschuss", "s", 2, 0, 600, 1);
            machHourlyRate_CostCalc = new WJValue("VK Maschinenstundensatz", "?/h", 80, 0, 1000, 2);

            // The settings are among the stored groups, so SaveAll keeps unit system and currency
            // together with the inputs.
            setting_unit = new WJSettingsGroup("Einheitensystem", new List<string> { "Metrisch", "Imperial" });
            setting_currency = new WJSettingsGroup("Währung", new List<string> {
                "Euro", "US-Dollar", "Pfund Sterling", "Schweizer Franken", "Yen",
                "Renminbi", "Rubel", "Rupie", "Won", "Krone" });

            // With these defaults BillableHours is 220 × 2 × 8 × 0.9 = 3168 h and MachinePrice is
            // 255000.
            workingDaysPerYear = 220;
            shiftsPerDay = 2;
            hoursPerShift = 8;
            downtime = 0.10f;
            persFixCostPerYear = 30000;
            space = 40;
            spaceCostPerYear = 60;
            priceMachine = 150000;
            pricePump = 80000;
            priceCutHead = 10000;
            priceOptions = 10000;
            priceInstallation = 5000;
            lifeYears = 8;
            interestRate = 0.05f;
            maintMachinePerHour = 2;
            maintPumpPerHour = 4;
            maintCutHeadPerHour = 1;
            maintMiscPerHour = 1;
            wearPartsPerHourAndHead = 6;
            persVarCostPerHour = 25;
            electricityPrice = 0.20f;
            pumpEfficiency = 0.8f;
            feedWaterPrice = 2.50f;
            wasteWaterPrice = 2.50f;
            coolWaterPerHour = 0.5f;
            coolWaterPrice = 2.50f;
            airPerHour = 5;
            airPrice = 0.02f;
            abrasivePrice = 0.40f;
            abrasiveDisposalPrice = 0.10f;

            // Load writes into the objects created above, so it must come after them.
            // UpdateAllCalculations then picks the pump for the loaded inputs, not the defaults.
            Load();
            UpdateAllCalculations();
        }

        /// <summary>
        /// Chooses the pump for the current inputs; pages call this before reading the results.
        /// The other outputs are computed from the inputs when they are read.
        /// </summary>
        public void UpdateAllCalculations()
        {
            // Outputs that use the pump show the pump from the last call, while all other outputs
            // already follow changed inputs. After changing pressure, orifice diameter or orifice
            // count, call this before reading.
            recommendedPump = RecommendedPump();
        }

        /// <summary>
        /// The stored values by the name used in the file.
        /// </summary>
        private Dictionary<string, WJValue> StoredValues()
        {
            // Built anew on each call from the current fields. The keys are the names in the file,
            // so renaming one makes saved values under the old name be ignored.
            return new Dictionary<string, WJValue>
            {
                { "pres_JetChar", pres_JetChar },
                { "orfDia_JetChar", orfDia_JetChar },
                { "numOrf_JetChar", numOrf_JetChar },
                { "thick_SpPred", thick_SpPred },
                { "focdia_SpPred", focdia_SpPred },
                { "abrrate_SpPred", abrrate_SpPred },
                { "cutQuality", cutQuality },
                { "travel_CostCalc", travel_CostCalc },
                { "cutSpeed_CostCalc", cutSpeed_CostCalc },
                { "cutCom_CostCalc", cutCom_CostCalc },
                { "numHeads_CostCalc", numHeads_CostCalc },
                { "numPier_CostCalc", numPier_CostCalc },
                { "pierTime_CostCalc", pierTime_CostCalc },
                { "machHourlyRate_CostCalc", machHourlyRate_CostCalc },
            };
        }

        /// <summary>
        /// Groups are saved by selected index, so reordering a group's options changes what a saved
        /// index means.
        /// </summary>
        private Dictionary<string, WJValueGroup> StoredGroups()
        {
            return new Dictionary<string, WJValueGroup>
            {
                { "abrsize_SpPred", abrsize_SpPred },
                { "abrshape_SpPred", abrshape_SpPred },
                { "setting_unit", setting_unit },
                { "setting_currency", setting_currency },
            };
        }

        private static string FilePath
        {
            // SpecialFolderOption.Create makes the folder if it is missing, so SaveAll can write
            // without checking.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), FILE_NAME); }
        }

        /// <summary>
        /// One "NAME=VALUE" line per value (metric) and per group (selected index).
        /// </summary>
        public void SaveAll()
        {
            var lines = new List<string>();
            foreach (var entry in StoredValues())
            {
                // "R" round-trips the float and the invariant culture keeps '.' as the decimal
                // separator, so Load reads back the same value whatever the device's locale.
                lines.Add(entry.Key + "=" + entry.Value.valueMetric.ToString("R", CultureInfo.InvariantCulture));
            }
            foreach (var entry in StoredGroups())
            {
                lines.Add(entry.Key + "=" + entry.Value.selectedIndex.ToString(CultureInfo.InvariantCulture));
            }

            // WriteAllLines replaces the whole file, so the file holds only the latest save.
            File.WriteAllLines(FilePath, lines);
        }

        private void Load()
        {
            // Without a saved file the defaults from SetupConstants stay.
            if (!File.Exists(FilePath))
            {
                return;
            }

            var values = StoredValues();
            var groups = StoredGroups();
            foreach (var line in File.ReadAllLines(FilePath))
            {
                // Splits at the first '='; lines without one are skipped.
                var separator = line.IndexOf('=');
                if (separator < 0)
                {
                    continue;
                }
                var name = line.Substring(0, separator);
                var text = line.Substring(separator + 1);

                WJValue value;
                WJValueGroup group;
                float number;
                int index;
                // Unknown names, unparseable numbers and group indices outside 0..Count-1 are
                // ignored, leaving those entries at their defaults. If a name repeats, the last
                // valid line wins.
                if (values.TryGetValue(name, out value) && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    value.valueMetric = number;
                }
                else if (groups.TryGetValue(name, out group) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out index)
                         && index >= 0 && index < group.valueArray.Count)
                {
                    group.selectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Restores the defaults, settings included, on the existing objects (pages keep
        /// references to them) and removes the stored file.
        /// </summary>
        public void DeleteAllData()
        {
            foreach (var value in StoredValues().Values)
            {
                value.Reset();
            }
            foreach (var group in StoredGroups().Values)
            {
                group.Reset();
            }

            // Removing the file after the reset means a later Load finds nothing, so the defaults
            // stand until the next SaveAll.
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
            }
            // Picks the pump again for the default inputs.
            UpdateAllCalculations();
        }

        #endregion

        #region Formatting

        private static string Localized(string key)
        {
            // The keys are the German texts themselves, so a missing translation shows the German
            // text.
            return LocalizationManager.Instance.GetString(key) ?? key;
        }

        private static bool IsNumber(double value)
        {
            // NaN comes from CuttingSpeed without a selected material, and infinity from a
            // division by zero; Output shows both as "---".
            return !double.IsNaN(value) && !double.IsInfinity(value);
        }

        private static string Output(double metricValue, string unit, int precision)
        {
            // The double is narrowed to float before formatting.
            return IsNumber(metricValue) ? WJValue.ValueWithUnitString(unit, (float)metricValue, precision) : NO_VALUE;
        }

        private static string MoneyPerHour(double value)
        {
            return Output(value, "?/h", 2);
        }

        #endregion

        #region Jet characteristics

        private float Pressure { get { return pres_JetChar.valueMetric; } }
        private float NumOrifices { get { return numOrf_JetChar.valueMetric; } }

        /// <summary>
        /// Tait equation for water, as a share (0.117 at 400 MPa).
        /// </summary>
        private static double Compressibility(double p)
        {
            return 0.315 * Math.Log10(1 + p / 296.4);
        }

        /// <summary>
        /// m/s, from the pressure in MPa.
        /// </summary>
        private static double JetVelocity(double p)
        {
            // Velocity sqrt(2p/ρ) with p in Pa and ρ = 1000 kg/m³, reduced by half the
            // compressibility. At 400 MPa this is sqrt(2 × 400e6 × (1 − 0.0585) / 1000) ≈ 868 m/s.
            return Math.Sqrt(2 * p * 1e6 * (1 - Compressibility(p) / 2) / 1000);
        }

        /// <summary>
        /// Flow rate of one orifice in l/min at pressure p in MPa.
        /// </summary>
        public float flowRateForPres(float p)
        {
            // Diameter from mm to m.
            var d = orfDia_JetChar.valueMetric / 1000.0;
            // Area π/4·d² times velocity times the contraction factor gives m³/s, and × 60000
            // gives l/min. At 400 MPa and 0.30 mm: 0.7 × 7.07e-8 m² × 868 m/s × 60000 ≈ 2.58
            // l/min.
            return (float)(CONTRACTION_CONSTANT * Math.PI / 4 * d * d * JetVelocity(p) * 60000);
        }

        /// <summary>
        /// kW for a flow rate in l/min at the current pressure.
        /// </summary>
        private double RequiredPower(double flowRate)
        {
            // MPa × l/s gives kW, hence the / 60 for l/min; 400 MPa × 2.58 l/min / 60 ≈ 17.2 kW.
            return Pressure * flowRate / 60;
        }

        /// <summary>
        /// The first pump that reaches the pressure and the flow of all orifices; null if none.
        /// </summary>
        private Pump RecommendedPump()
        {
            // One orifice at the defaults needs 2.58 l/min, so the 22 kW pump (2.8 l/min) is
            // chosen. Two orifices need 5.15 l/min, which gives the 45 kW pump.
            var flowRate = flowRateForPres(Pressure) * NumOrifices;
            foreach (var pump in pumps)
            {
                // The pressure test is the same for every row, so a pressure above 415 MPa yields
                // null, as does a flow above 9.5 l/min.
                if (PUMP_MAX_PRESSURE >= Pressure && pump.maxFlowRate >= flowRate)
                {
                    return pump;
                }
            }
            return null;
        }

        private string DoubleStrokes(double flowRate)
        {
            var pump = recommendedPump;
            // Strokes per minute the pump needs for the flow: 2.58 l/min / 0.14 l ≈ 18.4 1/min for
            // the 22 kW pump.
            return pump != null ? Output(flowRate / pump.litresPerDoubleStroke, "1/min", 1) : NO_VALUE;
        }

        public string jetChar_jetVelocity()
        {
            return Output(JetVelocity(Pressure), "m/s", 0);
        }

        public string jetChar_compressibility()
        {
            // The share is converted to percent.
            return Output(Compressibility(Pressure) * 100, "%", 1);
        }

        public string jetChar_numOrf()
        {
            return WJValue.ValueStringForMetricUnit("", NumOrifices, 0);
        }

        public string jetChar_flowRate()
        {
            return Output(flowRateForPres(Pressure), "l/min", 2);
        }

        public string jetChar_reqPower()
        {
            return Output(RequiredPower(flowRateForPres(Pressure)), "kW", 1);
        }

        public string jetChar_doubleStroke()
        {
            return DoubleStrokes(flowRateForPres(Pressure));
        }

        public string jetChar_flowRate2()
        {
            // The outputs ending in 2 use all orifices; their counterparts use one.
            return Output(flowRateForPres(Pressure) * NumOrifices, "l/min", 2);
        }

        public string jetChar_reqPower2()
        {
            return Output(RequiredPower(flowRateForPres(Pressure) * NumOrifices), "kW", 1);
        }

        public string jetChar_doubleStroke2()
        {
            return DoubleStrokes(flowRateForPres(Pressure) * NumOrifices);
        }

        public string jetChar_pumpName()
        {
            var pump = recommendedPump;
            if (pump == null)
            {
                // Null means that no single row of the pump table meets the pressure and the flow.
                return Localized("Mehrere Pumpen benötigt");
            }
            // The power is formatted invariantly, giving for instance the translated word for
            // "Pumpe" followed by "22 kW".
            return string.Format("{0} {1} kW", Localized("Pumpe"), pump.power.ToString(CultureInfo.InvariantCulture));
        }

        public string jetChar_pumpMaxOpPres()
        {
            return recommendedPump != null ? Output(PUMP_MAX_PRESSURE, "MPa", 0) : NO_VALUE;
        }

        public string jetChar_pumpMaxPow()
        {
            var pump = recommendedPump;
            return pump != null ? Output(pump.power, "kW", 0) : NO_VALUE;
        }

        public string jetChar_pumpMaxFR()
        {
            var pump = recommendedPump;
            return pump != null ? Output(pump.maxFlowRate, "l/min", 2) : NO_VALUE;
        }

        /// <summary>
        /// How many orifices of the current diameter the recommended pump can feed.
        /// </summary>
        public string jetChar_pumpMaxNumOrf()
        {
            var pump = recommendedPump;
            // Pump flow over the flow of one orifice, rounded down: 2.8 / 2.58 gives 1 at the
            // defaults. The pump is the cached one, while the flow follows the current inputs.
            return pump != null ? Output(Math.Floor(pump.maxFlowRate / flowRateForPres(Pressure)), "", 0) : NO_VALUE;
        }

        #endregion

        #region Cutting speed

        /// <summary>
        /// Zeng's machinability model, in mm/min for quality q (1 = rough separation .. 5 = extra
        /// fine). The formula works in English units: ksi, inches and lb/min, giving in/min.
        /// </summary>
        private double CuttingSpeed(double q)
        {
            var materialManager = WJMaterialManager.Instance;
            // Without a selected material the speed is NaN, so every speed output shows "---".
            if (materialManager == null || materialManager.selectedMaterial == null)
            {
                return double.NaN;
            }
            var nm = materialManager.selectedMaterial.machNum;

            // Abrasive factor: size index 1 gives 0.9, shape index 1 gives 1.1, and both together
            // give 0.99.
            var fa = (abrsize_index_SpPred == 0 ? 1.0 : 0.9) * (abrshape_index_SpPred == 0 ? 1.0 : 1.1);
            // MPa to ksi; the lengths are divided by 25.4 to get inches and the rate by 453.592 to
            // get lb/min.
            var p = Pressure * 0.1450377;                       // ksi
            var dOrifice = orfDia_JetChar.valueMetric / 25.4;   // in
            var dFocus = focdia_SpPred.valueMetric / 25.4;      // in
            var h = thick_SpPred.valueMetric / 25.4;            // in
            var ma = abrrate_SpPred.valueMetric / 453.592;      // lb/min

            // Speed falls as quality and thickness rise. With the defaults and a machinability
            // number of 100, the bracket is about 1.0 for q = 3 and about 3.0 for q = 1, which the
            // power 1.15 turns into about 3.54.
            var u = Math.Pow(fa * nm * Math.Pow(p, 1.594) * Math.Pow(dOrifice, 1.374) * Math.Pow(ma, 0.343)
                             / (788 * q * h * Math.Pow(dFocus, 0.618)), 1.15);
            // Converts in/min to mm/min: 25.4 mm/min for q = 3 and about 90 mm/min for q = 1 in
            // the example above.
            return u * 25.4;
        }

        private string SpeedForQuality(double q)
        {
            return Output(CuttingSpeed(q), "mm/min", 1);
        }

        public string spPred_velq1()
        {
            return SpeedForQuality(1);
        }

        public string spPred_velq2()
        {
            return SpeedForQuality(2);
        }

        public string spPred_velq3()
        {
            return SpeedForQuality(3);
        }

        public string spPred_velq4()
        {
            return SpeedForQuality(4);
        }

        public string spPred_velq5()
        {
            return SpeedForQuality(5);
        }

        public string spPred_velCustom()
        {
            // Uses the user's quality input instead of a fixed step.
            return SpeedForQuality(cutQuality.valueMetric);
        }

        #endregion

        #region Cost calculator

        /// <summary>
        /// Cost figures scale with the head count, not with numOrf_JetChar. Flow, abrasive, wear
        /// parts and pieces per hour are all multiplied by it.
        /// </summary>
        private float NumHeads { get { return numHeads_CostCalc.valueMetric; } }

        // Fixed costs per billable hour
        private double BillableHours()
        {
            // With the defaults, 220 × 2 × 8 × (1 − 0.10) = 3168 h per year. Each fixed cost
            // divides a yearly sum by this.
            return workingDaysPerYear * shiftsPerDay * hoursPerShift * (1 - downtime);
        }

        private double MachinePrice()
        {
            return priceMachine + pricePump + priceCutHead + priceOptions + priceInstallation;
        }

        private double PersFixCost()
        {
            return persFixCostPerYear / BillableHours();
        }

        private double SpaceCost()
        {
            return space * spaceCostPerYear / BillableHours();
        }

        private double WriteDownCost()
        {
            // With the defaults, 255000 / 8 / 3168 ≈ 10.06 per hour.
            return MachinePrice() / lifeYears / BillableHours();
        }

        /// <summary>
        /// Interest on the average capital tied up, half the price.
        /// </summary>
        private double InterestCost()
        {
            // With the defaults, 255000 / 2 × 0.05 / 3168 ≈ 2.01 per hour.
            return MachinePrice() / 2 * interestRate / BillableHours();
        }

        private double SumFixCost()
        {
            // With the defaults: 9.47 personnel + 0.76 space + 10.06 write-down + 2.01 interest ≈
            // 22.30 per hour.
            return PersFixCost() + SpaceCost() + WriteDownCost() + InterestCost();
        }

        // Variable costs per hour
        private double FlowRateAllHeads()
        {
            return flowRateForPres(Pressure) * NumHeads;   // l/min
        }

        private double WaterPerHour()
        {
            // l/min × 60 / 1000 gives m³/h, so 2.58 l/min gives about 0.155 m³/h for one head.
            return FlowRateAllHeads() * 60 / 1000;          // m³/h
        }

        private double AbrasivePerHour()
        {
            // g/min × 60 / 1000 gives kg/h, so 300 g/min gives 18 kg/h per head.
            return abrrate_SpPred.valueMetric * 60 / 1000 * NumHeads;   // kg/h
        }

        private double WearPartsCost()
        {
            return wearPartsPerHourAndHead * NumHeads;
        }

        private double ElCost()
        {
            // Hydraulic kW, computed as in RequiredPower, divided by the efficiency gives
            // electrical kW, which is then multiplied by the price per kWh: 17.18 / 0.8 × 0.20 ≈
            // 4.30 per hour.
            return Pressure * FlowRateAllHeads() / 60 / pumpEfficiency * electricityPrice;
        }

        private double FeedWatCost()
        {
            return WaterPerHour() * feedWaterPrice;
        }

        private double WasteWatCost()
        {
            return WaterPerHour() * wasteWaterPrice;
        }

        private double CoolWatCost()
        {
            return coolWaterPerHour * coolWaterPrice;
        }

        private double AirCost()
        {
            return airPerHour * airPrice;
        }

        private double AbrCost()
        {
            return AbrasivePerHour() * abrasivePrice;
        }

        private double DispCost()
        {
            return AbrasivePerHour() * abrasiveDisposalPrice;
        }

        private double SumVarCost()
        {
            // With the defaults: 33 for the fixed hourly items + 6 wear + 4.30 electricity + 0.77
            // feed and waste water + 1.25 cooling + 0.10 air + 7.20 abrasive + 1.80 disposal ≈
            // 54.4 per hour.
            return persVarCostPerHour + maintMachinePerHour + maintPumpPerHour + maintCutHeadPerHour + maintMiscPerHour
                + WearPartsCost() + ElCost() + FeedWatCost() + WasteWatCost() + CoolWatCost() + AirCost() + AbrCost() + DispCost();
        }

        private double TotalCost()
        {
            // About 22.3 + 54.4 ≈ 76.7 per hour with the defaults.
            return SumFixCost() + SumVarCost();
        }

        // Production
        /// <summary>
        /// Minutes per piece: the path at the speed kept on contours, plus the piercings.
        /// </summary>
        private double TimePerPiece()
        {
            // Path in mm over the effective speed in mm/min, plus the piercing seconds in minutes:
            // 1000 / (100 × 0.80) + 1 × 2 / 60 ≈ 12.53 min.
            return travel_CostCalc.valueMetric * 1000 / (cutSpeed_CostCalc.valueMetric * cutCom_CostCalc.valueMetric / 100)
                + numPier_CostCalc.valueMetric * pierTime_CostCalc.valueMetric / 60;
        }

        private double Pieces()
        {
            // The heads cut in parallel: 60 / 12.53 × 1 ≈ 4.79 pieces per hour.
            return 60 / TimePerPiece() * NumHeads;
        }

        private double MaxCutTravel()
        {
            // Pieces per hour times the path of one piece: 4.79 × 1 m ≈ 4.79 m per hour.
            return Pieces() * travel_CostCalc.valueMetric;
        }

        public string costCalc_pieces()
        {
            return Output(Pieces(), Localized("Stk/h"), 1);
        }

        /// <summary>
        /// Metres per hour, shown in the unit of the cut path.
        /// </summary>
        public string costCalc_maxCutTravel()
        {
            var value = MaxCutTravel();
            return IsNumber(value) ? Output(value, "m", 2) + "/h" : NO_VALUE;
        }

        public string costCalc_costPerMeter()
        {
            // About 76.7 / 4.79 ≈ 16.0 per metre with the defaults.
            return Output(TotalCost() / MaxCutTravel(), "?/m", 2);
        }

        public string costCalc_costPerPiece()
        {
            // Equals the cost per metre at the defaults, since the path is 1 m.
            return Output(TotalCost() / Pieces(), Localized("?/Stk"), 2);
        }

        public string costCalc_costPerPieceVK()
        {
            // Spreads machHourlyRate_CostCalc over the pieces: 80 / 4.79 ≈ 16.71 per piece.
            return Output(machHourlyRate_CostCalc.valueMetric / Pieces(), Localized("?/Stk"), 2);
        }

        public string costCalc_persFixCost()
        {
            return MoneyPerHour(PersFixCost());
        }

        public string costCalc_spaceCost()
        {
            return MoneyPerHour(SpaceCost());
        }

        public string costCalc_writeDownCost()
        {
            return MoneyPerHour(WriteDownCost());
        }

        public string costCalc_interestCost()
        {
            return MoneyPerHour(InterestCost());
        }

        public string costCalc_sumFixCost()
        {
            return MoneyPerHour(SumFixCost());
        }

        public string costCalc_persVarCost()
        {
            // These hourly constants are shown as set and do not depend on any input.
            return MoneyPerHour(persVarCostPerHour);
        }

        public string costCalc_machCost()
        {
            return MoneyPerHour(maintMachinePerHour);
        }

        public string costCalc_pumpCost()
        {
            return MoneyPerHour(maintPumpPerHour);
        }

        public string costCalc_cutHeadCost()
        {
            return MoneyPerHour(maintCutHeadPerHour);
        }

        public string costCalc_miscCost()
        {
            return MoneyPerHour(maintMiscPerHour);
        }

        public string costCalc_wearPartsCost()
        {
            return MoneyPerHour(WearPartsCost());
        }

        public string costCalc_elCost()
        {
            return MoneyPerHour(ElCost());
        }

        public string costCalc_feedWatCost()
        {
            return MoneyPerHour(FeedWatCost());
        }

        public string costCalc_wasteWatCost()
        {
            return MoneyPerHour(WasteWatCost());
        }

        public string costCalc_coolWatCost()
        {
            return MoneyPerHour(CoolWatCost());
        }

        public string costCalc_airCost()
        {
            return MoneyPerHour(AirCost());
        }

        public string costCalc_abrCost()
        {
            return MoneyPerHour(AbrCost());
        }

        public string costCalc_dispCost()
        {
            return MoneyPerHour(DispCost());
        }

        public string costCalc_sumVarCost()
        {
            return MoneyPerHour(SumVarCost());
        }

        public string costCalc_totalCost()
        {
            return MoneyPerHour(TotalCost());
        }

        #endregion
    }
}
