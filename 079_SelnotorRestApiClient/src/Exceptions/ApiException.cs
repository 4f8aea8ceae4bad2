using System;

namespace Selnotor.RestApi.Client.Exceptions
{
    /// <summary>
    /// A non-success answer of the API.
    /// </summary>
    public class ApiException : Exception
    {
        public int StatusCode { get; }

        /// <summary>
        /// Raw body of the answer.
        /// </summary>
        public string Response { get; }

        public ApiException(string message, int statusCode, string response) : base(message)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }
}
