/*
 * Shows the materials from the shared WJMaterialManager singleton as two list groups, the default
 * materials followed by the user's own materials, and lets the user pick one, edit, add or delete.
 * Setup rebuilds both groups from the manager each time it runs. It runs on construction, on every
 * appearance and after a delete, so changes made on the edit page show up when the user returns. A
 * tap turns the row index into a flat material index for the manager and moves the checkmark state
 * onto the tapped row.
 */
using System;
using System.Collections.Generic;
using RenteRia.Helper;
using RenteRia.ColorHandling;
using RenteRia.Localization;
using RenteRia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace RenteRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaterialSelectionPage : ContentPage
    {
        private WJMaterialManager materialManager;

        public List<MaterialGroupItem> items;

        public MaterialSelectionPage()
        {
            InitializeComponent();
            ImageBackground.Source = null;
            NavigationPage.SetBackButtonTitle(this, "Abbrechen");
            Title = LocalizationManager.Instance.GetString("Material wählen");
            ButtonAddMaterial.Text = LocalizationManager.Instance.GetString("Material hinzufügen");
            SelectionView.SelectionMode = ListViewSelectionMode.Single;
            SelectionView.ItemSelected += OnItemSelected;
            Setup();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Setup();
        }
        private void Setup()
        {
            materialManager = WJMaterialManager.Instance;

            MaterialGroupItem defaultMat = new MaterialGroupItem(LocalizationManager.Instance.GetString("Vordefinierte Materialien"));
            foreach (WJMaterial material in materialManager.defaultMaterials)
            {
                // An item is marked selected only when it is the same object the manager holds as
                // selectedMaterial.
                defaultMat.Add(new MaterialItem(material, material == materialManager.selectedMaterial));
            }
            MaterialGroupItem userMat = new MaterialGroupItem(LocalizationManager.Instance.GetString("Eigene Materialien"));
            // With no user materials the second group is still added, just empty.
            if (materialManager.userMaterials != null)
            {
                foreach (WJMaterial material in materialManager.userMaterials)
                {
                    userMat.Add(new MaterialItem(material, material == materialManager.selectedMaterial));
                }
            }

            items = new List<MaterialGroupItem>() {
                  defaultMat,
                  userMat,
                };
            SelectionView.ItemsSource = items;
        }
        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The row index is moved down by one, or by two once it is past the count of default
            // materials, to give one index over defaults followed by user materials; with 3
            // defaults, 1 becomes 0 and 5 becomes 3.
            int materialIndex = e.SelectedItemIndex;

            if (materialIndex > materialManager.defaultMaterials.Count)
            {
                materialIndex -= 2;
            }
            else
            {
                materialIndex -= 1;
            }

            materialManager.SelectMaterialWithIndex(materialIndex);

            MaterialItem selectedItem = (MaterialItem)e.SelectedItem;
            // Walks every item so that only the tapped one keeps Selected set.
            foreach (MaterialGroupItem group in items)
            {
                foreach (MaterialItem item in group)
                {
                    if (item == selectedItem)
                    {
                        item.Selected = true;
                    }
                    else
                    {
                        item.Selected = false;
                    }
                }
            }
        }

        public void OnButtonEditPressed(object sender, System.EventArgs e)
        {
            // The button's CommandParameter carries the material its row was built from.
            var mat = (WJMaterial)((ImageButton)sender).CommandParameter;
            Navigation.PushAsync(new EditMaterialPage(ref mat));
        }

        public void OnButtonAddPressed(object sender, System.EventArgs e)
        {
            Navigation.PushAsync(new EditMaterialPage());
        }

        public async void OnButtonDeletePressed(object sender, EventArgs e)
        {
            var mat = (WJMaterial)((ImageButton)sender).CommandParameter;

            bool answer = await DisplayAlert(String.Format("\"{0}\" löschen?", mat.matName), String.Format("Möchten Sie das Material \"{0}\" wirklich löschen?", mat.matName), "Löschen", "Abbrechen");
            // Nothing changes when the user cancels; on confirm the deletion is saved and the list
            // is rebuilt.
            if (answer)
            {
                WJMaterialManager.Instance.DeleteMaterial(mat);
                WJMaterialManager.Instance.Save();
                Setup();
            }
        }
    }
}
