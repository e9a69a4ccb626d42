/*
 * Three members with implicit values 0, 1 and 2 in declaration order.
 */
namespace Torbetix.Model.Enum
{
    public enum TorbetixParamType
    {
        SagTikMedula,
        Welvotro,
        ChromeExt
    }
}
