using System;
using Xamarin.Forms;

namespace RenteRia.Views
{
    /// <summary>
    /// Abstract so every tab page must define its own behaviour when it comes into view.
    /// </summary>
    public abstract class BaseTab : ContentPage
    {
        #region Methods
        /// <summary>
        /// Fired by ContentTemplate whenever the tab or containing page is appearing
        /// </summary>
        public abstract void TabAppearing();

        /// <summary>
        /// Runs again when an edit or selection page is popped, so the new values and their
        /// results show.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            TabAppearing();
        }

        /// <summary>
        /// Each tap builds a new page, so it shows the values and units as they are now.
        /// </summary>
        protected void SetupButtonForwardTapped(Layout<View> button, Func<Page> createPage)
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                Navigation.PushAsync(createPage());
            };
            button.GestureRecognizers.Add(tapGestureRecognizer);
        }

        protected void OnPdfExportClicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new PdfExportPage());
        }
        #endregion
    }
}
