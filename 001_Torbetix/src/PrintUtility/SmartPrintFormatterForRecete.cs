using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using RestSharp;
using Torbetix.Api.Services;
using Torbetix.Data;
using Torbetix.Model;

namespace Torbetix.PrintUtility
{
    /// <summary>
    /// Builds the print job of a prepared prescription label and has the print service print the
    /// job kept under a production key.
    /// </summary>
    public static class SmartPrintFormatterForRecete
    {
        public static JObject BuildJson(string urunAdi, HazirlananEtiketBilgisi etiket, List<string> satirlar)
        {
            return JObject.FromObject(new
            {
                urunAdi,
                barkod = etiket.recete.urun.barkod,
                receteNo = etiket.recete.receteNo,
                tarih = etiket.recete.dagitim.giriszamani.FormatWith("dd.MM.yyyy"),
                satirlar = satirlar ?? new List<string>()
            });
        }

        public static async Task<bool> PrintEtiketAsync(string uretimKey)
        {
            var client = new RestClient(Utilities.ServisAyar.Adres("YAZDIRMA", "https://print.example"));
            IRestResponse response = await client.ExecuteAsync(BackendClient.JsonRequest("api/Print", new { uretimKey }));
            return (bool?)BackendClient.Oku(response)?["isSuccess"] == true;
        }
    }
}
