/*
 * Holds a parsed URL's protocol, action and query pairs, printable on one line.
 */
using System.Collections.Generic;

namespace UrlParsing
{
    public class UrlActionModel
    {
        public string Protocol { get; set; }
        public string Action { get; set; }
        public Dictionary<string, string> QueryParameters { get; set; }

        public override string ToString()
        {
            // Each pair prints as [key, value], so id=5 gives Parameters: [[id, 5]].
            return $"Protocol: {Protocol}, Action: {Action}, Parameters: [{string.Join(", ", QueryParameters)}]";
        }
    }
}
