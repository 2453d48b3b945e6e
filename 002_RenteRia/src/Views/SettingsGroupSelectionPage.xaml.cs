/*
 * Shows a settings group's values as a single-choice list and stores the chosen position back into
 * the group. Setup rebuilds the rows from the group's selected index, both at construction and on
 * every appearance; a tap flags only the tapped row and writes its index.
 */
using System;
using System.Collections.ObjectModel;
using RenteRia.Helper;
using RenteRia.Models;
using Xamarin.Forms;

namespace RenteRia.Views
{
    public partial class SettingsGroupSelectionPage : ContentPage
    {
        public ObservableCollection<ListItem> items;

        private WJSettingsGroup valueGroup;

        public SettingsGroupSelectionPage()
        {
            InitializeComponent();
            ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG.png");
            SelectionView.SelectionMode = ListViewSelectionMode.Single;
            SelectionView.ItemSelected += OnItemSelected;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the list view and tap handler exist before
        /// Setup fills them.
        /// </summary>
        public SettingsGroupSelectionPage(ref WJSettingsGroup valueGroup) : this()
        {
            this.valueGroup = valueGroup;
            Setup();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Setup();
        }

        private void Setup()
        {
            items = new ObservableCollection<ListItem>();

            // With selectedIndex 2 and three values, only the third row starts selected; a missing
            // localized value shows as empty text.
            for (var i = 0; i < valueGroup.valueArray.Count; i++)
            {
                if (valueGroup.selectedIndex == i)
                {
                    items.Add(new ListItem(valueGroup.LocalizedValueAtIndex(i) ?? string.Empty, true));
                }
                else
                {
                    items.Add(new ListItem(valueGroup.LocalizedValueAtIndex(i) ?? string.Empty, false));
                }
            }

            SelectionView.ItemsSource = items;
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var tappedItem = (ListItem)e.SelectedItem;

            foreach (var item in items)
            {
                if (item == tappedItem)
                {
                    item.Selected = true;
                }
                else
                {
                    item.Selected = false;
                }
            }

            // Row positions match group value positions, since Setup adds one row per value in
            // order.
            valueGroup.selectedIndex = e.SelectedItemIndex;
        }
    }
}
