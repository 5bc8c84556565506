/*
 * The small map block inside an article: the article's location and the command that opens the
 * full map screen when the block is tapped.
 */
using System.Windows.Input;

namespace NewsApp
{
    public class MapViewModel : ViewModelBase
    {
        public LocationInfo Location { get; set; }

        public ICommand ClickCommand { get; set; }
    }
}
