/*
 * Builds the app's three-tab shell: on Android the tab bar sits at the bottom with swipe paging
 * turned off, and the tab titles come from the localization lookup. Each time the selected tab
 * changes, the page shown in that tab is told it has appeared.
 */
using System;
using System.ComponentModel;
using RenteRia.Localization;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace RenteRia.Views
{
    [DesignTimeVisible(false)]
    public partial class MainPage : Xamarin.Forms.TabbedPage
    {
        public MainPage()
        {
            InitializeComponent();
            On<Xamarin.Forms.PlatformConfiguration.Android>().SetToolbarPlacement(Xamarin.Forms.PlatformConfiguration.AndroidSpecific.ToolbarPlacement.Bottom);
            On<Xamarin.Forms.PlatformConfiguration.Android>().DisableSwipePaging();
            BarBackgroundColor = Color.White;
            BarTextColor = Color.FromHex("#111111");
            // The key must exist in the application resources and hold a Color, or the constructor
            // throws.
            SelectedTabColor = (Color)Xamarin.Forms.Application.Current.Resources["PrimaryOrangeTELVIDEX"];

            // The named tab pages exist only after InitializeComponent has run, so these titles
            // must be set after that call.
            NavPageFirst.Title = LocalizationManager.Instance.GetString("TitleTabFirst");
            NavPageSecond.Title = LocalizationManager.Instance.GetString("TitleTabSecond");
            NavPageThird.Title = LocalizationManager.Instance.GetString("TitleTabThird");

            CurrentPageChanged += MainPage_CurrentPageChanged;
        }

        private void MainPage_CurrentPageChanged(object sender, EventArgs e)
        {
            // Each tab must be a NavigationPage whose top page derives from BaseTab; any other
            // shape fails the cast and is only logged, so that page gets no TabAppearing call.
            try
            {
                ((BaseTab)((NavigationPage)CurrentPage).CurrentPage).TabAppearing();
            }
            catch (Exception)
            {
                System.Console.WriteLine("Current Page is not type of BasePage");
            }
        }

        void OnInfoButtonClicked(object sender, EventArgs e)
        {
            // Pushes onto the selected tab's own navigation stack, so the info page opens inside
            // that tab.
            CurrentPage.Navigation.PushAsync(new InfoPage());
        }
    }
}
