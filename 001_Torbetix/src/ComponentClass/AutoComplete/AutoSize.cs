/*
 * Five-member enum whose implicit values run 0 to 4 in declaration order, as the inline comments
 * mark.
 */
namespace Torbetix.ComponentClass.AutoComplete
{
    public enum AutoSize
    {
        //0
        CokKucuk,
        //1
        Kucuk,
        //2
        Orta,
        //3
        Buyuk,
        //4
        EkstraBuyuk
    }
}
