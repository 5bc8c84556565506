/*
 * Picks the user or car location image; values start at 1.
 */
namespace NewsApp
{
    public enum MapLocationImageType
    {
        UserLocation = 1,
        CarLocation = 2
    }
}
