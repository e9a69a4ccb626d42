/*
 * Nine-member enum with implicit values 0 to 8 in declaration order, so inserting a member shifts
 * every later number.
 */
namespace Torbetix.Helpers
{
    public enum BgColor
    {
        //0
        White,
        //1
        Blue,
        //2
        Red,
        //3
        Gray,
        //4
        Green,
        //5
        Orange,
        //6
        Yellow,
        //7
        Purple,
        //8
        Transparent,
    }
}
