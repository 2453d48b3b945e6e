/*
 * Configures the app at launch: it applies alternate colour resources, sets up WJMaterialManager
 * and WJCalcModel, and builds the main page in advance while a splash screen is shown.
 * StartWithMainPage later swaps in that prebuilt page. Both objects' state is saved every 15
 * seconds and again on sleep.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using RenteRia.Models;
using RenteRia.Views;

namespace RenteRia
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class App : Application
	{
        /// <summary>
        /// Built in the constructor but shown only after StartWithMainPage runs.
        /// </summary>
        MainPage actuallyMainPage;
        public App ()
		{
			InitializeComponent();

            // Runs before any page is built, so pages created below read the TELVIDEX colours
            // instead of the defaults.
            UpdateRessources();

            // Runs before any WJMaterialManager.Instance use below.
            WJMaterialManager.Create();
            WJCalcModel.Instance.SetupConstants();

            actuallyMainPage = new MainPage();                        

            // Stays visible until StartWithMainPage replaces it.
            MainPage = new SplashScreen();
		}

        protected override void OnStart ()
		{
            // One repeating timer per launch, since OnStart runs once.
            Device.StartTimer(TimeSpan.FromSeconds(15), () =>
            {
                WJMaterialManager.Instance.Save();
                WJCalcModel.Instance.SaveAll();

                // True = Repeat again, False = Stop the timer
                return true;
            });            
        }

        protected override void OnSleep ()
		{
			// Handle when your app sleeps
            WJMaterialManager.Instance.Save();
            // Saves changes made since the last timer tick before the app is backgrounded.
            WJCalcModel.Instance.SaveAll();
        }

        protected override void OnResume()
		{
			// Handle when your app resumes
		}

        public void StartWithMainPage()
        {
            MainPage = actuallyMainPage;
        }

        /// <summary>
        /// Overwrites each base key with its TELVIDEX variant; a missing variant key makes the
        /// indexer throw.
        /// </summary>
        private void UpdateRessources()
        {
            Resources["ColorMainItem"] = Resources["ColorMainItemTELVIDEX"];
            Resources["ColorMainItemTextLeft"] = Resources["ColorMainItemTextLeftTELVIDEX"];
            Resources["ColorMainItemTextRight"] = Resources["ColorMainItemTextRightTELVIDEX"];
            Resources["ColorMainItemTextRightActive"] = Resources["ColorMainItemTextRightActiveTELVIDEX"];
            Resources["ColorMainDivider"] = Resources["ColorMainDividerTELVIDEX"];

            Resources["ColorPrimary"] = Resources["ColorPrimaryTELVIDEX"];

            Resources["ColorCaptionsBackground"] = Resources["ColorCaptionsBackgroundTELVIDEX"];
            Resources["ColorCaptionsText"] = Resources["ColorCaptionsTextTELVIDEX"];

            Resources["ColorInfoButtonBackground"] = Resources["ColorInfoButtonBackgroundTELVIDEX"];            
        }
    }
}
