/*
 * Turns any object into JSON text with Newtonsoft's default settings.
 */
using Newtonsoft.Json;

namespace Torbetix.Bll
{
    public static class JsonHelper
    {
        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
