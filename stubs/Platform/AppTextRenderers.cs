/*
 * Text renderers for the app's own views that native renderers drew (part of the text renderer
 * stand-in): registered with TextRenderers by the Host.
 */
namespace Xamarin.Forms.Platform.Text
{
    public static class AppTextRenderers
    {
        public static void Register()
        {
        }
    }
}
