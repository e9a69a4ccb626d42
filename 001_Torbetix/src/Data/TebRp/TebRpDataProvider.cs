/*
 * Implements the product, price, prescription, report and province-code lookups of IDataProvider
 * by posting a small JSON request to the stock API and unwrapping its reply. Each lookup is a
 * one-line call to Getir with a path and an anonymous request object, and Getir turns the reply,
 * or an error, into a Response.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Torbetix.Data.DbDto;
using Torbetix.Data.Dto;
using Torbetix.Model.Dto;

namespace Torbetix.Data.TebRp
{
    /// <summary>
    /// The lookups of IDataProvider from the stock API, for pharmacies that do not use a local
    /// Welvotro database.
    /// </summary>
    public class TebRpDataProvider : IDataProvider
    {
        /// <summary>
        /// Evaluated on every access, so each request uses the address as it is configured at that
        /// moment.
        /// </summary>
        private static string url => Utilities.ServisAyar.Adres("STOCKAPI", "https://stockapi.pharmacy.example");

        /// <summary>
        /// Serializes istek as the POST body and reads the reply body as ApiResponse&lt;T&gt;;
        /// success is judged by that body's status field being 200, and exceptions from sending or
        /// parsing come back as Fail with the exception message instead of being thrown.
        /// </summary>
        private async Task<Response<T>> Getir<T>(string yol, object istek) where T : class
        {
            try
            {
                using (var http = new HttpClient())
                {
                    // The paths start with a slash, so they resolve from the host root and any
                    // path part of the base address is dropped.
                    http.BaseAddress = new Uri(url);
                    var json = JsonConvert.SerializeObject(istek);
                    using (var c = new StringContent(json, System.Text.Encoding.UTF8, "application/json"))
                    {
                        var r = await http.PostAsync(yol, c);
                        var resContent = await r.Content.ReadAsStringAsync();
                        var apiResponse = JsonConvert.DeserializeObject<ApiResponse<T>>(resContent);
                        if (apiResponse.status != 200)
                            return Response<T>.Fail(apiResponse.aciklama);
                        return Response<T>.Success(apiResponse.data);
                    }
                }
            }
            catch (Exception ex)
            {
                return Response<T>.Fail(ex.Message);
            }
        }

        public Task<Response<string>> getUrunAdi(string barkod)
            => Getir<string>("/api/TebRp/UrunAdi", new { Barkod = barkod });

        public Task<Response<UrunFiyatDto>> getUrunFiyat(string barkod)
            => Getir<UrunFiyatDto>("/api/TebRp/UrunFiyat", new { Barkod = barkod });

        public Task<Response<List<DbUrunDto>>> getUrunListByUrunAdi(string urunAdi, int KayitSayi)
            => Getir<List<DbUrunDto>>("/api/TebRp/UrunListe", new { UrunAdi = urunAdi, KayitSayi = KayitSayi });

        public Task<Response<DbMedulaRecete>> getMedulaRecete(string receteNo)
            => Getir<DbMedulaRecete>("/api/TebRp/MedulaRecete", new { ReceteNo = receteNo });

        public Task<Response<DbRapor>> getRaporBilgi(long satisId)
            => Getir<DbRapor>("/api/TebRp/RaporBilgi", new { SatisId = satisId, GlnNo = Konfigurasyon.GetInstance().TorbetixAyar.EczaneGln });

        public Task<Response<EczaneIlKodu>> getIlKodu()
            => Getir<EczaneIlKodu>("/api/TebRp/IlKodu", new { GlnNo = Konfigurasyon.GetInstance().TorbetixAyar.EczaneGln });
    }
}
