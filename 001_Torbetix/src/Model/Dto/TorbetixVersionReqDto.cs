/*
 * A version check request: pharmacy GLN, program version, computer name and province code.
 */
namespace Torbetix.Model.Dto
{
    public class TorbetixVersionReqDto
    {
        public string GlnNo { get; set; }
        public string VersionNo { get; set; }
        public string BilgisayarAdi { get; set; }
        public int IlKodu { get; set; }
    }
}
