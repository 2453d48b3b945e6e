using Xamarin.Forms;

namespace RenteRia.ColorHandling
{
    /// <summary>
    /// Tints an image with one colour. The id resolves to the Android head's effect, exported
    /// under the resolution group "RenteRia" as "TintImageEffect", which reads TintColor.
    /// </summary>
    public class TintImageEffect : RoutingEffect
    {
        public Color TintColor { get; set; }

        public TintImageEffect() : base("RenteRia.TintImageEffect")
        {
        }
    }
}
