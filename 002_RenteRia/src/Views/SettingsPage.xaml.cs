/*
 * Shows the unit and currency settings as localized title and value labels, opens a selection page
 * for each when its row is tapped, and clears stored data after the user confirms. The constructor
 * sets the texts and wires the taps once. OnAppearing refreshes the labels each time the page is
 * shown, including on return from a selection page, and then saves the model. Each selection page
 * is built once and gets the model's setting field by reference.
 */
using System;
using RenteRia.Localization;
using RenteRia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RenteRia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SettingsPage : ContentPage
	{
        public SettingsPage()
		{
			InitializeComponent();

            this.Title = LocalizationManager.Instance.GetString("Einstellungen");
            this.ButtonClearData.BackgroundColor = (Color)Application.Current.Resources["ColorPrimary"];

            ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG.png");

            UpdateTitleLabels();
            UpdateValueLabels();
            SetupButtons();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs again after a selection page is popped, so a value chosen there shows up here
            // without other notification.
            UpdateTitleLabels();
            UpdateValueLabels();
            WJCalcModel.Instance.SaveAll();
        }

        void UpdateTitleLabels()
        {
            // The setting's descriptionText is used as the localization key, so the title follows
            // the current language.
            this.labelUnitSelection.Text = LocalizationManager.Instance.GetString(WJCalcModel.Instance.setting_unit.descriptionText);
            this.labelCurrencySelection.Text = LocalizationManager.Instance.GetString(WJCalcModel.Instance.setting_currency.descriptionText);
            this.ButtonClearData.Text = LocalizationManager.Instance.GetString("Clear Data Button");
        }
        void UpdateValueLabels()
        {
            this.labelUnitSelectionValue.Text = WJCalcModel.Instance.setting_unit.LocalizedValue;
            this.labelCurrencySelectionValue.Text = WJCalcModel.Instance.setting_currency.LocalizedValue;
        }

        void SetupButtons()
        {
            var m = WJCalcModel.Instance;

            // Both selection pages are created up front and reused on every tap, not rebuilt per
            // navigation.
            SetupButtonForwardTapped(buttonUnitSelection, new SettingsGroupSelectionPage(ref m.setting_unit));
            SetupButtonForwardTapped(buttonCurrencySelection, new SettingsGroupSelectionPage(ref m.setting_currency));
        }

        async void OnButtonClearPressed(System.Object sender, System.EventArgs args)
        {
            var lm = LocalizationManager.Instance;

            // DisplayAlert returns true only for the accept button ("Clear Data Ok"); cancel
            // leaves all data untouched.
            bool result = await DisplayAlert(lm.GetString("Clear Data Title"), lm.GetString("Clear Data Text"), lm.GetString("Clear Data Ok"), lm.GetString("Clear Data Cancel"));

            if (result)
            {
                ClearAllData();
            }
        }
        /// <summary>
        /// Clears the calculations and then the materials, and shows the restored settings.
        /// </summary>
        void ClearAllData()
        {
            WJCalcModel.Instance.DeleteAllData();
            WJMaterialManager.Instance.DeleteAllData();
            UpdateValueLabels();
        }

        /// <summary>
        /// Takes a layout rather than a Button because layouts have no Clicked event; the tap
        /// recognizer supplies the press.
        /// </summary>
        void SetupButtonForwardTapped(Layout<View> button, Page page)
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                // The same page instance is reused, so a second quick tap must not push it again
                // while it is still on the stack.
                if (page.Parent == null)
                {
                    Navigation.PushAsync(page);
                }
            };
            button.GestureRecognizers.Add(tapGestureRecognizer);
        }
    }
}
