namespace Selnotor.Exceptions.Base
{
    /// <summary>
    /// An argument that the called service cannot work with.
    /// </summary>
    public class InvalidArgumentException : Exception
    {
        public InvalidArgumentException() { }

        public InvalidArgumentException(string message) : base(message) { }

        public InvalidArgumentException(string message, Exception inner) : base(message, inner) { }
    }
}
