/*
 * Gender choices, with Empty as the zero default value.
 */
namespace NewsApp
{
    public enum Gender
    {
        Empty,
        Man,
        Woman
    }
}
