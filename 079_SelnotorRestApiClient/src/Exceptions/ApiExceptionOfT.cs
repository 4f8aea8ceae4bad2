namespace Selnotor.RestApi.Client.Exceptions
{
    /// <summary>
    /// A non-success answer whose body was parsed as TResult (problem details).
    /// </summary>
    public class ApiException<TResult> : ApiException
    {
        public TResult Result { get; }

        public ApiException(string message, int statusCode, string response, TResult result) : base(message, statusCode, response)
        {
            Result = result;
        }
    }
}
