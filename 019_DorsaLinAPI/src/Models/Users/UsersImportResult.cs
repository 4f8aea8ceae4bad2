/*
 * Import outcome whose added, updated and deleted lists hold imported users.
 */
using DorsaLin.API.Models.Base;

namespace DorsaLin.API.Models.Users
{
    public class UsersImportResult : ImportResult<UserDorsaLinDTO>
    {    
    }
}
