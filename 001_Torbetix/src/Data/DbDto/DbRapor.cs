/*
 * Holds one flat record made of string values plus a list of DbRaporIlac items, with no behaviour
 * beyond storing and returning what callers assign. The only constructor fills in the list, so
 * every string starts out null until a caller sets it. Each public property is a plain
 * pass-through over its private backing field, with no validation, conversion or notification, so
 * whatever is written is read back unchanged. Values that look numeric, date-like or flag-like are
 * all kept as strings, which leaves parsing, formatting and consistency checks to whoever fills or
 * reads the object. Nothing ties one field to another, and no method derives any value from the
 * list.
 */
using System.Collections.Generic;

namespace Torbetix.Data.DbDto
{
    /// <summary>
    /// Mutable reference type with no Equals or GetHashCode override, so two instances holding
    /// identical values still compare unequal through object equality. Every member is public read
    /// and write, so any holder of a reference can change any value at any time.
    /// </summary>
    public class DbRapor
    {
        /// <summary>
        /// Blank lines split the backing fields into groups only for layout. No code treats one
        /// group differently from another, and every field is private and reached only through the
        /// property of the same name without the leading underscore.
        /// </summary>
        string _eczane_gln;
        string _eczane_adi;
        string _eczaci_adi;
        string _eczane_adi_acil_sifalar;
        string _eczane_tel;
        string _eczane_adres;

        /// <summary>
        /// The fields are typed as string even where names such as _id, _no, _tarih or tutar
        /// suggest numbers or dates. The class parses nothing, so the format, culture and precision
        /// of these values are whatever the caller supplies, and any arithmetic or comparison must
        /// convert them first.
        /// </summary>
        string _satis_id;
        string _hasta_id;
        string _kurum_id;
        string _doktor_id;
        string _satis_tip;
        string _hasta_ad_soyad;
        string _kurum;
        string _doktor_ad_soyad;
        string _recete_no;
        /// <summary>
        /// _toplam_tutar and _tutar are separate fields. Setting one never changes the other, so a
        /// caller that needs them to agree has to set both.
        /// </summary>
        string _toplam_tutar;
        string _tutar;
        string _recete_tarih;
        string _karekod_sonlandi;
        string _son_islem;
        string _kullanici;
        string _satis_tip_id;
        string _tahsilat_tip;
        /// <summary>
        /// These four pay fields, and the il_kat_pay_tutar fields below them, are independent
        /// strings. No total is computed from the elden and maas parts, so a sum such as
        /// toplam_elden must be set explicitly if it is needed.
        /// </summary>
        string _rec_kat_pay_elden;
        string _mua_kat_pay_elden;
        string _rec_kat_pay_maas;
        string _mua_kat_pay_maas;
        string _il_kat_pay_tutar;
        /// <summary>
        /// Kept apart from _il_kat_pay_tutar as its own string. Assigning the amount does not fill
        /// in this text field, and assigning the text does not change the amount.
        /// </summary>
        string _il_kat_pay_tutar_text;
        string _fiyat_farki;
        string _hastanin_odeyecegi_tutar;
        string _medula_recete_grup;
        string _satis_no;

        /// <summary>
        /// Several fields in this group have counterparts elsewhere in the class, for example
        /// _e_recete_no next to _mre_e_recete_no. Each is its own storage slot.
        /// </summary>
        string _e_recete_no;
        string _hasta_tc;
        string _provizyon_no;
        string _tahsilat_tip_adi;
        string _satis_no_grid;

