/*
 * Its layout and bindings come entirely from InitializeComponent.
 */
namespace NewsApp
{
    public partial class BrowseView
    {
        public BrowseView()
        {
            InitializeComponent();
        }
    }
}
