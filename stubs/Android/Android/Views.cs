// Stands in for Android's Android.Views.View, Android.Graphics, Android.Widget.ImageView and
// Android.Webkit.WebView: they draw nothing, but remember the colour filter and the loaded URL for
// the text screen.
namespace Android.Views
{
    /// <summary>
    /// Keeps only what the text screen reads back: SetColorFilter and LoadUrl just store their
    /// argument, and Color keeps one ARGB int printed as hex, so 0xFF102030 gives #102030.
    /// </summary>
    public class View
    {
    }

    public class ViewGroup : View
    {
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        // #RRGGBB, or #AARRGGBB when not opaque.
        public override string ToString()
        {
            uint a = (uint)argb >> 24;
            return a == 255 ? "#" + (argb & 0xFFFFFF).ToString("X6") : "#" + argb.ToString("X8");
        }
    }

    public class PorterDuff
    {
        public enum Mode
        {
            SrcIn
        }
    }

    public class ColorFilter
    {
    }

    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        internal Color Color { get; }
        internal PorterDuff.Mode Mode { get; }
    }
}

namespace Android.Widget
{
    public class ImageView : Android.Views.View
    {
        internal Android.Graphics.ColorFilter ColorFilter { get; private set; }

        public void SetColorFilter(Android.Graphics.ColorFilter cf)
        {
            ColorFilter = cf;
        }
    }
}

namespace Android.Webkit
{
    public class WebSettings
    {
        public bool AllowFileAccess { get; set; }
        public bool AllowFileAccessFromFileURLs { get; set; }
        public bool AllowUniversalAccessFromFileURLs { get; set; }
    }

    public class WebView : Android.Views.View
    {
        public WebSettings Settings { get; } = new WebSettings();

        internal string Url { get; private set; }

        public void LoadUrl(string url)
        {
            Url = url;
        }
    }
}
