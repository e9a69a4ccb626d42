namespace Torbetix.Model.Dto
{
    /// <summary>
    /// Retail price (PSF) of a product and the date it is valid from.
    /// </summary>
    public class UrunFiyatDto
    {
        public string Barkod { get; set; }
        public decimal Psf { get; set; }
        public System.DateTime GecerlilikTarihi { get; set; }
    }
}
