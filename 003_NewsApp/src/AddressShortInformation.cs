/*
 * Three-field address summary that fills the car finder's address and locality lines.
 */
namespace NewsApp
{
    public class AddressShortInformation
    {
        public string PostalCode;
        public string Name;
        public string SubLocality;
    }
}
