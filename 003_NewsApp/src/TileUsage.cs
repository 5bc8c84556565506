/*
 * Bit flags for where tiles are used, so members combine with OR; for example Everest | Categories
 * is 2 + 64 = 66. No member uses bit 0, and TempBerg sits at bit 11 (2048), above Hugo.
 */
using System;

namespace NewsApp
{
    [Flags]
    public enum TileUsage
    {
        Everest = 1 << 1,
        Nebelhorn = 1 << 2,
        Rows = 1 << 3,
        Kilimanjaro = 1 << 4,
        TempBerg = 1 << 11,
        StartScreen = 1 << 5,
        Categories = 1 << 6,
        RelatedPosts = 1 << 7,
        Homepresets = 1 << 8,
        RecentArticles = 1 << 9,
        Hugo = 1 << 10,
    }
}
