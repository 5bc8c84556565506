/*
 * Names three pin colors for map locations: green, purple and red.
 */
namespace NewsApp
{
    public enum LocationPinType
    {
        Green,
        Purple,
        Red
    }
}
