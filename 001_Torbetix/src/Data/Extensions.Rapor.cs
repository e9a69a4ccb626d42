/*
 * Builds the SQL text of a sale's report: a header query joining the sale, its Medula
 * prescription, patient, doctor, institution and costs, and a query for the medicine lines. Both
 * filter on the bound parameter :satis_id.
 */
namespace Torbetix.Data
{
    public static partial class Extensions
    {
        /// <summary>
        /// Header row of a sale's report (patient, doctor, prescription, amounts), with the column
        /// names getRaporBilgi reads. The sale id goes as the parameter :satis_id.
        /// </summary>
        public static string RaporBaslikSQL(long satisId)
        {
            // The inner join on medula_recete_ms means a sale with no Medula prescription returns
            // no row. Everything else is left-joined, so a missing patient, doctor, institution,
            // cost or code name gives null columns. The three code names come from the same
            // medula_kod_lp table, each filtered by its own kod_grup.
            return @"select h.ad || ' ' || h.soyad as hasta_ad_soyad, h.tc_no as hasta_tc,
                        d.ad_soyad as doktor_ad_soyad, d.brans as doktor_brans, d.diploma_no as doktor_diploma_no, d.diploma_tescil_no as doktor_diploma_tescil_no,
                        k.kurum_adi as kurum, s.satis_id, s.recete_no, s.recete_tarih, s.son_islem, s.tutar,
                        mre.medula_recete_id as mre_medula_recete_id, mre.protokol_no as mre_protokol_no, mre.e_recete_no, mre.provizyon_no,
                        mre.provizyon_tip as mre_provizyon_tip, pt.adi as provizyon_tip_adi, mre.recete_alt_tur as mre_recete_alt_tur, rat.adi as recete_alt_tur_adi,
                        mre.teslim_alan_ad_soyad as mre_teslim_alan_ad_soyad, tat.adi as teslim_alan_tip_adi, mre.tesis_adi as mre_tesis_adi, mre.kullanici as mre_kullanici,
                        mre.recete_tarih as mre_recete_tarih, mre.ilac_alim_tarihi as mre_ilac_alim_tarihi,
                        m.toplam_tutar, m.il_kat_pay_tutar, m.fiyat_farki, m.hastanin_odeyecegi_tutar,
                        m.rec_kat_pay as rec_kat_pay_maas, m.rec_kat_pay_elden, m.mua_kat_pay_maas, m.mua_kat_pay_elden
                    from public.satis_ms s
                        join medula.medula_recete_ms mre on mre.satis_id = s.satis_id
                        left join public.hasta_ms h on h.hasta_id = s.hasta_id
                        left join public.doktor_ms d on d.doktor_id = s.doktor_id
                        left join public.kurum_lp k on k.kurum_id = s.kurum_id
                        left join medula.medula_recete_maliyet_ms m on m.medula_recete_id = mre.medula_recete_id
                        left join medula.medula_kod_lp pt on pt.kod_grup = 'provizyon_tip' and pt.kod = mre.provizyon_tip
                        left join medula.medula_kod_lp rat on rat.kod_grup = 'recete_alt_tur' and rat.kod = mre.recete_alt_tur
                        left join medula.medula_kod_lp tat on tat.kod_grup = 'teslim_alan_tip' and tat.kod = mre.teslim_alan_tip
                    where s.satis_id = :satis_id";
        }

        /// <summary>
        /// Medicine rows of a sale's prescription, with the column names getRaporIlac reads;
        /// satis_tutari is the line total. The sale id goes as the parameter :satis_id.
        /// </summary>
        public static string RaporIlacSQL(long satisId)
        {
            // Product names are reached through the dispensed barcode, so a barcode not in
            // urun_barkod_ms gives a null urun_adi. In SQL, || with a null yields null, so a
            // missing period unit makes periyot_text and periyot_text_2 null. periyot_text_rapor
            // is empty when there is no report and otherwise "Rapor: " plus the report, such as
            // "Rapor: 123". Rows are ordered by medula_ilac_id.
            return @"select mi.verilen_barkod as barkod, mi.adet, mi.doz, mi.dozaj, mi.periyot1, mi.periyot2, u.urun_adi, mi.rapor,
                        mi.medula_recete_id, mre.satis_id, mi.medula_ilac_id, mi.medula_ilac_adi as yazilan_urun_adi,
                        mi.periyot1 || ' ' || pb.adi || ' ' || mi.doz || ' x ' || mi.dozaj as periyot_text,
                        pb.adi || ' ' || mi.doz || ' kez ' || mi.dozaj || ' adet' as periyot_text_2,
                        case when coalesce(mi.rapor, '') = '' then '' else 'Rapor: ' || mi.rapor end as periyot_text_rapor,
                        mi.verilebilecegi_tarih, mi.fark, mi.tutar as satis_tutari
                    from medula.medula_ilac_ms mi
                        join medula.medula_recete_ms mre on mre.medula_recete_id = mi.medula_recete_id
                        left join ilac.urun_barkod_ms b on b.barkod = mi.verilen_barkod
                        left join ilac.urun_ms u on u.urun_id = b.urun_id
                        left join medula.medula_kod_lp pb on pb.kod_grup = 'periyot_birim' and pb.kod = mi.periyot2
                    where mre.satis_id = :satis_id
                    order by mi.medula_ilac_id";
        }
    }
}
