/*
 * Holds the top-level data and errors members of a GraphQL reply, left untyped.
 */
using Newtonsoft.Json;

namespace Torbetix.Connection
{
    public class GraphQlResponse
    {
        [JsonProperty("data")]
        public object Data { get; set; }

        [JsonProperty("errors")]
        public object[] Errors { get; set; }
    }
}
