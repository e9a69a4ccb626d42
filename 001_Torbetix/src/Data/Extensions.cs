using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Torbetix.Data.Dto;
using Torbetix.Data.Parse;
using Torbetix.Model;

namespace Torbetix.Data
{
    /// <summary>
    /// Shared helpers: logging, DataRow readers, text joiners and the readers of the [..&..] blocks
    /// ZalleTra passes to Torbetix.exe. Other parts add members in their own Extensions.*.cs file.
    /// </summary>
    public static partial class Extensions
    {
        public static class ExeName
        {
            public const string PriceInquiryApp = "FiyatSorgu";
        }

        public static string SafeString(this DataRow r, string col)
        {
            if (!r.Table.Columns.Contains(col) || r.IsNull(col))
                return "";
            return r[col].ToString();
        }

        public static decimal SafeDecimal(this DataRow r, string col)
        {
            if (!r.Table.Columns.Contains(col) || r.IsNull(col))
                return 0;
            return Convert.ToDecimal(r[col]);
        }

        public static string SafeDateText(this DataRow r, string col)
        {
            return r.SafeDateTextWithFormat(col, "dd.MM.yyyy");
        }

        public static string SafeDateTextWithFormat(this DataRow r, string col, string format)
        {
            if (!r.Table.Columns.Contains(col) || r.IsNull(col))
                return "";
            return Convert.ToDateTime(r[col]).ToString(format);
        }

        /// <summary>
        /// "a / b", or the one that is not empty.
        /// </summary>
        public static string ComposeWithSlash(string a, string b)
        {
            return string.Join(" / ", new[] { a, b }.Where(x => !string.IsNullOrWhiteSpace(x)));
        }

        /// <summary>
        /// "a (b)", or a alone when b is empty.
        /// </summary>
        public static string ComposeWithParen(string a, string b)
        {
            return string.IsNullOrWhiteSpace(b) ? a : a + " (" + b + ")";
        }

        /// <summary>
        /// Fields of each [..] block whose first fields are the given tags.
        /// </summary>
        private static List<string[]> Bloklar(string metin, params string[] etiketler)
        {
            return metin.Split('[', ']')
                .Select(b => b.Split('&'))
                .Where(f => f.Length > etiketler.Length && !etiketler.Where((e, i) => f[i] != e).Any())
                .ToList();
        }

        private static int ToInt(string s)
        {
            int.TryParse(s, out int i);
            return i;
        }

        /// <summary>
        /// ZalleTra writes amounts with its culture's separator, "," or ".".
        /// </summary>
        private static decimal ToDecimal(string s)
        {
            decimal.TryParse(s.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d);
            return d;
        }

        private static DateTime ToDate(string s)
        {
            DateTime.TryParseExact(s, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d);
            return d;
        }

        /// <summary>
        /// [BilgiFis&amp;doctor name&amp;doctor surname&amp;pharmacist name&amp;pharmacist surname&amp;pharmacy
        /// name&amp;price difference total&amp;patient name&amp;patient surname&amp;drug copay&amp;process
        /// date&amp;salary drug copay&amp;salary exam copay&amp;exam copay&amp;prescription copay&amp;prescription
        /// date&amp;SGK no&amp;TC no&amp;phone&amp;total]; "/" in names stands for a space.
        /// </summary>
        public static HastaBilgiFisiModel MetinToHastaBilgiFisi(this string metin, string etiket)
        {
            var m = new HastaBilgiFisiModel();
            var f = Bloklar(metin, etiket).FirstOrDefault();
            if (f == null || f.Length < 20)
                return m;
            m.Doktor = f[1] + " " + f[2];
            m.EczaciAdi = f[3];
            m.EczaciSoyadi = f[4];
            m.EczaneAdi = f[5];
            m.Fiyatfarkitoplam = ToDecimal(f[6]);
            m.HastaAdSoyad = (f[7] + " " + f[8]).Replace('/', ' ');
            m.IlacKatkiPayi = ToDecimal(f[9]);
            m.IslemTarihi = ToDate(f[10]);
            m.MaastanKesilenIlacKatkiPayi = ToDecimal(f[11]);
            m.MaastanKesilenMuayeneKPayi = ToDecimal(f[12]);
            m.Muayenekatkipayi = ToDecimal(f[13]);
            m.ReceteKatkiPayi = ToDecimal(f[14]);
            m.ReceteTarihi = ToDate(f[15]);
            m.SgkIslemNo = f[16];
            m.TcKimlikNo = f[17];
            m.Tel = f[18];
            m.Toplam = ToDecimal(f[19]);
            return m;
        }

        /// <summary>
        /// The same slip block as sent on a right click in Medula.
        /// </summary>
        public static HastaBilgiFisiModel MetinToHastaBilgiFisiDurum(this string metin, string etiket)
        {
            return metin.MetinToHastaBilgiFisi(etiket);
        }

        /// <summary>
        /// Every [BilgiIlac&amp;count&amp;name&amp;price difference&amp;end date&amp;barcode&amp;] block.
        /// </summary>
        public static List<HastaUrunIlac> MetinToHastaUrunIlac(this string metin, string etiket)
        {
            return Bloklar(metin, etiket).Where(f => f.Length >= 6).Select(f => new HastaUrunIlac
            {
                Adet = ToInt(f[1]),
                UrunAdi = f[2].Replace('/', ' '),
                FiyatFarki = ToDecimal(f[3]),
                IlacBitisTarihi = f[4],
                Barkod = f[5]
            }).ToList();
        }

        /// <summary>
        /// The [source&amp;MALIYET&amp;...] cost block, or null when there is none.
        /// </summary>
        public static MedulaMaliyet ToMedulaMaliyet(this string metin, string kaynak, string etiket)
        {
            var f = Bloklar(metin, kaynak, etiket).FirstOrDefault(x => x.Length >= 14);
            if (f == null)
                return null;
            return new MedulaMaliyet
            {
                rec_kat_pay_elden = ToDecimal(f[2]),
                rec_kat_pay = ToDecimal(f[3]),
                mua_kat_pay_elden = ToDecimal(f[4]),
                mua_kat_pay_maas = ToDecimal(f[5]),
                il_kat_pay_tutar = ToDecimal(f[6]),
                fiyat_farki = ToDecimal(f[7]),
                toplam_tutar = ToDecimal(f[8]),
                hastanin_odeyecegi_tutar = ToDecimal(f[9]),
                hastaAd = f[10],
                hastaSoyad = f[11],
                receteTarihi = f[12],
                ReceteNo = f[13]
            };
        }

        /// <summary>
        /// One medicine block, source&amp;ILAC&amp;barcode&amp;name&amp;dose&amp;dosage&amp;period1&amp;period2&amp;count&amp;end
        /// date&amp;patient name&amp;patient surname, in IlacParseDto's field order.
        /// </summary>
        public static IlacParseDto ToIlacParse(this string blok)
        {
            var f = blok.Trim('[', ']').Split('&');
            return new IlacParseDto
            {
                Barkod = f[2],
                UrunAdi = f[3],
                Doz = ToInt(f[4]),
                Dozaj = (float)ToDecimal(f[5]),
                Periyot1 = ToInt(f[6]),
                Periyot2 = ToInt(f[7]),
                Adet = ToInt(f[8]),
                IlacBitisTarihi = f[9],
                HastaAdi = f[10],
                HastaSoyadi = f[11]
            };
        }
    }
}
