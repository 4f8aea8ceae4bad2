/*
 * Every public call of the typed client funnels into SendAsync, which serializes the argument
 * array, posts it on the injected HttpClient and returns the raw reply text. The generic PostAsync
 * then turns that text into T, and the untyped PostAsync discards it. The only shared state is the
 * static serializer settings, used for both arguments and replies, and the HttpClient given to the
 * constructor.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using EmailExceptionReporter.RestApi.Client;
using EmailExceptionReporter.RestApi.Models;
using IXNEDEX.Selnotor.API.Models.Authentication.Applications;
using IXNEDEX.Selnotor.API.Models.Authentication.Combined;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.Info;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Selnotor.RestApi.Client.Exceptions;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    /// <summary>
    /// Typed client of the IXNEDEX Selnotor REST API. Every method is one call
    /// POST api/{method name without Async} with a JSON array of its arguments as the body.
    /// </summary>
    public partial class RestApiClient : IEmailRestApiClient
    {
        /// <summary>
        /// Static and read-only, so every request and reply of every instance uses the same
        /// settings. VersionConverter writes System.Version values as strings such as "1.2.3" and
        /// reads them back.
        /// </summary>
        private static readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings { Converters = { new VersionConverter() } };
        private readonly HttpClient httpClient;

        /// <summary>
        /// The client neither creates nor disposes the HttpClient. Its BaseAddress must be set,
        /// because every request goes to the relative path api/&lt;route&gt;.
        /// </summary>
        public RestApiClient(HttpClient httpClient)
        {
            this.httpClient = httpClient;
        }

        public Task<ApplicationVersionAuthDTO> GetMyApplicationVersionAsync() => PostAsync<ApplicationVersionAuthDTO>("GetMyApplicationVersion");
        public Task<ApplicationVersionAuthDTO> GetCurrentApplicationVersionAsync() => PostAsync<ApplicationVersionAuthDTO>("GetCurrentApplicationVersion");
        public Task<SessionLoginResponse> LogInAsync(LoginRequest body) => PostAsync<SessionLoginResponse>("LogIn", body);
        public Task<SessionLoginResponse> LogInSessionAsync(string sessionID) => PostAsync<SessionLoginResponse>("LogInSession", sessionID);
        public Task<AuthorizationInfoRestApiModel> GetAuthorizationInfoAsync() => PostAsync<AuthorizationInfoRestApiModel>("GetAuthorizationInfo");
        public Task<TrustedDateTimeDTO> GetTrustedDateTimeAsync() => PostAsync<TrustedDateTimeDTO>("GetTrustedDateTime");
        public Task SendEmailAsync(EmailRequest body) => PostAsync("SendEmail", body);

        private Task PostAsync(string route, params object[] args) => SendAsync(route, args);

        private async Task<T> PostAsync<T>(string route, params object[] args)
        {
            var body = await SendAsync(route, args).ConfigureAwait(false);
            // A null or empty body gives default(T) without calling the deserializer: null for
            // lists and models, 0 for int.
            return string.IsNullOrEmpty(body) ? default : JsonConvert.DeserializeObject<T>(body, jsonSettings);
        }

        // Non-success answers carry RFC 7807 problem details; they become ApiException<ProblemDetails>.
        private async Task<string> SendAsync(string route, object[] args)
        {
            // The whole args array is serialized, so a call with no arguments sends [] and a call
            // with one DTO sends a one-element array holding that object.
            using var content = new StringContent(JsonConvert.SerializeObject(args, jsonSettings), Encoding.UTF8, "application/json");
            using var response = await httpClient.PostAsync("api/" + route, content).ConfigureAwait(false);
            var body = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (response.IsSuccessStatusCode)
                return body;
            ProblemDetails problem = null;
            // A body that is not problem-details JSON leaves problem null instead of throwing, and
            // a missing body is parsed as an empty string.
            try { problem = JsonConvert.DeserializeObject<ProblemDetails>(body ?? "", jsonSettings); } catch (JsonException) { }
            var status = (int)response.StatusCode;
            // Without a detail the message falls back to status and route, e.g. "HTTP 404
            // (GetStavba)".
            throw new ApiException<ProblemDetails>(problem?.Detail ?? $"HTTP {status} ({route})", status, body, problem);
        }
    }
}
