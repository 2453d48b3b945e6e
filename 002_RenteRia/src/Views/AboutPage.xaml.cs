using System;
using Xamarin.Forms;
using Xamarin.Essentials;
using RenteRia.Localization;

namespace RenteRia.Views
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            // InitializeComponent must run first, because it creates the named label and image
            // fields that the following lines assign.
            InitializeComponent();
            var localization = LocalizationManager.Instance;

            ImageBackground.Source = ImageSource.FromFile("WJ_Contact_BG"); //wird verwendet

            //Fill the views with values
            labelVersionLeft.Text = localization.GetString("App-Version");
            // The version comes from the installed app package at runtime, so it needs no
            // localization lookup.
            labelVersionRight.Text = AppInfo.VersionString;

            labelProgrammingLeft.Text = localization.GetString("Programmierung");
            // The key doubles as the fallback, so the credit shows verbatim whenever no
            // translation exists.
            labelProgrammingRight.Text = localization.GetStringOrDefault("tortatro / Alex Beispiel", "tortatro / Alex Beispiel");

            labelDesignLeft.Text = localization.GetString("Design");
            labelDesignRight.Text = localization.GetStringOrDefault("Chris Muster", "Chris Muster");

            labelAppName.Text = AppInfo.Name;
            // Unlike the other labels, this text is a fixed literal and is not localized.
            labelCopyright.Text = "© 2022 Belvevia JET GmbH";
        }
    }
}
