/*
 * Declares enums for Etiket kinds, signed alignment on two axes, and numbered EmSatirBolum codes.
 */
namespace ZalleTra.Dto
{
    public enum EtiketTipi
    {
        MedulaIlacEtiket,
        MedulaHesapEtiket,
        EldenEtiket,
        FiyatEtiketYerli,
        FiyatEtiketIthal,
        EmanetEtiket,
        MajistralEtiket,
        KargoEtiket,
        Raf0Etiket,
        Raf1Etiket,
        Raf2Etiket,
    }
    /// <summary>
    /// Both alignment enums run -1, 0, 1, so a value's sign gives its side of centre.
    /// </summary>
    public enum ValignType { Top = -1, Center = 0, Bottom = 1 }
    public enum AlignType { Left = -1, Middle = 0, Right = 1 }
    /// <summary>
    /// In the first four groups the tens digit picks the group and units 1 or 2 pick Sol or Sag, as
    /// IkiSag=22.
    /// </summary>
    public enum EmSatirBolum { Bir=10, BirSol=11, BirSag =12,
                               Iki=20, IkiSol=21,IkiSag=22,
                               Uc=30, UcSol=31,UcSag=32,
                               Dort=40,DortSol=41,DortSag=42,
                               Bes=50,Alti=0,Yedi=70, Sekiz=80, Dokuz=90}
    

}
