/*
 * Uses the same -1, 0, 1 scheme as AlignType, with Top, Center and Bottom, so Center is the
 * default.
 */
namespace Torbetix.Model.Enum
{
    public enum ValignType
    {
        Top = -1,
        Center = 0,
        Bottom = 1
    }
}