        /// <summary>
        /// The mre_ prefixed fields sit alongside unprefixed ones with similar suffixes, for
        /// example _mre_recete_no and _recete_no, _mre_hasta_id and _hasta_id, _mre_satis_id and
        /// _satis_id, _mre_kullanici and _kullanici. Nothing copies or compares the members of such
        /// a pair, so they can hold different values and code that reads one must not assume the
        /// other was set.
        /// </summary>
        string _mre_medula_recete_id;
        string _mre_kurum_id;
        string _mre_recete_no;
        string _mre_teslim_alan_tc_no;
        string _mre_teslim_alan_tip;
        string _mre_provizyon_tip;
        string _mre_protokol_no;
        string _mre_tesis_kodu;
        string _mre_tesis_adi;
        string _mre_recete_tarih;
        string _mre_ilac_alim_tarihi;
        string _mre_e_recete_no;
        string _mre_recete_tur;
        string _mre_recete_alt_tur;
        string _mre_recete_alt_tur_adi;
        string _mre_hasta_tur;
        string _mre_doktor_id;
        string _mre_sirali_dagitim_recetesi;
        string _mre_son_islem;
        string _mre_medula_recete_grup_id;
        string _mre_recete_format;
        /// <summary>
        /// A flag-like value stored as a string rather than a bool, like _karekod_sonlandi earlier.
        /// Any text is accepted, so callers have to agree on which strings mean true or false and
        /// must handle null when the field was never set.
        /// </summary>
        string _mre_karekod_sonlandirildi;
        string _mre_satis_bildirimi_yapildi;
        string _mre_hasta_id;
        string _mre_tesis_id;
        string _mre_teslim_alan_ad_soyad;
        string _mre_medula_fatura_id;
        string _mre_satis_id;
        string _mre_recete_sira_no;
        string _mre_kullanici;

        /// <summary>
        /// Another name and detail group. Like every field here, each is null on a new instance
        /// until its setter runs.
        /// </summary>
        string _provizyon_tip_adi;
        string _teslim_alan_tip_adi;
        string _tur;
        string _doktor_brans;
        string _doktor_diploma_no;
        string _doktor_diploma_tescil_no;
        string _recete_alt_tur_adi;
        string _toplam_elden;
        string _toplam_maastan;
        string _il_kat_pay_tutar_maas;
        string _il_kat_pay_tutar_elden;
        /// <summary>
        /// A single string. If several values need to go here, packing them into one string and
        /// splitting them back out is the caller's job, because the class imposes no separator or
        /// format.
        /// </summary>
        string _tanilar;
        /// <summary>
        /// These totals, _toplam_urun_adeti and _genel_toplam are plain stored values. They are not
        /// recomputed from _rapor_ilac_class_list, so adding or removing items leaves them stale
        /// unless the caller updates them too.
        /// </summary>
        string _toplam_satis_tutari;
        string _toplam_iskonto_tutari;
        string _toplam_urun_adeti;
        string _genel_toplam;

        /// <summary>
        /// The only non-string field and the only one given a value at construction. It holds the
        /// DbRaporIlac items that belong to this record.
        /// </summary>
        List<DbRaporIlac> _rapor_ilac_class_list;

        /// <summary>
        /// The one constructor takes no arguments, which lets the object be created empty and
        /// filled property by property. Only the item list gets a starting value, so a new instance
        /// has an empty list and null in every string property.
        /// </summary>
        public DbRapor()
        {
            // Assigns through the property setter rather than the field. Because the setter only
            // stores the value, the effect is the same as writing _rapor_ilac_class_list, but any
            // logic later added to the setter would also run during construction. Without this
            // line, the list property would read null, and adding an item would throw a
            // NullReferenceException.
            rapor_ilac_class_list = new List<DbRaporIlac>();
        }

        /// <summary>
        /// Every string property follows this same shape: the getter returns the backing field, and
        /// the setter overwrites it. Reading before any assignment returns null, not an empty
        /// string, so callers that concatenate or parse these values should expect null.
        /// </summary>
        public string eczane_gln
        {
            get
            {
                return _eczane_gln;
            }

            // Accepts any value, including null, an empty string or whitespace, with no trimming
            // or length check. The last assignment wins, and nothing records earlier values.
            set
            {
                _eczane_gln = value;
            }
        }

