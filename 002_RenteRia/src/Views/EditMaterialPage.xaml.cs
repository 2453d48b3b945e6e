/*
 * Lets the user create a new WJMaterial or edit an existing one by its name and machNum value.
 * Each constructor sets the mode and the material, then SetupUI fills the two text boxes and the
 * list of example values. Save checks the name, then parses the number and checks that it lies
 * between 50 and 50000, and stops with an alert at the first failure. Only a new material is then
 * added to WJMaterialManager and saved there. The page is popped after a successful Save.
 */
using Xamarin.Forms;
using RenteRia.Models;
using RenteRia.Localization;

namespace RenteRia.Views
{
	public partial class EditMaterialPage : ContentPage
	{
        /// <summary>
        /// True when the page edits a material passed in by the caller, false when it creates a new
        /// one; Save uses this to decide whether to register and persist the material.
        /// </summary>
        private bool isEditDialog;
        private WJMaterial material;

        public EditMaterialPage()
		{
			InitializeComponent ();

            ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG.png");
            // Starts with an empty name and 50, the lowest value Save accepts, so the number box
            // shows a valid default.
            material = new WJMaterial("", 50);

            isEditDialog = false;
            Title = LocalizationManager.Instance.GetString("Neues Material");

            SetupUI();
		}

        public EditMaterialPage(ref WJMaterial mat)
        {
            InitializeComponent();

            ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG.png");
            material = mat;

            isEditDialog = true;
            Title = LocalizationManager.Instance.GetString("Material bearbeiten");

            SetupUI();
        }

        private void SetupUI()
        {
            SetupTextboxName();
            SetupTextboxMachBearb();
            SetupExamples();
        }

        private void SetupTextboxName()
        {
            TextboxName.Placeholder = LocalizationManager.Instance.GetString("Material");
            TextboxName.Text = material.GetLocalizedMaterialName();
        }

        private void SetupTextboxMachBearb()
        {
            // The placeholder shows the same bounds that Save enforces.
            TextboxMachBearb.Placeholder = "(50 - 50000)";
            TextboxMachBearb.Text = material.machNum.ToString();
            TextboxMachBearb.Keyboard = Keyboard.Numeric;
        }

        private void SetupExamples()
        {
            LocalizationManager manager = LocalizationManager.Instance;

            LabelExampleHeading.Text = manager.GetString("Beispiele");
            AddExample(manager.GetString("Aluminium AlMg3"), 195);
            AddExample(manager.GetString("Edelstahl 1.4301"), 76);
            AddExample(manager.GetString("FRP"), 289.8f);
            AddExample(manager.GetString("Glas"), 366);
            AddExample(manager.GetString("Granit"), 180);
            AddExample(manager.GetString("Graphit"), 1132.8f);
            AddExample(manager.GetString("Inconel"), 70);
            AddExample(manager.GetString("Karbonstahl"), 73);
            AddExample(manager.GetString("Kupfer"), 100);
            AddExample(manager.GetString("Marmor weiß"), 485);
            AddExample(manager.GetString("Messing"), 104.5f);
            AddExample(manager.GetString("PMMA"), 430.7f);
            AddExample(manager.GetString("Stahl ST37"), 80);
            AddExample(manager.GetString("Titan"), 104.5f);
            AddExample(manager.GetString("Werkzeugstahl"), 60);
        }

        /// <summary>
        /// Adds one label per example, such as "Titan - 104.5", below the example heading.
        /// </summary>
        private void AddExample(string name, float machNum)
        {
            LayoutExamples.Children.Add(new Label
            {
                Text = $"{name} - {machNum}",
                TextColor = Color.Black
            });
        }

        private bool ValidateName(string inputValue)
        {
            // Rejects null, empty and whitespace-only names, such as "   ".
            if (string.IsNullOrWhiteSpace(inputValue))
            {
                // Invalid
                return false;
            }

            return true;
        }

        public void Save(object sender, System.EventArgs args)
        {
            if (ValidateName(TextboxName.Text))
            {
                material.matName = TextboxName.Text;
            }
            else
            {
                DisplayAlert("Ungültige Eingabe", "Der von Ihnen eingegebene Materialname ist ungültig.", "OK");
                return;
            }



            // float.Parse follows the current culture and throws on null or non-numeric text such
            // as "abc". The catch turns any such exception into an alert.
            float machNum = material.machNum;
            try
            {
                machNum = float.Parse(TextboxMachBearb.Text);
            }
            catch (System.Exception)
            {
                DisplayAlert("Ungültige Eingabe", "Der von Ihnen eingegebene Wert für die maschinelle Bearbeitbarkeit ist ungültig.", "OK");
                return;
            }
            // Both bounds are inclusive: 50 and 50000 pass, while 12.5 or 50000.1 show the alert.
            if(machNum > 50000 || machNum < 50)
            {
                DisplayAlert("Ungültige Eingabe", "Der von Ihnen eingegebene Wert für die maschinelle Bearbeitbarkeit muss zwischen 50 und 50000 liegen.", "OK");
                return;
            }
            material.machNum = machNum;

            // A new material is added to the user materials and saved.
            if (!isEditDialog)
            {
                WJMaterialManager.Instance.AddUserMaterial(material);
                WJMaterialManager.Instance.Save();
            }

            Navigation.PopAsync();
        }
	}
}
