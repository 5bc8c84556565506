/*
 * Saves and reads a user name and password and checks whether a login exists. It deletes the
 * account and adds or reads a property.
 */
namespace NewsApp
{
    public interface ILoginStoreService
    {
        void SaveLogin(string userName, string password);

        string GetUserName();

        string GetPassword();

        bool LoginExists();

        bool DeleteAccount();

        bool AddProperty(string prop);

        string GetProperty();
    }
}
