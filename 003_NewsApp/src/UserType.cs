/*
 * User categories, with normal as the zero default value.
 */
namespace NewsApp
{
    public enum UserType
    {
        normal,
        employeePublic,
        employeeIntern
    }
}
