/*
 * Turns an ApiException into a problem-details object. If the exception already carries a typed
 * Result of the requested type, that result is returned; otherwise the exception's Response text
 * is deserialized with Newtonsoft.Json.
 */
using Selnotor.RestApi.Client.Exceptions;

namespace ProblemDetailsHelperEx
{
    public class ProblemDetailsParserEx
    {
        public static Microsoft.AspNetCore.Mvc.ProblemDetails ParseProblemDetails(ApiException ex)
        {
            return ParseProblemDetails<Microsoft.AspNetCore.Mvc.ProblemDetails>(ex);
        }

        public static T ParseProblemDetails<T>(ApiException ex, Newtonsoft.Json.JsonSerializerSettings settings = default) 
        {
            // Matches only when T is exactly the exception's generic argument, so the raw-text
            // path handles all other types.
            if (ex is ApiException<T> apiException)
            {
                return FromApiException(apiException);
            }
            return FromResponse<T>(ex.Response, settings);
        }

        public static T FromResponse<T>(string problemDetailsJson, Newtonsoft.Json.JsonSerializerSettings settings = default)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(problemDetailsJson, settings);
        }

        public static T FromApiException<T>(ApiException<T> apiException)
        {
            return apiException.Result;
        }

        public static string GetMessageFromApiException(ApiException ex)
        {
            var problemDetails = ParseProblemDetails(ex);
            // The exception message is used only when nothing was parsed, such as an empty
            // response body.
            return problemDetails != null ? problemDetails.Detail : ex.Message;
        }
    }
}
