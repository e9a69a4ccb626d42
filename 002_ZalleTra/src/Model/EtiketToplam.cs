/*
 * Holds one label's worth of text fields, a count and a list as a plain mutable object with no
 * constructor logic or validation. Every property just reads or writes its private backing field,
 * so the code that fills it must keep fields such as Barkod, UrunAdi and TamUrunAdi consistent.
 */
using System.Collections.Generic;
using Torbetix.Model;

namespace ZalleTra.Model
{
    public class EtiketToplam
    {
        string barkod;

        public string Barkod
        {
            get { return barkod; }
            set { barkod = value; }
        }
        string urunAdi;

        public string UrunAdi
        {
            get { return urunAdi; }
            set { urunAdi = value; }
        }
        string baslik;

        public string Baslik
        {
            get { return baslik; }
            set { baslik = value; }
        }
        /// <summary>
        /// No format is checked here; any string, including null or empty, is stored as given.
        /// </summary>
        string ilacBitimTarih;

        public string IlacBitimTarih
        {
            get { return ilacBitimTarih; }
            set { ilacBitimTarih = value; }
        }
        string etiketTarih;

        public string EtiketTarih
        {
            get { return etiketTarih; }
            set { etiketTarih = value; }
        }
        string uyariEczaci;

        public string UyariEczaci
        {
            get { return uyariEczaci; }
            set { uyariEczaci = value; }
        }
        string uyariHasta;

        public string UyariHasta
        {
            get { return uyariHasta; }
            set { uyariHasta = value; }
        }
        string tamUrunAdi;

        public string TamUrunAdi
        {
            get { return tamUrunAdi; }
            set { tamUrunAdi = value; }
        }
        /// <summary>
        /// Starts as null rather than an empty list, and the setter keeps the caller's list
        /// reference, so later changes to that list show through this property.
        /// </summary>
        List<line> wordArray;

        public List<line> WordArray
        {
            get { return wordArray; }
            set { wordArray = value; }
        } 
        string altBaslik;
        public string AltBaslik
        {
            get { return altBaslik; }
            set { altBaslik = value; }
        }
        string onerilenDoz;

        public string OnerilenDoz
        {
            get { return onerilenDoz; }
            set { onerilenDoz = value; }
        }
        /// <summary>
        /// Defaults to 0 and accepts any int, including negative values, since the setter does no
        /// range check.
        /// </summary>
        int adet;

        public int Adet
        {
            get { return adet; }
            set { adet = value; }
        }
    }
}
