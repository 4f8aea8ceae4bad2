namespace Selnotor.Authentication.API.Models
{
    /// <summary>
    /// Marks what a login hands out to authenticate later requests (e.g. a session).
    /// </summary>
    public interface IAuthenticationToken
    {
    }
}
