/*
 * Holds one medicine line of a sale's report with every value kept as a string. The names from
 * barkod to satis_tutari match the column aliases RaporIlacSQL returns.
 */
namespace Torbetix.Data.DbDto
{
    /// <summary>
    /// One medicine row of the sale report, as text; the report layout binds to these names.
    /// </summary>
    public class DbRaporIlac
    {
        public string barkod { get; set; }
        public string adet { get; set; }
        public string doz { get; set; }
        public string dozaj { get; set; }
        public string periyot_1 { get; set; }
        public string periyot_2 { get; set; }
        public string urun_adi { get; set; }
        public string rapor { get; set; }
        public string medula_recete_id { get; set; }
        public string satis_id { get; set; }
        public string medula_ilac_id { get; set; }
        public string yazilan_urun_adi { get; set; }
        /// <summary>
        /// Built in the query as period1, period unit name, dose, " x ", dosage; for example 1,
        /// unit U, 2 and 1 give "1 U 2 x 1".
        /// </summary>
        public string periyot_text { get; set; }
        public string periyot_text_2 { get; set; }
        public string periyot_text_rapor { get; set; }
        public string verilebilecegi_tarih { get; set; }
        public string fark { get; set; }
        public string satis_tutari { get; set; }
        /// <summary>
        /// From here on, most names match fields the label service's GraphQL query requests, such
        /// as kullanimAmaci and uyariHasta.
        /// </summary>
        public string etiket_bilgi { get; set; }
        public string kullanimAmaci { get; set; }
        public string hazirlamaKullanimSekli { get; set; }
        public string kullanimUyarisi { get; set; }
        public string uyariHasta { get; set; }
        public string kullanimDetay { get; set; }
        public string tedaviSemasi { get; set; }
        public string onerilenDoz { get; set; }
        public string uygulamaYolu { get; set; }
    }
}
