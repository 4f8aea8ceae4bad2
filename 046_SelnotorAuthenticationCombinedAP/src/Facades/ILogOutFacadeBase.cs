/*
 * Contract for ending one session, or every session of a user.
 */
using System.Threading.Tasks;

namespace Selnotor.Authentication.Combined.API.Facades
{
    public interface ILogOutFacadeBase
    {
        Task LogOut(string sessionID);
        Task<int> LogOutAllSessions(int userID);
    }
}
