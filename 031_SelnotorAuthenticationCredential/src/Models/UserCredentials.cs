/*
 * Carries the username and password that credential validation services receive as input.
 */
namespace Selnotor.Authentication.Credentials.API.Models
{
    public class UserCredentials
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
