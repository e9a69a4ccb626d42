using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Torbetix.Connection;
using Torbetix.Model;
using Xunit;

namespace Torbetix.Tests
{
    // Through the programs' web clients against the Servis stand-in that scripts/test.sh starts
    // (bin/Ayarlar.ini [SERVIS] points them at it).
    public class ServisTests
    {
        [Fact]
        public async Task LabelDataForTwoProductsWithTheirDoses()
        {
            EtiketRol.Clear();
            string json = await GetEtiket.EtiketVerisiGetir(new List<UrunDozDozajInput>
            {
                new UrunDozDozajInput { barkod = "8699536090121", adet = 2, doz = 3, dozaj = 0.5f, periyot1 = 1, periyot2 = 3 },
                new UrunDozDozajInput { barkod = "8699514010025", adet = 1, doz = 1, dozaj = 1, periyot1 = 2, periyot2 = 3 },
            }, "token");

            var satirlar = JsonConvert.DeserializeObject<UrunListeEtiketSorguList>(json).UrunListeEtiketSorgu;
            Assert.Equal(new[] { "Günde 3 kez 0,5 tablet", "2 günde 1 kez 1 tablet" }, satirlar.Select(s => s.onerilenDoz));
            Assert.Equal(new[] { 2, 1 }, satirlar.Select(s => s.adet));
            var uyarilar = EtiketRol.GetRuleEtiketList();
            Assert.Equal(new[] { "PARASETAMOL 500 MG 20 TABLET", "AMOKSISILIN 1000 MG 14 FILM TABLET" }, uyarilar.Select(u => u.IlacAdi));
            Assert.Equal("Penisilin alerjisini sorunuz.", uyarilar[1].EczaciUyari);
        }
    }
}
