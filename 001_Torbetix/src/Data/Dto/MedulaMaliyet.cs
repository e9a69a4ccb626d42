namespace Torbetix.Data.Dto
{
    /// <summary>
    /// Cost block of a prescription (ZalleTra's MALIYET block, or the browser extension's JSON):
    /// contribution shares and totals, the patient and the prescription.
    /// </summary>
    public class MedulaMaliyet
    {
        public decimal rec_kat_pay_elden { get; set; }
        public decimal rec_kat_pay { get; set; }
        public decimal mua_kat_pay_elden { get; set; }
        public decimal mua_kat_pay_maas { get; set; }
        public decimal il_kat_pay_tutar { get; set; }
        public decimal fiyat_farki { get; set; }
        public decimal toplam_tutar { get; set; }
        public decimal hastanin_odeyecegi_tutar { get; set; }
        public string hastaAd { get; set; }
        public string hastaSoyad { get; set; }
        public string receteTarihi { get; set; }
        public string ReceteNo { get; set; }
    }
}