        public string eczane_adi
        {
            get
            {
                return _eczane_adi;
            }

            set
            {
                _eczane_adi = value;
            }
        }

        public string eczaci_adi
        {
            get
            {
                return _eczaci_adi;
            }

            set
            {
                _eczaci_adi = value;
            }
        }

        public string eczane_adi_acil_sifalar
        {
            get
            {
                return _eczane_adi_acil_sifalar;
            }

            set
            {
                _eczane_adi_acil_sifalar = value;
            }
        }

        public string eczane_tel
        {
            get
            {
                return _eczane_tel;
            }

            set
            {
                _eczane_tel = value;
            }
        }

        public string eczane_adres
        {
            get
            {
                return _eczane_adres;
            }

            set
            {
                _eczane_adres = value;
            }
        }

        public string satis_id
        {
            get
            {
                return _satis_id;
            }

            set
            {
                _satis_id = value;
            }
        }

        public string hasta_id
        {
            get
            {
                return _hasta_id;
            }

            set
            {
                _hasta_id = value;
            }
        }

        public string kurum_id
        {
            get
            {
                return _kurum_id;
            }

            set
            {
                _kurum_id = value;
            }
        }

        public string doktor_id
        {
            get
            {
                return _doktor_id;
            }

            set
            {
                _doktor_id = value;
            }
        }

        public string satis_tip
        {
            get
            {
                return _satis_tip;
            }

            set
            {
                _satis_tip = value;
            }
        }

        public string hasta_ad_soyad
        {
            get
            {
                return _hasta_ad_soyad;
            }

            set
            {
                _hasta_ad_soyad = value;
            }
        }

        public string kurum
        {
            get
            {
                return _kurum;
            }

            set
            {
                _kurum = value;
            }
        }

        public string doktor_ad_soyad
        {
            get
            {
                return _doktor_ad_soyad;
            }

            set
            {
                _doktor_ad_soyad = value;
            }
        }

        public string recete_no
        {
            get
            {
                return _recete_no;
            }

            set
            {
                _recete_no = value;
            }
        }

        /// <summary>
        /// Returns the amount text exactly as stored. Two instances holding the same amount written
        /// differently, for example "10.5" and "10,50", are not brought to a common form here.
        /// </summary>
        public string toplam_tutar
        {
            get
            {
                return _toplam_tutar;
            }

            set
            {
                _toplam_tutar = value;
            }
        }

        public string tutar
        {
            get
            {
                return _tutar;
            }

            set
            {
                _tutar = value;
            }
        }

        public string recete_tarih
        {
            get
            {
                return _recete_tarih;
            }

            set
            {
                _recete_tarih = value;
            }
        }

        public string karekod_sonlandi
        {
            get
            {
                return _karekod_sonlandi;
            }

            set
            {
                _karekod_sonlandi = value;
            }
        }

        public string son_islem
        {
            get
            {
                return _son_islem;
            }

            set
            {
                _son_islem = value;
            }
        }

        public string kullanici
        {
            get
            {
                return _kullanici;
            }

            set
            {
                _kullanici = value;
            }
        }

        public string satis_tip_id
        {
            get
            {
                return _satis_tip_id;
            }

            set
            {
                _satis_tip_id = value;
            }
        }

        public string tahsilat_tip
        {
            get
            {
                return _tahsilat_tip;
            }

            set
            {
                _tahsilat_tip = value;
            }
        }

        public string rec_kat_pay_elden
        {
            get
            {
                return _rec_kat_pay_elden;
            }

            set
            {
                _rec_kat_pay_elden = value;
            }
        }

        public string mua_kat_pay_elden
        {
            get
            {
                return _mua_kat_pay_elden;
            }

            set
            {
                _mua_kat_pay_elden = value;
            }
        }

        public string rec_kat_pay_maas
        {
            get
            {
                return _rec_kat_pay_maas;
            }

            set
            {
                _rec_kat_pay_maas = value;
            }
        }

