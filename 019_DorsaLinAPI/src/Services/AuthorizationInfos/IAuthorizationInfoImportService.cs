/*
 * Two Import overloads: one for all data, returning an integer list, and one for a single user ID,
 * returning a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorsaLin.API.Services.AuthorizationInfos
{
    public interface IAuthorizationInfoImportService
    {
        Task<List<int>> Import();

        Task<bool> Import(int userID);
    }
}
