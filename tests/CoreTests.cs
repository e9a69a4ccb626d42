/*
 * Checks the pure parsing and naming helpers with no windows involved. Bracketed argument blocks
 * are read into the drug, cost, slip and slip-product objects. Label types are mapped to template
 * codes and file paths, and every default row must have a matching control in its report. A label
 * list must survive a JSON round trip, and the data helper must handle a list property and region
 * ids. Every test runs under the tr-TR culture set by the constructor, which the comma decimals
 * and day-first dates in the blocks rely on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using Torbetix.Data;
using Torbetix.Data.Extension;
using Torbetix.Model;
using Torbetix.Model.Enum;
using Xunit;

namespace Torbetix.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on tr-TR; there the
        /// comma is the decimal separator, which is how "0,5" reads as 0.5 and "5,00" as 5.00
        /// below.
        /// </summary>
        public CoreTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR"); }

        // What ZalleTra passes to Torbetix.exe, after frmPopup has removed the spaces.
        const string Arguman =
            "[Medula&ILAC&8699536090121&PAROL.500.MG.TABLET&2&0,5&1&3&2&5.1.2027&AYŞE&YILMAZ]" +
            "[Medula&MALIYET&0&5,00&0&0&3,25&1,50&120,75&9,75&AYŞE&YILMAZ&13.12.2026&1A2B3C]" +
            "[BilgiFis&MEHMET&KAYA&_BOS&_BOS&_BOS&1,50&AYŞE&YILMAZ&3,25&13.12.2026&0&0&0&5,00&10.12.2026&SGK1&12345678901&_BOS&120,75]" +
            "[BilgiIlac&2&PAROL/500/MG&1,50&05.01.2027&8699536090121&]";

        [Fact]
        public void ArgumentBlocksParse()
        {
            // Split on both brackets leaves the block bodies and empty pieces between them; First
            // takes the body carrying both tags, and ToIlacParse reads its ampersand-separated
            // fields.
            var ilac = Arguman.Split('[', ']').First(p => p.Contains("Medula") && p.Contains("ILAC")).ToIlacParse();
            Assert.Equal("8699536090121", ilac.Barkod);
            Assert.Equal(0.5f, ilac.Dozaj);
            Assert.Equal(3, ilac.Periyot2);
            Assert.Equal(2, ilac.Adet);
            Assert.Equal("5.1.2027", ilac.IlacBitisTarihi);
            Assert.Equal("YILMAZ", ilac.HastaSoyadi);

            // ToMedulaMaliyet searches the whole argument string by tag pair, so it finds the
            // second block itself; the "5,00" field becomes rec_kat_pay 5.00 and "9,75" the
            // patient's amount 9.75.
            var maliyet = Arguman.ToMedulaMaliyet("Medula", "MALIYET");
            Assert.Equal(5.00m, maliyet.rec_kat_pay);
            Assert.Equal(9.75m, maliyet.hastanin_odeyecegi_tutar);
            Assert.Equal("1A2B3C", maliyet.ReceteNo);
            // No block carries this first tag, so the lookup yields null instead of a default
            // object.
            Assert.Null(Arguman.ToMedulaMaliyet("SagTikMedula", "MALIYET"));

            var fis = Arguman.MetinToHastaBilgiFisi("BilgiFis");
            // Doctor and patient are each built from two separate first-name and surname fields
            // joined with one space.
            Assert.Equal("MEHMET KAYA", fis.Doktor);
            Assert.Equal("AYŞE YILMAZ", fis.HastaAdSoyad);
            Assert.Equal(new DateTime(2026, 12, 10), fis.ReceteTarihi);
            Assert.Equal(120.75m, fis.Toplam);

            // The product block ends with a trailing ampersand, so its last field is empty; Single
            // still requires exactly one product from it.
            var urun = Arguman.MetinToHastaUrunIlac("BilgiIlac").Single();
            // Slashes in the name field come back as spaces: "PAROL/500/MG" becomes "PAROL 500
            // MG".
            Assert.Equal("PAROL 500 MG", urun.UrunAdi);
            Assert.Equal(1.50m, urun.FiyatFarki);
            Assert.Equal("8699536090121", urun.Barkod);
        }

        [Fact]
        public void TemplateFileNamesAndLabelNames()
        {
            // ZalleTra's templates are named raf0, raf1, raf2, kar0, maj0 and em0 and share EtiketSablon.
            Assert.EndsWith("EtiketSablon/raf1.repx", EtiketTipi.Raf1Etiket.GetReportPath().Replace('\\', '/'));
            Assert.EndsWith("raf0.json", EtiketTipi.Raf0Etiket.GetRowSettingPath());
            Assert.Equal(new[] { "em0", "maj0", "kar0", "raf2" },
                new[] { EtiketTipi.EmanetEtiket, EtiketTipi.MajistralEtiket, EtiketTipi.KargoEtiket, EtiketTipi.Raf2Etiket }.Select(t => t.ToCode()));
            // Distinct codes for all enum values mean no two label types read or write the same
            // template or row-settings file.
            var tipler = (EtiketTipi[])System.Enum.GetValues(typeof(EtiketTipi));
            Assert.Equal(tipler.Length, tipler.Select(t => t.ToCode()).Distinct().Count());

            // Each report has a label "xr" + row for every row of its label type's default template.
            foreach (var tip in tipler)
            {
                // A fresh label is filled with its type's default rows, and the loaded report must
                // hold an "xr" control named after each row, searched through nested bands as
                // well.
                var etiket = new EtiketBilgisi(tip);
                etiket.Satirlar.AddRange(DefaultEtiketSablon.getEtiketSablon(tip));
                var rapor = PrintOperation.GetReportByEtiketBilgi(etiket).Data;
                foreach (var satir in etiket.Satirlar)
                    Assert.True(rapor.FindControl("xr" + satir.rowName.ToStr(), true) != null, tip + ": xr" + satir.rowName.ToStr());
            }
        }

        [Fact]
        public void LabelListGoesToJsonAndBack()
        {
            // A count of 3 and one row with a non-default font size give the round trip values
            // that differ from a freshly built label.
            var etiket = new EtiketBilgisi(EtiketTipi.MedulaHesapEtiket) { Adet = 3 };
            etiket.Satirlar.Add(new EtiketAyarSatir { rowName = EmSatirBolum.DortSag, defaultText = "Toplam", fontSize = 12 });

            string json = JsonConvert.SerializeObject(new List<EtiketBilgisi> { etiket });
            Assert.Contains("\"Satirlar\"", json); // ZalleTra picks the new format by this name

            // Deserializing into the same list type must restore the enum type, the count and the
            // row's name and text unchanged.
            var geri = JsonConvert.DeserializeObject<List<EtiketBilgisi>>(json).Single();
            Assert.Equal(EtiketTipi.MedulaHesapEtiket, geri.EtiketTipi);
            Assert.Equal(3, geri.Adet);
            Assert.Equal(EmSatirBolum.DortSag, geri.Satirlar.Single().rowName);
            Assert.Equal("Toplam", geri.Satirlar.Single().defaultText);
        }

        /// <summary>
        /// Holds one scalar region id and a list of sub-region ids, the shape CreateDt and
        /// GetBolgeIds are checked against.
        /// </summary>
        public class Bolgeli { public long AnaBolgeId { get; set; } public List<long> AltBolgeId { get; set; } }

        [Fact]
        public void EntityTableAndRegionIdsTakeAListProperty()
        {
            // CreateDt must keep the generic list type for the list property's column instead of
            // failing or flattening it.
            var dt = Torbetix.Connection.DataHelper.CreateDt(typeof(Bolgeli));
            Assert.Equal(typeof(List<long>), dt.Columns["AltBolgeId"].DataType);
            // AltBolgeId is left null here, so the result holds only the main id 5.
            Assert.Equal(new long[] { 5 }, Torbetix.Connection.DataHelper.GetBolgeIds(new Bolgeli { AnaBolgeId = 5 }));
        }
    }
}
