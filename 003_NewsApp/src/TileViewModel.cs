/*
 * Plain data holders that views bind to: teaser items, tile group headers marked as either spacing
 * or a titled header, and tiles. Each one carries its display text and images and the commands
 * that run when it is selected.
 */
using System;
using System.Windows.Input;
using NewsApp.Navigation;
using NewsApp.Resources;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace NewsApp
{
    public class TeaserItemViewModel: ViewModelBase
    {
        public TeaserItemViewModel()
        {
            
        }
        public string Title { get; set; }
        public string Image { get; set; }
        public ICommand SelectCommand { get; set; }
    }

    public class TilesGroupViewModelHeader
    {
        public enum TileGroupHeaderType
        {
            Space,
            Title
        }
        public TilesGroupViewModelHeader()
        {
            
        }
        /// <summary>
        /// Space or Title, the two kinds a group header can be.
        /// </summary>
        public TileGroupHeaderType Type { get; set; }
        public string Title { get; set; }
    }

    public class TileViewModel : ViewModelBase
    {
        public TileViewModel()
        {
        }

        public string Title { get; set; }
        public string Text { get; set; }
        public string ImageUrl { get; set; }
        public bool? HideTitle { get; set; }
        public object Model { get; set; }
        public string Category { get; set; }
        public double dateInterval { get; set; }
        public TileUsage Usage { get; set; }
        public ICommand SelectCommand { get; set; }
        public ICommand DogEarCommand { get; set; }
        
        /// <summary>
        /// Two tiles count as equal when Title, Text, ImageUrl and Usage all match. Model,
        /// Category, HideTitle, dateInterval and the commands are not compared. For any object that
        /// is not a TileViewModel, the base comparison is used.
        /// </summary>
        public override bool Equals(object obj)
        {
            var tile = obj as TileViewModel;
            if (tile != null)
            {
                return Title == tile.Title && Text == tile.Text &&
                       ImageUrl == tile.ImageUrl && Usage == tile.Usage;
            }
            return base.Equals(obj);
        }


    }
}
