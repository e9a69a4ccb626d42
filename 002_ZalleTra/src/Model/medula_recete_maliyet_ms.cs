using System;

namespace ZalleTra.Model
{
    /// <summary>
    /// Holds one prescription's cost figures as public fields: contribution amounts, discount,
    /// price difference, two VAT amounts and totals, keyed by its own id and the prescription id.
    /// </summary>
    public class medula_recete_maliyet_ms
    {
        public long medula_recete_maliyet_id;
        public long medula_recete_id;
        public decimal rec_kat_pay_elden;
        public decimal rec_kat_pay;
        public decimal mua_kat_pay_elden;
        public decimal mua_kat_pay_maas;
        public decimal eczane_indirim_tutar;
        public decimal il_kat_pay_tutar;
        public decimal fiyat_farki;
        /// <summary>
        /// The two VAT amounts are separate fields, and toplam_tutar is stored as assigned and not
        /// derived from them.
        /// </summary>
        public decimal kdv_8;
        public decimal kdv_18;
        public decimal toplam_tutar;
        public decimal odenecek_tutar;
        public decimal hastanin_odeyecegi_tutar;
        public DateTime son_islem;
    }
}
