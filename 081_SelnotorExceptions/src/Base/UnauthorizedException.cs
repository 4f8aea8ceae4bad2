namespace Selnotor.Exceptions.Base
{
    /// <summary>
    /// The user did not allow the operation (e.g. refused the use of a private key).
    /// </summary>
    public class UnauthorizedException : Exception
    {
        public UnauthorizedException(string message, Exception inner) : base(message, inner) { }
    }
}
