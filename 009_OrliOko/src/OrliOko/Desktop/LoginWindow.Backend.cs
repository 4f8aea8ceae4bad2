using System;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Users;

namespace OrliOko.Desktop
{
    /// <summary>
    /// The path taken when UseRestApi is false. This program reaches its data only through the REST
    /// API (LoginUIService always sets UseRestApi), so it has no backend to log in to.
    /// </summary>
    public partial class LoginWindow
    {
        private Task<User> LogInBackend() =>
            throw new NotSupportedException("Přihlášení bez REST API tato aplikace nepodporuje.");

        private Task<AuthorizationInfo> GetAuthorizationInfoFromBackend(User user) =>
            throw new NotSupportedException("Oprávnění bez REST API tato aplikace nenačítá.");
    }
}
