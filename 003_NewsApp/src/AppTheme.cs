/*
 * Lists the five named visual themes the app can be set to.
 */
namespace NewsApp
{
    public enum AppTheme
    {
        Everest,
        Nebelhorn,
        Rows,
        Kilimanjaro,
        TempBerg,
    }
}
