/*
 * Keeps the predefined and user-created materials and the current selection in one process-wide
 * instance, and persists them to a tab-separated text file in local app data. Create builds the
 * instance, whose constructor fills the defaults, and then Load overlays the saved file, so Create
 * must run before Instance is used. Save writes everything back, including edited default values,
 * and DeleteAllData returns to the built-in state. The selection is stored as one combined index,
 * counting the defaults first and then the user materials.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace RenteRia.Models
{
    public class WJMaterialManager
    {
        private const string FILE_NAME = "RenteRia_Materials.txt";

        /// <summary>
        /// Localization keys and machinability numbers of the predefined materials, in the order
        /// EditMaterialPage lists them as examples.
        /// </summary>
        private static readonly string[] defaultNames =
        {
            "Aluminium AlMg3", "Edelstahl 1.4301", "FRP", "Glas", "Granit", "Graphit", "Inconel", "Karbonstahl",
            "Kupfer", "Marmor weiß", "Messing", "PMMA", "Stahl ST37", "Titan", "Werkzeugstahl"
        };
        /// <summary>
        /// Paired by index with defaultNames, so both arrays need the same length and order;
        /// SetupDefaults reads one entry from each for every material.
        /// </summary>
        private static readonly float[] defaultMachNums =
        {
            195, 76, 289.8f, 366, 180, 1132.8f, 70, 73,
            100, 485, 104.5f, 430.7f, 80, 104.5f, 60
        };

        public static WJMaterialManager Instance { get; private set; }

        /// <summary>
        /// Both lists hold the material objects themselves, and IsUserMaterial, DeleteMaterial and
        /// Save compare by reference, since WJMaterial does not override Equals.
        /// </summary>
        public List<WJMaterial> defaultMaterials = new List<WJMaterial>();
        public List<WJMaterial> userMaterials = new List<WJMaterial>();
        public WJMaterial selectedMaterial;

        private WJMaterialManager()
        {
            SetupDefaults();
        }

        /// <summary>
        /// Runs on every app start, so a later start in the same process reloads from the file.
        /// </summary>
        public static void Create()
        {
            Instance = new WJMaterialManager();
            Instance.Load();
        }

        internal static bool IsDefaultMaterialKey(string name)
        {
            return Array.IndexOf(defaultNames, name) >= 0;
        }

        private void SetupDefaults()
        {
            defaultMaterials.Clear();
            for (int i = 0; i < defaultNames.Length; i++)
            {
                defaultMaterials.Add(new WJMaterial(defaultNames[i], defaultMachNums[i]));
            }
            userMaterials.Clear();
            selectedMaterial = defaultMaterials[0];
        }

        /// <summary>
        /// The index counts the defaults first, then the user materials.
        /// </summary>
        public void SelectMaterialWithIndex(int index)
        {
            // Example with 15 defaults and 2 user materials: 3 picks defaults[3] and 16 picks
            // userMaterials[1], while 17 or -1 match neither branch and leave the selection
            // unchanged.
            if (index >= 0 && index < defaultMaterials.Count)
            {
                selectedMaterial = defaultMaterials[index];
            }
            else if (index >= defaultMaterials.Count && index < defaultMaterials.Count + userMaterials.Count)
            {
                selectedMaterial = userMaterials[index - defaultMaterials.Count];
            }
        }

        public bool IsUserMaterial(WJMaterial material)
        {
            return userMaterials.Contains(material);
        }

        public void AddUserMaterial(WJMaterial material)
        {
            userMaterials.Add(material);
        }

        public void DeleteMaterial(WJMaterial material)
        {
            // Remove does nothing for a default material, so only user materials leave a list; the
            // selection still falls back to the first default whenever the passed material was the
            // selected one.
            userMaterials.Remove(material);
            if (selectedMaterial == material)
            {
                selectedMaterial = defaultMaterials[0];
            }
        }

        private static string FilePath
        {
            // SpecialFolderOption.Create makes the folder if it does not exist yet, so the write
            // in Save has a directory to go to.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), FILE_NAME); }
        }

        /// <summary>
        /// Line-based: "selected=INDEX", then one "D" line per default material (they can be
        /// edited) and one "U" line per user material, each "KIND\tMACHNUM\tNAME". The name comes
        /// last so it may contain anything but a line break.
        /// </summary>
        public void Save()
        {
            var lines = new List<string>();
            int selectedIndex = defaultMaterials.IndexOf(selectedMaterial);
            // Example with 15 defaults: the second user material gives 15 + 1 = 16. A material in
            // neither list stays -1, which Load then ignores.
            if (selectedIndex < 0 && userMaterials.Contains(selectedMaterial))
            {
                selectedIndex = defaultMaterials.Count + userMaterials.IndexOf(selectedMaterial);
            }
            lines.Add("selected=" + selectedIndex.ToString(CultureInfo.InvariantCulture));
            foreach (WJMaterial material in defaultMaterials)
            {
                lines.Add(MaterialLine("D", material));
            }
            foreach (WJMaterial material in userMaterials)
            {
                lines.Add(MaterialLine("U", material));
            }

            File.WriteAllLines(FilePath, lines);
        }

        private static string MaterialLine(string kind, WJMaterial material)
        {
            // Line breaks become spaces so a name cannot split into extra lines, and a null name
            // is written empty.
            var name = (material.matName ?? "").Replace("\r", " ").Replace("\n", " ");
            // The invariant culture keeps a decimal point whatever the phone's language, and "R"
            // writes a float that parses back to the same value in Load.
            return kind + "\t" + material.machNum.ToString("R", CultureInfo.InvariantCulture) + "\t" + name;
        }

        private void Load()
        {
            if (!File.Exists(FilePath))
            {
                return;
            }

            int selectedIndex = 0;
            int defaultIndex = 0;
            foreach (var line in File.ReadAllLines(FilePath))
            {
                if (line.StartsWith("selected="))
                {
                    // TryParse writes 0 when the text is not a number; if there are several
                    // "selected=" lines, the last one wins.
                    int.TryParse(line.Substring("selected=".Length), NumberStyles.Integer, CultureInfo.InvariantCulture, out selectedIndex);
                    continue;
                }

                // The limit of three parts keeps any tab inside the name in parts[2].
                var parts = line.Split(new[] { '\t' }, 3);
                float machNum;
                if (parts.Length < 3 || !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out machNum))
                {
                    continue;
                }
                // "D" lines overwrite the defaults in file order, and the name replaces the
                // localization key, so a renamed default is shown as typed while an unchanged key
                // stays localized. "D" lines beyond the default count are dropped.
                if (parts[0] == "D" && defaultIndex < defaultMaterials.Count)
                {
                    defaultMaterials[defaultIndex].matName = parts[2];
                    defaultMaterials[defaultIndex].machNum = machNum;
                    defaultIndex++;
                }
                else if (parts[0] == "U")
                {
                    userMaterials.Add(new WJMaterial(parts[2], machNum));
                }
            }

            // Selecting after the loop lets a saved index point into the user materials this loop
            // has just added.
            SelectMaterialWithIndex(selectedIndex);
        }

        /// <summary>
        /// Restores the predefined materials and removes the user materials and the saved file.
        /// </summary>
        public void DeleteAllData()
        {
            // The defaults are rebuilt as new objects; the in-memory state is not saved, and only
            // the file is removed.
            SetupDefaults();
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
            }
        }
    }
}
