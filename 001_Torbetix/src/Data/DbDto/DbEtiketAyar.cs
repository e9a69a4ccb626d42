/*
 * Holds two nullable boolean settings; null leaves a setting unset, distinct from false.
 */
namespace Torbetix.Data.DbDto
{
    public class DbEtiketAyar
    {
        public bool? eczaci_adi_gorunsun { get; set; }
        public bool? hizli_mod { get; set; }
    }
}
