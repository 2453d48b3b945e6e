// Stands in for Xamarin.Forms' Android renderers and effects (Xamarin.Forms.Platform.Android):
// WebViewRenderer, ElementChangedEventArgs<T>, PlatformEffect and Color.ToAndroid(). The text
// screen creates renderers and sets effect controls as the Android platform does.
using System;
using System.ComponentModel;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// SetElement moves the property-changed handler from the old element to the new one, makes the
    /// platform WebView only once, and raises OnElementChanged before subscribing. ToAndroid clamps
    /// each component to 0..1 and rounds it, so 0.5 gives 128.
    /// </summary>
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    // What the text screen needs of a renderer.
    interface IScreenRenderer
    {
        void SetElement(VisualElement element);
        string Describe();
    }

    public class WebViewRenderer : IScreenRenderer
    {
        public WebViewRenderer(Context context)
        {
        }

        public WebView Element { get; private set; }

        public global::Android.Webkit.WebView Control { get; private set; }

        protected virtual void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        void IScreenRenderer.SetElement(VisualElement element)
        {
            var old = Element;
            if (old != null) {
                old.PropertyChanged -= OnElementPropertyChanged;
            }
            Element = (WebView)element;
            if (Control == null) {
                Control = new global::Android.Webkit.WebView();
            }
            OnElementChanged(new ElementChangedEventArgs<WebView>(old, Element));
            Element.PropertyChanged += OnElementPropertyChanged;
        }

        string IScreenRenderer.Describe()
        {
            return Control?.Url == null ? "(web)" : "(web " + Control.Url + ")";
        }
    }

    public abstract class PlatformEffect : PlatformEffect<global::Android.Views.ViewGroup, global::Android.Views.View>
    {
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
        {
            return new global::Android.Graphics.Color((Byte(self.A) << 24) | (Byte(self.R) << 16) | (Byte(self.G) << 8) | Byte(self.B));
        }

        static int Byte(double component)
        {
            return (int)Math.Round(Math.Max(0, Math.Min(1, component)) * 255);
        }
    }
}
