/*
 * Builds the default row settings for a label template, chosen by its code. The EtiketEkle
 * extension appends one fully filled etiket_ayar_ms to a list. GetEtiketEskiSablon matches the
 * code without regard to case and adds a fixed set of rows through EtiketEkle. A code that is null
 * or unknown gives an empty list. Within some templates the rows are not added in row-number
 * order.
 */
using System.Collections.Generic;
using ZalleTra.Model;

namespace ZalleTra.Extension
{
    public static class DefaultEtiketSablon
    {

        // Ekleme fonksiyonu kod tekrarını önlemek için
        public static void EtiketEkle(this List<etiket_ayar_ms> liste, long id, string modul, string satir_bolum,
            string hizalama, bool alti_cizgili, bool ustu_cizgili, bool arkasi_koyu,
            string font_name, long font_boyut, string font_tip = null)
        {
            // An extension method can be called on a null reference, so a null list is rejected
            // here before any row is built.
            if (liste == null) throw new System.ArgumentNullException(nameof(liste));
            // Nothing checks for duplicates, so adding the same satir_bolum twice gives two
            // entries. No call in this file passes font_tip, so every default row gets null there.
            liste.Add(new etiket_ayar_ms
            {
                id = id,
                modul = modul,
                satir_bolum = satir_bolum,
                hizalama = hizalama,
                alti_cizgili = alti_cizgili,
                ustu_cizgili = ustu_cizgili,
                arkasi_koyu = arkasi_koyu,
                font_name = font_name,
                font_boyut = font_boyut,
                font_tip = font_tip
            });
        }

        /// <summary>
        /// string.Equals returns false for a null etiketTipi, so a null code falls through every
        /// branch and gets an empty list, not null. For example, "RAF1" matches the raf1 branch and
        /// returns five rows, each with modul stored as lowercase "raf1".
        /// </summary>
        public static List<etiket_ayar_ms> GetEtiketEskiSablon(string etiketTipi)
        {
            // A new list is made on every call, so callers may change it without affecting later
            // calls.
            List<etiket_ayar_ms> liste = new List<etiket_ayar_ms>();

            // RAF TİPİ 2
            if (string.Equals(etiketTipi, "raf2", System.StringComparison.OrdinalIgnoreCase))
            {
                // raf2 has a single row, 1.Satır, in Arial 12.
                liste.EtiketEkle(0, "raf2", "1.Satır", "Sola Hizala", false, false, false, "Arial", 12);
            }
            // RAF TİPİ 1
            else if (string.Equals(etiketTipi, "raf1", System.StringComparison.OrdinalIgnoreCase))
            {
                // 1.Satır is added last here, so a caller reading by index sees 2.Satır first.
                // Only 2.Satır and 4.Satır Sol have ustu_cizgili set.
                liste.EtiketEkle(0, "raf1", "2.Satır", "Sola Hizala", false, true, false, "Arial", 21);
                liste.EtiketEkle(0, "raf1", "3.Satır", "Sola Hizala", false, false, false, "Arial", 21);
                liste.EtiketEkle(0, "raf1", "4.Satır Sol", "Sola Hizala", false, true, false, "Arial", 21);
                liste.EtiketEkle(0, "raf1", "4.Satır Sağ", "Sağa Hizala", false, false, false, "Arial", 21);
                liste.EtiketEkle(0, "raf1", "1.Satır", "Sola Hizala", false, false, false, "Arial", 21);
            }
            // RAF TİPİ 0
            else if (string.Equals(etiketTipi, "raf0", System.StringComparison.OrdinalIgnoreCase))
            {
                // Row 3 is split into a left-aligned Sol part and a right-aligned Sağ part. All
                // rows are Arial 12.
                liste.EtiketEkle(0, "raf0", "1.Satır", "Sola Hizala", false, false, false, "Arial", 12);
                liste.EtiketEkle(0, "raf0", "2.Satır", "Sola Hizala", false, true, false, "Arial", 12);
                liste.EtiketEkle(0, "raf0", "3.Satır Sol", "Sola Hizala", false, true, false, "Arial", 12);
                liste.EtiketEkle(0, "raf0", "3.Satır Sağ", "Sağa Hizala", false, false, false, "Arial", 12);
                liste.EtiketEkle(0, "raf0", "4.Satır", "Sola Hizala", false, false, false, "Arial", 12);
            }
            // KAR TİPİ 0
            else if (string.Equals(etiketTipi, "kar0", System.StringComparison.OrdinalIgnoreCase))
            {
                // kar0 rows are added from 4 down to 1. Only row 4 uses size 10; the rest use 12.
                liste.EtiketEkle(0, "kar0", "4.Satır", "Sola Hizala", false, false, false, "Arial", 10);
                liste.EtiketEkle(0, "kar0", "3.Satır", "Sola Hizala", false, false, false, "Arial", 12);
                liste.EtiketEkle(0, "kar0", "2.Satır", "Sola Hizala", false, false, false, "Arial", 12);
                liste.EtiketEkle(0, "kar0", "1.Satır", "Sola Hizala", false, false, false, "Arial", 12);
            }
            // MAJ TİPİ 0
            else if (string.Equals(etiketTipi, "maj0", System.StringComparison.OrdinalIgnoreCase))
            {
                liste.EtiketEkle(0, "maj0", "1.Satır", "Sola Hizala", false, false, false, "Arial", 8);
                liste.EtiketEkle(0, "maj0", "2.Satır", "Sola Hizala", false, false, false, "Arial", 8);
                liste.EtiketEkle(0, "maj0", "3.Satır", "Sola Hizala", false, false, false, "Arial", 8);
                liste.EtiketEkle(0, "maj0", "4.Satır", "Sola Hizala", false, false, false, "Arial", 8);
            }
            // EM TİPİ 0
            else if (string.Equals(etiketTipi, "em0", System.StringComparison.OrdinalIgnoreCase))
            {
                // em0 mixes centred Tahoma 12 for rows 2 and 3 with Arial for row 1 (size 8) and
                // row 4 (size 16, ustu_cizgili).
                liste.EtiketEkle(0, "em0", "2.Satır", "Ortaya Hizala", false, false, false, "Tahoma", 12);
                liste.EtiketEkle(0, "em0", "3.Satır", "Ortaya Hizala", false, false, false, "Tahoma", 12);
                liste.EtiketEkle(0, "em0", "1.Satır", "Sola Hizala", false, false, false, "Arial", 8);
                liste.EtiketEkle(0, "em0", "4.Satır", "Sola Hizala", false, true, false, "Arial", 16);
            }

            // Every row carries id 0.
            return liste;
        }


    }
}
