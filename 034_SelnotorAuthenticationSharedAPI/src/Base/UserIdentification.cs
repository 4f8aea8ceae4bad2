/*
 * Empty abstract base that the email and numeric-ID user identification types extend.
 */
namespace Selnotor.Authentication.Shared.API.Base
{
    public abstract class UserIdentification
    {
    }
}
