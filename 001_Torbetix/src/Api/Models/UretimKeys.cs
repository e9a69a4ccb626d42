using Newtonsoft.Json.Linq;

namespace Torbetix.Api.Models
{
    /// <summary>
    /// A print job for which the backend gives a production key; the print service prints it by that key.
    /// </summary>
    public class UretimKeys
    {
        public JObject PrintData { get; set; }
    }
}
