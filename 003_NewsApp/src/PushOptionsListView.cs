/*
 * Category list type for push options, with no behaviour beyond `CategoryListView`.
 */
namespace NewsApp
{
    public class PushOptionsListView : CategoryListView
    {
        public PushOptionsListView()
        {
        }
    }
}
