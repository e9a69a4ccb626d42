using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torbetix.Model;

namespace Torbetix.Connection
{
    /// <summary>
    /// Asks the GraphQL label service for the label texts of the given products and doses, and hands
    /// each row's pharmacist warning to EtiketRol.
    /// </summary>
    public static class GetEtiket
    {
        private const string Sorgu = "query ($urunler: [UrunDozDozajInput]) { UrunListeEtiketSorgu(urunler: $urunler) { barkod urun_adi kullanimAmaci hazirlamaKullanimSekli hazirlamaKullanimSekliBasit kullanimUyarisi uyariHasta kullanimDetay uyariEczaci tedaviSemasi adet isSabitKullanimDozu onerilenDoz uygulamaYolu saatlikGosterim } }";

        /// <summary>
        /// Returns the JSON of the answer's data, which deserializes to UrunListeEtiketSorguList.
        /// </summary>
        public static async Task<string> EtiketVerisiGetir(List<UrunDozDozajInput> urunler, string token)
        {
            GraphQlResponse cevap = await new EtiketConnection(token).Post(new { query = Sorgu, variables = new { urunler } });
            if (cevap.Errors != null && cevap.Errors.Length > 0)
                throw new Exception(JsonConvert.SerializeObject(cevap.Errors));

            string json = JsonConvert.SerializeObject(cevap.Data);
            UrunListeEtiketSorguList liste = JsonConvert.DeserializeObject<UrunListeEtiketSorguList>(json);
            foreach (UrunListeEtiketSorgu satir in liste?.UrunListeEtiketSorgu ?? new List<UrunListeEtiketSorgu>())
            {
                EtiketRol.SetAddSingleRuleEczaciRol(new Eczaci_Uyari_Model()
                {
                    IlacAdi = satir.urun_adi,
                    EczaciUyari = satir.uyariEczaci,
                    HastaUyari = satir.uyariHasta,
                    DozajInput = satir.onerilenDoz
                });
            }
            return json;
        }
    }
}
