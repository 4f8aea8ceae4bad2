/*
 * Splits a URL into protocol, action and decoded query parameters: text before the first "://" is
 * the protocol, text up to the first "?" is the action, with one trailing slash trimmed, and the
 * rest is the query.
 */
using System;
using System.Collections.Generic;

namespace UrlParsing {
    public class Urlparser {
        public static UrlActionModel Parse(string url) {
            if (string.IsNullOrWhiteSpace(url)) {
                throw new ArgumentNullException(nameof(url));
            }

            // Without "://" only one part exists, so "app/home" is rejected.
            string[] parts = url.Split(new string[] { "://" }, StringSplitOptions.None);
            if (parts.Length < 2) {
                throw new ArgumentException("Invalid URL format.");
            }

            string protocol = parts[0];
            string[] pathAndQuery = parts[1].Split(new char[] { '?' });
            string action = pathAndQuery[0];
            action = RemoveTrailingSlash(action);

            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            if (pathAndQuery.Length > 1) {
#pragma warning disable CA1416
                // Repeated keys come back comma-joined, so a=1&a=2 yields "1,2".
                var queryString = System.Web.HttpUtility.ParseQueryString(pathAndQuery[1]);
#pragma warning restore CA1416
                foreach (string key in queryString.AllKeys) {
                    // A bare token such as ?flag gets a null key and is dropped.
                    if (key != null) {
                        queryParameters[key] = queryString[key];
                    }
                }
            }

            return new UrlActionModel {
                Protocol = protocol,
                Action = action,
                QueryParameters = queryParameters
            };
        }

        /// <summary>
        /// Removes at most one slash: "home//" becomes "home/".
        /// </summary>
        public static string RemoveTrailingSlash(string input) {
            if (input.EndsWith("/")) {
                return input.Substring(0, input.Length - 1);
            }
            return input;
        }
    }
}