        public string mua_kat_pay_maas
        {
            get
            {
                return _mua_kat_pay_maas;
            }

            set
            {
                _mua_kat_pay_maas = value;
            }
        }

        public string il_kat_pay_tutar
        {
            get
            {
                return _il_kat_pay_tutar;
            }

            set
            {
                _il_kat_pay_tutar = value;
            }
        }

        /// <summary>
        /// Reads back only what was last assigned to il_kat_pay_tutar_text. It is not generated
        /// from il_kat_pay_tutar, so the two can disagree.
        /// </summary>
        public string il_kat_pay_tutar_text
        {
            get
            {
                return _il_kat_pay_tutar_text;
            }

            set
            {
                _il_kat_pay_tutar_text = value;
            }
        }

        public string fiyat_farki
        {
            get
            {
                return _fiyat_farki;
            }

            set
            {
                _fiyat_farki = value;
            }
        }

        public string hastanin_odeyecegi_tutar
        {
            get
            {
                return _hastanin_odeyecegi_tutar;
            }

            set
            {
                _hastanin_odeyecegi_tutar = value;
            }
        }

        public string medula_recete_grup
        {
            get
            {
                return _medula_recete_grup;
            }

            set
            {
                _medula_recete_grup = value;
            }
        }

        public string satis_no
        {
            get
            {
                return _satis_no;
            }

            set
            {
                _satis_no = value;
            }
        }

        public string e_recete_no
        {
            get
            {
                return _e_recete_no;
            }

            set
            {
                _e_recete_no = value;
            }
        }

        /// <summary>
        /// Because the value is a string, it keeps the digits exactly as given, including any
        /// leading zeros that a numeric type would drop. No length or digit check is applied.
        /// </summary>
        public string hasta_tc
        {
            get
            {
                return _hasta_tc;
            }

            set
            {
                _hasta_tc = value;
            }
        }

        public string provizyon_no
        {
            get
            {
                return _provizyon_no;
            }

            set
            {
                _provizyon_no = value;
            }
        }

        public string tahsilat_tip_adi
        {
            get
            {
                return _tahsilat_tip_adi;
            }

            set
            {
                _tahsilat_tip_adi = value;
            }
        }

        public string satis_no_grid
        {
            get
            {
                return _satis_no_grid;
            }

            set
            {
                _satis_no_grid = value;
            }
        }

        /// <summary>
        /// The first of the mre_ properties. Like the others, it is independent of any unprefixed
        /// property with a similar name, so setting this one does not fill in the other.
        /// </summary>
        public string mre_medula_recete_id
        {
            get
            {
                return _mre_medula_recete_id;
            }

            set
            {
                _mre_medula_recete_id = value;
            }
        }

        public string mre_kurum_id
        {
            get
            {
                return _mre_kurum_id;
            }

            set
            {
                _mre_kurum_id = value;
            }
        }

        public string mre_recete_no
        {
            get
            {
                return _mre_recete_no;
            }

            set
            {
                _mre_recete_no = value;
            }
        }

        public string mre_teslim_alan_tc_no
        {
            get
            {
                return _mre_teslim_alan_tc_no;
            }

            set
            {
                _mre_teslim_alan_tc_no = value;
            }
        }

        public string mre_teslim_alan_tip
        {
            get
            {
                return _mre_teslim_alan_tip;
            }

            set
            {
                _mre_teslim_alan_tip = value;
            }
        }

        public string mre_provizyon_tip
        {
            get
            {
                return _mre_provizyon_tip;
            }

            set
            {
                _mre_provizyon_tip = value;
            }
        }

        public string mre_protokol_no
        {
            get
            {
                return _mre_protokol_no;
            }

            set
            {
                _mre_protokol_no = value;
            }
        }

        public string mre_tesis_kodu
        {
            get
            {
                return _mre_tesis_kodu;
            }

            set
            {
                _mre_tesis_kodu = value;
            }
        }

