/*
 * Carries the two numeric IDs a caller supplies to create a session.
 */
namespace Selnotor.Authentication.Sessions.API.Models.In
{
    public class SessionCreateDTO
    {
        public int UserID { get; set; }
        public int ApplicationVersionID { get; set; }
    }
}
