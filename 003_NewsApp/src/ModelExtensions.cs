/*
 * Adds extension helpers to models. One checks a category's push subscription against stored push
 * settings. Two map a theme or a related-posts style to the tile layout used to draw it.
 */
using NewsApp.Resources;

namespace NewsApp
{
    public static class ModelExtensions
    {
        /// <summary>
        /// Reads `App.Storage.PushSettings` on every call, so the result reflects the current
        /// stored subscriptions.
        /// </summary>
        public static bool IsSubscribedToPushes(this Category category)
        {
            return App.Storage.PushSettings.SubscribedCategories.Contains(category.Id);
        }

        public static TileUsage ToTileUsage(this AppTheme appTheme)
        {
            // Any theme without its own case falls back to the Nebelhorn tiles.
            switch (appTheme)
            {
                case AppTheme.Everest:	return TileUsage.Everest;
                case AppTheme.Nebelhorn:	return TileUsage.Nebelhorn;
                case AppTheme.Rows:	return TileUsage.Rows;
                case AppTheme.Kilimanjaro: return TileUsage.Kilimanjaro;
                case AppTheme.TempBerg: return TileUsage.TempBerg;
                default: return TileUsage.Nebelhorn;
            }
        }

        public static TileUsage ToTileUsage(this RelatedPostsStyle postsStyle)
        {
            // Only three styles map to their own tile layout, and every other value becomes
            // Nebelhorn.
            switch (postsStyle)
            {
                case RelatedPostsStyle.Everest:	return TileUsage.Everest;
                case RelatedPostsStyle.Nebelhorn:	return TileUsage.Nebelhorn;
                case RelatedPostsStyle.Kilimanjaro:	return TileUsage.Kilimanjaro;
                default: return TileUsage.Nebelhorn;
            }
        }
    }
}
