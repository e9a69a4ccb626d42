/*
 * Carries the data for one patient information slip. It holds pharmacy and pharmacist identity, a
 * phone number, transaction and prescription dates, the Sgk number, the patient's ID number and
 * name, and the doctor. It also holds several contribution and price-difference amounts, a total,
 * and the list of dispensed items. EtiketHastaFis collects instances in a shared static list. The
 * amounts are decimal, so sums stay exact in base ten.
 */
using System.Collections.Generic;


namespace Torbetix.Model
{
    public class HastaBilgiFisiModel  
    {
        //  Eczanenin Adı
        private string _EczaneAdi;
        public string EczaneAdi
        {
            get { return _EczaneAdi; }
            set { _EczaneAdi = value; }
        }

        //  Eczacı Adı
        private string _EczaciAdi;
        public string EczaciAdi
        {
            get { return _EczaciAdi; }
            set { _EczaciAdi = value; }
        }


        //  Eczacı Soyadı
        private string _EczaciSoyadi;
        public string EczaciSoyadi
        {
            get { return _EczaciSoyadi; }
            set { _EczaciSoyadi = value; }
        }


        //  Telefon
        private string _Tel;
        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
        }

        
        //  İşlem Tarihi
        private System.DateTime _IslemTarihi;
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// Code that prints it should check for that value.
        /// </summary>
        public System.DateTime IslemTarihi
        {
            get { return _IslemTarihi; }
            set { _IslemTarihi = value; }
        }


        //  Sgk Takip No
        private string _SgkIslemNo;
        public string SgkIslemNo
        {
            get { return _SgkIslemNo; }
            set { _SgkIslemNo = value; }
        }


        //  Tc Kimlik
        private string _TcKimlikNo;
        /// <summary>
        /// Kept as a string, so leading zeros and the format are preserved as given. No length or
        /// digit check is done here.
        /// </summary>
        public string TcKimlikNo
        {
            get { return _TcKimlikNo; }
            set { _TcKimlikNo = value; }
        }


        //  Reçete Tarihi
        private System.DateTime _ReceteTarihi;
        public System.DateTime ReceteTarihi
        {
            get { return _ReceteTarihi; }
            set { _ReceteTarihi = value; }
        }


        //  Doktor İsim
        private string _Doktor;
        public string Doktor
        {
            get { return _Doktor; }
            set { _Doktor = value; }
        }


        //  İlaç Katkısı
        private decimal _IlacKatkiPayi;
        /// <summary>
        /// Every decimal amount defaults to 0, so a field that was never set cannot be told apart
        /// from a real zero.
        /// </summary>
        public decimal IlacKatkiPayi
        {
            get { return _IlacKatkiPayi; }
            set { _IlacKatkiPayi = value; }
        }


        //  Fiyat Farkı Toplam
        private decimal _Fiyatfarkitoplam;
        public decimal Fiyatfarkitoplam
        {
            get { return _Fiyatfarkitoplam; }
            set { _Fiyatfarkitoplam = value; }
        }


        //  Muayene Katkısı
        private decimal _Muayenekatkipayi;
        public decimal Muayenekatkipayi
        {
            get { return _Muayenekatkipayi; }
            set { _Muayenekatkipayi = value; }
        }


        //  Reçete Katkı Payı
        private decimal _ReceteKatkiPayi;
        public decimal ReceteKatkiPayi
        {
            get { return _ReceteKatkiPayi; }
            set { _ReceteKatkiPayi = value; }
        }

        private decimal _Toplam;
        /// <summary>
        /// Toplam is set on its own and is not derived from the contribution or price-difference
        /// fields. Whoever fills this object decides what total it holds.
        /// </summary>
        public decimal Toplam
        {
            get { return _Toplam; }
            set { _Toplam = value; }
        }
        
        
        //  Maastan Kesilen İlaç Katkı Payı
        private decimal _MaastanKesilenIlacKatkiPayi;
        public decimal MaastanKesilenIlacKatkiPayi
        {
            get { return _MaastanKesilenIlacKatkiPayi; }
            set { _MaastanKesilenIlacKatkiPayi = value; }
        }


        //  Maastan Kesilen Muayene Katkı Payı
        private decimal _MaastanKesilenMuayeneKPayi;
        public decimal MaastanKesilenMuayeneKPayi
        {
            get { return _MaastanKesilenMuayeneKPayi; }
            set { _MaastanKesilenMuayeneKPayi = value; }
        }
      

        //  Hasta Adı Soyadı
        private string _HastaAdSoyad;
        public string HastaAdSoyad
        {
            get { return _HastaAdSoyad; }
            set { _HastaAdSoyad = value; }
        }


        //  HastaUrunIlac Liste
        private List<HastaUrunIlac> _IlacListe = new List<HastaUrunIlac>();
        /// <summary>
        /// Starts as an empty list, so items can be added to a new instance without a null check.
        /// The setter replaces the reference, and assigning null would make later Add calls throw.
        /// </summary>
        public List<HastaUrunIlac> IlacListe
        {
            get
            {
                return _IlacListe;
            }
            set{
                _IlacListe = value;
            }
        }


    }
}
