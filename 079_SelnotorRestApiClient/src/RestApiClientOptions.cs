namespace Selnotor.RestApi.Client
{
    /// <summary>
    /// Bound from the configuration section named after the options class.
    /// </summary>
    public class RestApiClientOptions
    {
        /// <summary>
        /// Base address of the API, ending with "/".
        /// </summary>
        public string BaseUrl { get; set; }
    }
}
