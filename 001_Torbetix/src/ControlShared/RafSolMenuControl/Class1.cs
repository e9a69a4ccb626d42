/*
 * Declares an empty internal class that holds no fields or methods.
 */
namespace Torbetix.ControlShared.RafSolMenuControl
{
    internal class Class1
    {
    }
}
