/*
 * Asynchronous lookup contract: each method returns a Task of a Response wrapper around its
 * payload, so callers await it and then read the result from the wrapper.
 */
using System.Threading.Tasks;
using Torbetix.Data.Dto;
using Torbetix.Data.DbDto;
using System.Collections.Generic;
using Torbetix.Model.Dto;

namespace Torbetix.Data
{
    public interface IDataProvider
    {
        Task<Response<string>> getUrunAdi(string barkod);
        Task<Response<UrunFiyatDto>> getUrunFiyat(string barkod);
        /// <summary>
        /// The int KayitSayi is passed alongside the name; how it limits the returned list is left
        /// to the implementation.
        /// </summary>
        Task<Response<List<DbUrunDto>>> getUrunListByUrunAdi(string urunAdi,int KayitSayi);

        Task<Response<DbMedulaRecete>> getMedulaRecete(string receteNo);

        Task<Response<DbRapor>> getRaporBilgi(long satisId);

        Task<Response<EczaneIlKodu>> getIlKodu();

    }
}
