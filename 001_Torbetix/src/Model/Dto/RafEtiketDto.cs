/*
 * Carries one item's label data as plain get/set values: name, barcode, two prices, price date and
 * origin as strings, plus a count in Adet.
 */
namespace Torbetix.Model.Dto
{
    public class RafEtiketDto
    {
        private string _UrunAdi;
        private string _Barkod;
        private string _Fiyat;
        private string _FiyatKdv;
        private string _FiyatTarihi;
        private string _MenseiUlke;
        private int _Adet;

        public string UrunAdi { get => _UrunAdi; set => _UrunAdi = value; }
        public string Barkod { get => _Barkod; set => _Barkod = value; }
        /// <summary>
        /// Both prices and the price date are strings, so parsing and formatting happen wherever
        /// these values are filled or read.
        /// </summary>
        public string Fiyat { get => _Fiyat; set => _Fiyat = value; }
        public string FiyatKdv { get => _FiyatKdv; set => _FiyatKdv = value; }
        public string FiyatTarihi { get => _FiyatTarihi; set => _FiyatTarihi = value; }
        public string MenseiUlke { get => _MenseiUlke; set => _MenseiUlke = value; }
        /// <summary>
        /// Adet is an int and reads as zero until set.
        /// </summary>
        public int Adet { get => _Adet; set => _Adet = value; }
    }
}
