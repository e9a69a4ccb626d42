/*
 * Sends GraphQL requests over HTTP. The constructor fixes the endpoint address and a bearer-token
 * Authorization header on one HttpClient. Post serializes any request object to JSON, posts it,
 * and parses the reply into a GraphQlResponse. The token is set once per instance, so a different
 * token needs a new EtiketConnection.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Torbetix.Connection
{
    public class EtiketConnection
    {
        private readonly string _url;
        private readonly HttpClient _client;

        public EtiketConnection(string token)
        {
            _url = Utilities.ServisAyar.Adres("ETIKETSERVIS", "https://graphql.labelservice.example/graphql");
            try
            {
                // This sets the process-wide protocol list, so it affects every connection the
                // process makes, not just this client; any exception from the assignment is
                // swallowed.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            }
            catch { }

            _client = new HttpClient();
            _client.DefaultRequestHeaders.Clear();
            _client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
        }

        public async Task<GraphQlResponse> Post(object request)
        {
            var json = JsonConvert.SerializeObject(request);
            var data = new StringContent(json, Encoding.UTF8, "application/json");

            var response = await _client.PostAsync(_url, data).ConfigureAwait(continueOnCapturedContext: false);
            // A non-success status throws HttpRequestException here, before the body is read;
            // GraphQL errors sent with a success status arrive in Errors instead.
            response.EnsureSuccessStatusCode();

            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false);
            var deserializeObject = JsonConvert.DeserializeObject<GraphQlResponse>(content);
            return deserializeObject;
        }
    }
}
