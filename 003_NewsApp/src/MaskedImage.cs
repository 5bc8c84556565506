/*
 * Adds a bindable MaskColor to Image, defaulting to Color.Default; the property only forwards to
 * the bindable store so bindings and styles apply.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public class MaskedImage : Image
    {
        public Color MaskColor
        {
            get { return (Color)base.GetValue(MaskColorProperty); }
            set { base.SetValue(MaskColorProperty, value); }
        }

        public static readonly BindableProperty MaskColorProperty =
            BindableProperty.Create<MaskedImage, Color>(p => p.MaskColor, Color.Default);
    }
}