        public string mre_tesis_adi
        {
            get
            {
                return _mre_tesis_adi;
            }

            set
            {
                _mre_tesis_adi = value;
            }
        }

        public string mre_recete_tarih
        {
            get
            {
                return _mre_recete_tarih;
            }

            set
            {
                _mre_recete_tarih = value;
            }
        }

        public string mre_ilac_alim_tarihi
        {
            get
            {
                return _mre_ilac_alim_tarihi;
            }

            set
            {
                _mre_ilac_alim_tarihi = value;
            }
        }

        public string mre_e_recete_no
        {
            get
            {
                return _mre_e_recete_no;
            }

            set
            {
                _mre_e_recete_no = value;
            }
        }

        public string mre_recete_tur
        {
            get
            {
                return _mre_recete_tur;
            }

            set
            {
                _mre_recete_tur = value;
            }
        }

        public string mre_recete_alt_tur
        {
            get
            {
                return _mre_recete_alt_tur;
            }

            set
            {
                _mre_recete_alt_tur = value;
            }
        }

        public string mre_recete_alt_tur_adi
        {
            get
            {
                return _mre_recete_alt_tur_adi;
            }

            set
            {
                _mre_recete_alt_tur_adi = value;
            }
        }

        public string mre_hasta_tur
        {
            get
            {
                return _mre_hasta_tur;
            }

            set
            {
                _mre_hasta_tur = value;
            }
        }

        public string mre_doktor_id
        {
            get
            {
                return _mre_doktor_id;
            }

            set
            {
                _mre_doktor_id = value;
            }
        }

        public string mre_sirali_dagitim_recetesi
        {
            get
            {
                return _mre_sirali_dagitim_recetesi;
            }

            set
            {
                _mre_sirali_dagitim_recetesi = value;
            }
        }

        public string mre_son_islem
        {
            get
            {
                return _mre_son_islem;
            }

            set
            {
                _mre_son_islem = value;
            }
        }

        public string mre_medula_recete_grup_id
        {
            get
            {
                return _mre_medula_recete_grup_id;
            }

            set
            {
                _mre_medula_recete_grup_id = value;
            }
        }

        public string mre_recete_format
        {
            get
            {
                return _mre_recete_format;
            }

            set
            {
                _mre_recete_format = value;
            }
        }

        /// <summary>
        /// Returns the raw stored text. Treating it as a yes or no answer means comparing strings
        /// in the caller, and a null result means the value was never set, not false.
        /// </summary>
        public string mre_karekod_sonlandirildi
        {
            get
            {
                return _mre_karekod_sonlandirildi;
            }

            set
            {
                _mre_karekod_sonlandirildi = value;
            }
        }

        public string mre_satis_bildirimi_yapildi
        {
            get
            {
                return _mre_satis_bildirimi_yapildi;
            }

            set
            {
                _mre_satis_bildirimi_yapildi = value;
            }
        }

        public string mre_hasta_id
        {
            get
            {
                return _mre_hasta_id;
            }

            set
            {
                _mre_hasta_id = value;
            }
        }

        public string mre_tesis_id
        {
            get
            {
                return _mre_tesis_id;
            }

            set
            {
                _mre_tesis_id = value;
            }
        }

        public string mre_teslim_alan_ad_soyad
        {
            get
            {
                return _mre_teslim_alan_ad_soyad;
            }

            set
            {
                _mre_teslim_alan_ad_soyad = value;
            }
        }

        public string mre_medula_fatura_id
        {
            get
            {
                return _mre_medula_fatura_id;
            }

            set
            {
                _mre_medula_fatura_id = value;
            }
        }

        public string mre_satis_id
        {
            get
            {
                return _mre_satis_id;
            }

            set
            {
                _mre_satis_id = value;
            }
        }

        public string mre_recete_sira_no
        {
            get
            {
                return _mre_recete_sira_no;
            }

            set
            {
                _mre_recete_sira_no = value;
            }
        }

