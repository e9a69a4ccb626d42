/*
 * A product, given by its barcode and its name.
 */
namespace Torbetix.Model.Dto
{
    public class UrunDto
    {
        public string Barkod { get; set; }
        public string UrunAdi { get; set; }
    }
}
