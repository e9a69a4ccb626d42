/*
 * Three-member enum with implicit values 0, 1 and 2, as the comments mark.
 */
namespace Torbetix.Helpers
{
    public enum MessageType
    {
        //0
        Basarili,
        //1
        Hata,
        //2
        Hatirlatma
    }
}
