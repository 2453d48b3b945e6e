/*
 * Android side of the image tint effect: on attach it finds the shared TintImageEffect on the
 * element and applies its TintColor to the native ImageView.
 */
using System;
using System.Linq;
using RenteRia.ColorHandling;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
[assembly: ResolutionGroupName("RenteRia")]
[assembly: ExportEffect(typeof(RenteRia.Droid.Custom.TintImageEffect), "TintImageEffect")]

namespace RenteRia.Droid.Custom {

    public class TintImageEffect : Xamarin.Forms.Platform.Android.PlatformEffect {
        protected override void OnAttached() {
            try {
                var effect = (RenteRia.ColorHandling.TintImageEffect)Element.Effects.FirstOrDefault(e => e is RenteRia.ColorHandling.TintImageEffect);
                Android.Widget.ImageView imageView;
                // Elements without the effect, or whose control is not an ImageView, are left
                // untouched.
                if (effect == null || ((imageView = Control as Android.Widget.ImageView) == null)) //找不到效果
                {
                    return;
                }
                // SrcIn paints the tint only where the image has pixels, keeping transparent areas
                // clear.
                Android.Graphics.PorterDuffColorFilter filter =
                    new Android.Graphics.PorterDuffColorFilter(effect.TintColor.ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);
                imageView.SetColorFilter(filter);
            } catch (Java.Lang.Exception) {
            } catch (ObjectDisposedException) {
            }
        }

        /// <summary>
        /// Detaching leaves the color filter on the view.
        /// </summary>
        protected override void OnDetached() {
        }
    }

}
