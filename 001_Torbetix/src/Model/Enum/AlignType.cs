/*
 * Horizontal alignment encoded as a sign, with Left -1, Middle 0 and Right 1, so Middle is also
 * the default value.
 */
namespace Torbetix.Model.Enum
{
    public enum AlignType
    {
        Left = -1,
        Middle = 0,
        Right = 1
    }
}
