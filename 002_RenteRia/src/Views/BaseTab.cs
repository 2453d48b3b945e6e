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
        #endregion
    }
}
