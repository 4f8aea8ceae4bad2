/*
 * Defines an exception deriving from InvalidArgumentException, so handlers catching that base type
 * also catch it; each constructor just forwards to the base.
 */
using Selnotor.Exceptions.Base;

namespace Selnotor.Pdf.Signatures.API.Exceptions
{
    public class MissingPrivateKeyException : InvalidArgumentException
    {
        public MissingPrivateKeyException()
        {
        }
        
        public MissingPrivateKeyException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as the inner exception.
        /// </summary>
        public MissingPrivateKeyException(string message, System.Exception inner) : base(message, inner)
        {
        }
    }
}
