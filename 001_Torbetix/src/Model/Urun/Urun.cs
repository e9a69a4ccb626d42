/*
 * Defines flat record types with public fields and no behavior; System is imported for DateTime.
 * Several types carry a urun_id field of the same type as urun_ms.urun_id, and that shared field
 * is the only link between them expressed here. Nothing is initialized, so unset DateTime fields
 * hold DateTime.MinValue, strings hold null and numbers hold zero, and readers must treat those
 * values as possibly unassigned.
 */
using System;

namespace Torbetix.Model.Urun
{
    /// <summary>
    /// URUN_ATC_LISTESI MS 
    /// </summary>
    public class urun_atc_listesi_ms
    {
        public long urun_atc_id;
        public string atc_kod;
        public string aciklama;
        public DateTime son_islem;
    }

    /// <summary>
    /// URUN_BARKOD MS 
    /// </summary>
    public class urun_barkod_ms
    {
        public long urun_barkod_id;
        public long urun_id;
        public string barkod;
        public string firma_adi;
        public bool sgk_aktif;
        public bool titck_aktif;
        public bool skrs_aktif;
        /// <summary>
        /// Unlike the bool flags around it, this status is an int, so it can hold more than two
        /// states.
        /// </summary>
        public int its_durum;
        public bool aktif;
        public DateTime guncelleme_tarihi;
        public DateTime son_islem;
    }

    /// <summary>
    /// URUN_BILGI MS 
    /// </summary>
    public class urun_bilgi_ms
    {
        public long urun_bilgi_id;
        public long urun_id;
        public long idu_bilgi_id;
        public int kritik_stok_mik;
        public string stok_raf;
        /// <summary>
        /// Stored as decimal, so multiplying by this factor keeps exact base-10 digits instead of
        /// binary rounding.
        /// </summary>
        public decimal carpan;
        public DateTime son_islem;
        public string urun_aciklama;
    }

    /// <summary>
    /// URUN_ETKIN_MADDE_LISTESI MS 
    /// </summary>
    public class urun_etkin_madde_listesi_ms
    {
        public long etkin_madde_id;
        public long urun_id;
        public decimal miktar_1;
        public decimal miktar_2;
        public int olcu_1;
        public int olcu_2;
    }

    /// <summary>
    /// URUN_FIYAT MS 
    /// </summary>
    public class urun_fiyat_ms
    {
        public long urun_id;
        public long urun_fiyat_id;
        /// <summary>
        /// All four price fields and kdv use decimal, so sums and percentages over them avoid
        /// floating-point rounding.
        /// </summary>
        public decimal isf;
        public decimal dsf;
        public decimal esf;
        public decimal psf;
        public DateTime gecerlilik_tarihi;
        public DateTime degisiklik_tarihi;
        public DateTime son_islem;
        public decimal kdv;
    }

    /// <summary>
    /// URUN_GERI_ODEME_LISTESI MS 
    /// </summary>
    public class urun_geri_odeme_listesi_ms
    {
        public long urun_id;
        public long urun_iskonto_id;
        public decimal iskonto1;
        public decimal iskonto2;
        public decimal iskonto3;
        public decimal iskonto4;
        public DateTime gecerlilik_tarihi;
        public DateTime son_islem;
    }

    /// <summary>
    /// URUN MS
    /// </summary>
    public class urun_ms
    {
        public long urun_id;
        public string urun_adi;
        public string urun_marka;
        public string atc_kod;
        public string referans_esdeger;
        public short urun_tur_id;
        public short recete_tip_id;
        /// <summary>
        /// ithal, fkg and esdeger are short rather than bool, so callers compare them against
        /// numeric values; yirmi_yil and refx below are true booleans.
        /// </summary>
        public short ithal;
        public short fkg;
        public short esdeger;
        public bool yirmi_yil;
        public bool refx;
        public DateTime son_islem;
        public int min_stok_adedi;
    }
}
