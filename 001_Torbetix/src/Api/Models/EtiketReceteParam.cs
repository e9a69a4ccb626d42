namespace Torbetix.Api.Models
{
    /// <summary>
    /// The prescription values the backend fills into the label parameters (EtiketParse).
    /// </summary>
    public class EtiketReceteParam
    {
        public string imExReceteKey { get; set; }
        public string receteEkLabel { get; set; }
        public string receteNo { get; set; }
        public string receteFarkli { get; set; }
        public string urunKodu { get; set; }
        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        public string tarih { get; set; }
    }
}
