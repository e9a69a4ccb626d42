using System.Collections.Generic;

namespace Torbetix.Model
{
    /// <summary>
    /// Data for one label, filled by the caller. No field is checked or derived from another here.
    /// </summary>
    public class EtiketToplam : IEtkBilgi
    {

        /// <summary>
        /// Barkod Bilgisi
        /// </summary>
        private string _Barkod;
        /// <summary>
        /// Kept as text, so leading zeros in the barcode are not lost.
        /// </summary>
        public string Barkod
        {
            get { return _Barkod; }
            set { _Barkod = value; }
        }

        /// <summary>
        /// Ürün Adi veya İlaç Adı
        /// </summary>
        private string _UrunAdi;
        public string UrunAdi
        {
            get { return _UrunAdi; }
            set { _UrunAdi = value; }
        }

        /// <summary>
        /// Etiket İçin Sabit Bilgiler Başlık
        /// </summary>
        private string _Baslik;
        public string Baslik
        {
            get { return _Baslik; }
            set { _Baslik = value; }
        }

        /// <summary>
        /// İlaç bitiş tarihi
        /// </summary>
        private string _IlacBitimTarih;
        /// <summary>
        /// Dates are kept as strings, so their format is whatever the caller supplies.
        /// </summary>
        public string IlacBitimTarih
        {
            get { return _IlacBitimTarih; }
            set { _IlacBitimTarih = value; }
        }

        /// <summary>
        /// Etiket Tarih
        /// </summary>
        private string _EtiketTarih;
        public string EtiketTarih
        {
            get { return _EtiketTarih; }
            set { _EtiketTarih = value; }
        }

        /// <summary>
        /// Eczacı Uyarı
        /// </summary>
        private string _UyariEczaci;
        public string UyariEczaci
        {
            get { return _UyariEczaci; }
            set { _UyariEczaci = value; }
        }

        /// <summary>
        /// Hasta Uyarı
        /// </summary>
        private string _UyariHasta;
        public string UyariHasta
        {
            get { return _UyariHasta; }
            set { _UyariHasta = value; }
        }

        /// <summary>
        /// Tam Ürün Adı
        /// </summary>
        private string _TamUrunAdi;
        public string TamUrunAdi
        {
            get { return _TamUrunAdi; }
            set { _TamUrunAdi = value; }
        }

        /// <summary>
        /// Fiyat Satır Dizi Bilgisi
        /// </summary>
        private List<line> _WordArray;
        /// <summary>
        /// Null until set. Callers must check before looping over it.
        /// </summary>
        public List<line> WordArray
        {
            get { return _WordArray; }
            set { _WordArray = value; }
        }

        /// <summary>
        /// Ürünün Yan Adi Bilgisi
        /// </summary>
        private string _AltBaslik;
        public string AltBaslik
        {
            get { return _AltBaslik; }
            set { _AltBaslik = value; }
        }

        /// <summary>
        /// Önerilen Doz
        /// </summary>
        private string _OnerilenDoz;
        public string OnerilenDoz
        {
            get { return _OnerilenDoz; }
            set { _OnerilenDoz = value; }
        }

        /// <summary>
        /// adet
        /// </summary>
        private int _Adet;
        /// <summary>
        /// 0 if never set.
        /// </summary>
        public int Adet
        {
            get { return _Adet; }
            set { _Adet = value; }
        }

    }
}
