/*
 * Two-member enum with no explicit values, so Kill_exe is 0 and Start_exe is 1.
 */
namespace Torbetix.Data.Dto.Enum
{
    public enum ExeOrder
    {
       Kill_exe,
       Start_exe
    }
}
