/*
 * Shows the values of a WJValueGroup as single-select rows and writes the tapped row's index back
 * into that group. Setup rebuilds the row list from the group in the ref constructor and again
 * each time the page appears, marking the row at the group's selectedIndex.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RenteRia.Helper;
using RenteRia.Models;

namespace RenteRia.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ValueSelectionPage : ContentPage {
        
        public ObservableCollection<ListItem> items;
        
        WJValueGroup valueGroup;
        
        public ValueSelectionPage() {
            this.InitializeComponent();
            UpdateColors();
            SelectionView.SelectionMode = ListViewSelectionMode.Single;
            SelectionView.ItemSelected += OnItemSelected;
        }
        
        /// <summary>
        /// Chains to the parameterless constructor first, so the list view and its selection
        /// handler exist before Setup fills the rows.
        /// </summary>
        public ValueSelectionPage(ref WJValueGroup valueGroup) : this() {
            this.valueGroup = valueGroup;
            Setup();
        }
        
        protected override void OnAppearing() {
            base.OnAppearing();
            Setup();
        }
        
        private void Setup() {
            items = new ObservableCollection<ListItem>();
            for (int i = 0; i < valueGroup.valueArray.Count; i++) {
                if (valueGroup.selectedIndex == i) {
                    // A null display string becomes an empty row label.
                    items.Add(new ListItem(valueGroup.DisplayedValueStringAtIndex(i) ?? "", true));
                }
                else {
                    items.Add(new ListItem(valueGroup.DisplayedValueStringAtIndex(i) ?? "", false));
                }
            }
            // Assigning a new collection replaces whatever rows the view showed before.
            SelectionView.ItemsSource = items;
        }
        
        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e) {
            var item = (ListItem)e.SelectedItem;
            // Clears every other row, so only the tapped row stays flagged.
            foreach (ListItem i in items) {
                if (i == item) {
                    i.Selected = true;
                }
                else {
                    i.Selected = false;
                }
            }
            // Tapping the third row stores 2 here.
            this.valueGroup.selectedIndex = e.SelectedItemIndex;
        }
        
        private void UpdateColors() {
            ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG");
            SelectionView.BackgroundColor = Color.FromHex("#D5D5D5");
            this.BackgroundColor = Color.FromHex("#D5D5D5");
        }
    }
}
