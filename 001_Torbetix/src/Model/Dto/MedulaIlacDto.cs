namespace Torbetix.Model.Dto
{
    /// <summary>
    /// One medicine of the prescription the browser extension sends.
    /// </summary>
    public class MedulaIlacDto
    {
        public string barkod { get; set; }
        public string urun_adi { get; set; }
        public int adet { get; set; }
        public int doz { get; set; }
        public float dozaj { get; set; }
        public int periyot1 { get; set; }
        public int periyot2 { get; set; }
        public string ilac_bitis_tarihi { get; set; }
    }
}