        public string mre_kullanici
        {
            get
            {
                return _mre_kullanici;
            }

            set
            {
                _mre_kullanici = value;
            }
        }

        public string provizyon_tip_adi
        {
            get
            {
                return _provizyon_tip_adi;
            }

            set
            {
                _provizyon_tip_adi = value;
            }
        }

        public string teslim_alan_tip_adi
        {
            get
            {
                return _teslim_alan_tip_adi;
            }

            set
            {
                _teslim_alan_tip_adi = value;
            }
        }

        public string tur
        {
            get
            {
                return _tur;
            }

            set
            {
                _tur = value;
            }
        }

        public string doktor_brans
        {
            get
            {
                return _doktor_brans;
            }

            set
            {
                _doktor_brans = value;
            }
        }

        public string doktor_diploma_no
        {
            get
            {
                return _doktor_diploma_no;
            }

            set
            {
                _doktor_diploma_no = value;
            }
        }

        public string doktor_diploma_tescil_no
        {
            get
            {
                return _doktor_diploma_tescil_no;
            }

            set
            {
                _doktor_diploma_tescil_no = value;
            }
        }

        public string recete_alt_tur_adi
        {
            get
            {
                return _recete_alt_tur_adi;
            }

            set
            {
                _recete_alt_tur_adi = value;
            }
        }

        public string toplam_elden
        {
            get
            {
                return _toplam_elden;
            }

            set
            {
                _toplam_elden = value;
            }
        }

        public string toplam_maastan
        {
            get
            {
                return _toplam_maastan;
            }

            set
            {
                _toplam_maastan = value;
            }
        }

        public string il_kat_pay_tutar_maas
        {
            get
            {
                return _il_kat_pay_tutar_maas;
            }

            set
            {
                _il_kat_pay_tutar_maas = value;
            }
        }

        public string il_kat_pay_tutar_elden
        {
            get
            {
                return _il_kat_pay_tutar_elden;
            }

            set
            {
                _il_kat_pay_tutar_elden = value;
            }
        }

        /// <summary>
        /// Stored and returned as one string. Whatever structure the caller packed into it is
        /// passed through without being split.
        /// </summary>
        public string tanilar
        {
            get
            {
                return _tanilar;
            }

            set
            {
                _tanilar = value;
            }
        }

        public string toplam_satis_tutari
        {
            get
            {
                return _toplam_satis_tutari;
            }

            set
            {
                _toplam_satis_tutari = value;
            }
        }

        public string toplam_iskonto_tutari
        {
            get
            {
                return _toplam_iskonto_tutari;
            }

            set
            {
                _toplam_iskonto_tutari = value;
            }
        }

        public string toplam_urun_adeti
        {
            get
            {
                return _toplam_urun_adeti;
            }

            set
            {
                _toplam_urun_adeti = value;
            }
        }

        /// <summary>
        /// Not a computed property: the getter returns only what was last assigned. It does not add
        /// up toplam_satis_tutari, toplam_iskonto_tutari or anything in rapor_ilac_class_list.
        /// </summary>
        public string genel_toplam
        {
            get
            {
                return _genel_toplam;
            }

            set
            {
                _genel_toplam = value;
            }
        }

        /// <summary>
        /// The item list is exposed for both reading and replacing. Callers usually add items to
        /// the instance the constructor created, but they can also swap in a whole list through the
        /// setter.
        /// </summary>
        public List<DbRaporIlac> rapor_ilac_class_list
        {
            get
            {
                // Returns the stored list itself, not a copy, so Add, Remove or Clear on the
                // result change this object's contents directly. Two callers holding the returned
                // reference see each other's changes.
                return _rapor_ilac_class_list;
            }

            set
            {
                // Stores the given reference as is. Passing null is accepted, after which the
                // getter returns null and any attempt to add an item through it throws. Passing a
                // list that is also held elsewhere means later changes to that list show up here
                // too.
                _rapor_ilac_class_list = value;
            }
        }
    }
}
