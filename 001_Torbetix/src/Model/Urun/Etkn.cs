/*
 * Declares two plain data holders with public fields and no logic; unset strings stay null and
 * unset ids stay zero.
 */
namespace Torbetix.Model.Urun
{
    /// <summary>
    /// ETKIN_MADDE_LISTESI MS 
    /// </summary>
    public class etkin_madde_lp
    {
        public long etkin_madde_id;
        public string etkin_madde_adi;
        public string etkin_madde_tr;
    }

    /// <summary>
    ///  NFC
    /// </summary>
    public class nfc_lp
    {
        public long nfc_id;
        public string kodu;
        public string aciklama;
    }
}
