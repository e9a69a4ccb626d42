namespace Torbetix.Data.DbDto
{
    /// <summary>
    /// A product search row; barkod may hold several barcodes as {b1,b2}.
    /// </summary>
    public class DbUrunDto
    {
        public string barkod { get; set; }
        public string urun_adi { get; set; }
        public string tur { get; set; }
        public long urun_id { get; set; }
        public long? idu_bilgi_id { get; set; }
    }
}
