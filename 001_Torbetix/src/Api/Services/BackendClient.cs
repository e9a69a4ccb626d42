using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Torbetix.Api.Models;

namespace Torbetix.Api.Services
{
    /// <summary>
    /// Client of the cloud backend of the prepared labels: label parameters, their filling and the
    /// production keys of print jobs. Answers are {isSuccess, message, data}.
    /// </summary>
    public class BackendClient
    {
        private readonly RestClient _client = new RestClient(Utilities.ServisAyar.Adres("BACKEND", "https://backend.example"));

        /// <summary>
        /// An answer that cannot be read counts as a refusal (IsSuccess false).
        /// </summary>
        public ResponseEtiketRecete GetEtiketParams(EtiketReceteResultData parameter)
        {
            IRestResponse response = _client.Execute(JsonRequest("api/Etiket/GetEtiketParams", parameter));
            return Oku(response)?.ToObject<ResponseEtiketRecete>() ?? new ResponseEtiketRecete();
        }

        /// <summary>
        /// The label lines with the prescription's values in their places.
        /// </summary>
        public List<string> EtiketParse(List<string> etiketParams, EtiketReceteParam param)
        {
            IRestResponse response = _client.Execute(JsonRequest("api/Etiket/EtiketParse", new { etiketParams, param }));
            return Oku(response)?["data"]?.ToObject<List<string>>();
        }

        /// <summary>
        /// Null when no key was given.
        /// </summary>
        public async Task<string> CreateUretimKeyAsync(UretimKeys uretim)
        {
            IRestResponse response = await _client.ExecuteAsync(JsonRequest("api/Uretim/CreateUretimKey", uretim));
            return (string)Oku(response)?["data"];
        }

        internal static RestRequest JsonRequest(string resource, object body)
        {
            var request = new RestRequest(resource, Method.POST);
            request.AddParameter("application/json; charset=utf-8", JsonConvert.SerializeObject(body), ParameterType.RequestBody);
            return request;
        }

        internal static JObject Oku(IRestResponse response)
        {
            string content = response.Content ?? "";
            return content.TrimStart().StartsWith("{") ? JObject.Parse(content) : null;
        }
    }
}
