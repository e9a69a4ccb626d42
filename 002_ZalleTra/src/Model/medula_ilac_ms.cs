using System;

namespace ZalleTra.Model
{
    /// <summary>
    /// Mirrors one medicine row as public fields: ids, barcodes, count, periods, dose, amounts,
    /// dates, report and name.
    /// </summary>
    public class medula_ilac_ms
    {
        public long medula_ilac_id;
        public string verilen_barkod;
        public int adet;
        public int periyot1;
        /// <summary>
        /// periyot2 is a short, unlike the int periyot1, so an int value needs an explicit cast to
        /// be stored here.
        /// </summary>
        public short periyot2;
        public int doz;
        public decimal dozaj;
        public decimal tutar;
        public decimal fark;
        public DateTime verilebilecegi_tarih;
        public DateTime son_islem;
        public long medula_recete_id;
        public string rapor;
        public string yazilan_barkod;
        public long urun_id;
        public string medula_ilac_adi;
    }
}
