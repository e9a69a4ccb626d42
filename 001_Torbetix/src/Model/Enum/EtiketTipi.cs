/*
 * Explicit values 0 to 10 with no gaps, so the numbers stay fixed even if members are reordered.
 */
namespace Torbetix.Model.Enum
{
    public enum EtiketTipi
    {
        MedulaIlacEtiket=0,
        MedulaHesapEtiket=1,
        EldenEtiket=2,
        FiyatEtiketYerli=3,
        FiyatEtiketIthal=4,
        EmanetEtiket=5,
        MajistralEtiket=6,
        KargoEtiket=7,
        Raf0Etiket=8,
        Raf1Etiket=9,
        Raf2Etiket=10
    }
}
