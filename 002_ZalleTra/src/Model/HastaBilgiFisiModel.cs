/*
 * Gathers the values for one prescription slip in a single object: pharmacy and pharmacist names,
 * phone, transaction and prescription dates, an identity number, doctor, and a set of decimal
 * contribution and total amounts. The scalar values are plain get/set properties with no checks or
 * calculations. The item list is a public field that starts empty. The object only holds what a
 * caller assigns, so any consistency between the amounts must be kept by that caller.
 */
using System;
using System.Collections.Generic;

namespace ZalleTra.Model
{
    public class HastaBilgiFisiModel
    {
        private string _EczaneAdi;
        private string _EczaciAdi;
        private string _EczaciSoyadi;
        private string _Tel;
        /// <summary>
        /// DateTime fields read as DateTime.MinValue until a date is assigned, so an unset date
        /// shows as year 1 rather than null.
        /// </summary>
        private DateTime _IslemTarihi;
        private string _SgkIslemNo;
        private string _TcKimlikNo;
        private DateTime _ReceteTarihi;
        private string _Doktor;
        /// <summary>
        /// Decimal amounts start at zero; Toplam is stored exactly as assigned and is never
        /// computed from the other amounts here.
        /// </summary>
        private decimal _IlacKatkiPayi;
        private decimal _Fiyatfarkitoplam;
        private decimal _Muayenekatkipayi;
        private decimal _ReceteKatkiPayi;
        private decimal _Toplam;
        private decimal _MaastanKesilenIlacKatkiPayi;
        private decimal _MaastanKesilenMuayeneKPayi;
        private string _HastaAdSoyad;

        public string EczaneAdi { get => _EczaneAdi; set => _EczaneAdi = value; }
        public string EczaciAdi { get => _EczaciAdi; set => _EczaciAdi = value; }
        public string EczaciSoyadi { get => _EczaciSoyadi; set => _EczaciSoyadi = value; }
        public string Tel { get => _Tel; set => _Tel = value; }
        public DateTime IslemTarihi { get => _IslemTarihi; set => _IslemTarihi = value; }
        public string SgkIslemNo { get => _SgkIslemNo; set => _SgkIslemNo = value; }
        public string TcKimlikNo { get => _TcKimlikNo; set => _TcKimlikNo = value; }
        public DateTime ReceteTarihi { get => _ReceteTarihi; set => _ReceteTarihi = value; }
        public string Doktor { get => _Doktor; set => _Doktor = value; }
        public decimal IlacKatkiPayi { get => _IlacKatkiPayi; set => _IlacKatkiPayi = value; }
        public decimal Fiyatfarkitoplam { get => _Fiyatfarkitoplam; set => _Fiyatfarkitoplam = value; }
        public decimal Muayenekatkipayi { get => _Muayenekatkipayi; set => _Muayenekatkipayi = value; }
        public decimal ReceteKatkiPayi { get => _ReceteKatkiPayi; set => _ReceteKatkiPayi = value; }
        public decimal Toplam { get => _Toplam; set => _Toplam = value; }
        public decimal MaastanKesilenIlacKatkiPayi { get => _MaastanKesilenIlacKatkiPayi; set => _MaastanKesilenIlacKatkiPayi = value; }
        public decimal MaastanKesilenMuayeneKPayi { get => _MaastanKesilenMuayeneKPayi; set => _MaastanKesilenMuayeneKPayi = value; }
        public string HastaAdSoyad { get => _HastaAdSoyad; set => _HastaAdSoyad = value; }

        /// <summary>
        /// This is a public field, not a property, created empty per instance so callers can Add
        /// without a null check; it can still be replaced or set to null.
        /// </summary>
        public List<HastaUrunIlac> IlacListe = new List<HastaUrunIlac>();
    }
}
