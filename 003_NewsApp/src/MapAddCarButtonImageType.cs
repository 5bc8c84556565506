/*
 * Picks the add-car or remove-car image; values start at 1, so zero matches no member.
 */
namespace NewsApp
{
    public enum MapAddCarButtonImageType
    {
        AddCar = 1,
        RemoveCar = 2
    }
}
