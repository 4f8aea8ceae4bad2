namespace Selnotor.Exceptions.Base
{
    /// <summary>
    /// Data failed a check; Message is meant for the user.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message) : base(message) { }
    }
}
