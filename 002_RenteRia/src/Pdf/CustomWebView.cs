using Xamarin.Forms;

namespace RenteRia.Pdf
{
    /// <summary>
    /// Shows the PDF file at Path. The platform renderer loads it whenever Path changes.
    /// </summary>
    public class CustomWebView : WebView
    {
        public static readonly BindableProperty PathProperty =
            BindableProperty.Create(nameof(Path), typeof(string), typeof(CustomWebView));

        public string Path
        {
            get { return (string)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }
    }
}
