/*
 * Android renderer that shows a CustomWebView's file in the pdf.js viewer bundled under the app
 * assets, reloading when the element is attached or its Path property changes. The same file
 * registers a dependency service that reports "sans-serif" as the default font and the platform
 * temporary directory.
 */
using System.ComponentModel;
using System.IO;
using System.Net;
using Android.Content;
using RenteRia.Droid.Custom;
using RenteRia.Pdf;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
[assembly: ExportRenderer(typeof(CustomWebView), typeof(CustomWebViewRenderer))]
[assembly: Dependency(typeof(SystemHelper))]
namespace RenteRia.Droid.Custom
{
    public class SystemHelper : ISystemHelper
    {
        public string GetDefaultSystemFont() {
            return "sans-serif";
        }

        public string GetTemporaryDirectory() {
            return System.IO.Path.GetTempPath();
        }
    }

    public class CustomWebViewRenderer : WebViewRenderer
    {
        public CustomWebViewRenderer(Context context) : base(context) { }

        /// <summary>
        /// Loads the viewer once a new element is attached, since Path may already be set.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e) {
            base.OnElementChanged(e);

            if (e.NewElement != null) {
                UpdateContent();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            // Only Path changes trigger a reload; other properties keep the current page.
            if (e.PropertyName == CustomWebView.PathProperty.PropertyName) {
                UpdateContent();
            }
        }

        private void UpdateContent() {
            var customWebView = Element as CustomWebView;
            // A null Path leaves whatever page is already shown.
            if (customWebView != null && customWebView.Path != null) {
                // Lets the viewer page, itself loaded from a file URL, read the local file named
                // in its query.
                Control.Settings.AllowFileAccess = true;
                Control.Settings.AllowFileAccessFromFileURLs = true;
                Control.Settings.AllowUniversalAccessFromFileURLs = true;

                Control.LoadUrl(string.Format("file:///android_asset/pdfjs/web/viewer.html?file={0}",
                    $"file:///{WebUtility.UrlEncode(customWebView.Path)}"));
            }
        }
    }
}
