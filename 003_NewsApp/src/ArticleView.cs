/*
 * Empty content view with only a default constructor and no behavior.
 */
namespace NewsApp
{
    using Xamarin.Forms;

    public class ArticleView : ContentView
    {
        public ArticleView()
        {
        }
    }
}
