/*
 * An error report: the pharmacy's GLN, where the error arose and its text.
 */
namespace Torbetix.Model.Dto
{
    public class TorbetixErrorDto
    {
        public string GlnNo { get; set; }
        public string ErrorLocation { get; set; }
        public string ErrorDescription { get; set; }
    }
}
