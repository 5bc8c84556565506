/*
 * Logs in asynchronously against a base URL, with email and password or with a password only.
 */
using System.Threading.Tasks;

namespace NewsApp
{
    public interface ILoginService
    {
        Task Login(string email, string password, string baseURL, string param = null);

        Task Login(string password, string baseURL);
    }
}
