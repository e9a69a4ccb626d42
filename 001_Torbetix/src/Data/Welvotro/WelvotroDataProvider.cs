/*
 * Reads product, price, label-setting, pharmacy-definition and prescription data from a PostgreSQL
 * database through WelvotroDataHelper and returns it wrapped in Response objects. Every public
 * method catches exceptions and turns them into a Fail response carrying the exception message, so
 * callers check Status instead of catching. One shared instance is reached through the Instance
 * property. The business-definition list is fetched once and kept in the instance for later calls,
 * and the report method builds on it. The report method combines a header row, diagnoses and drug
 * rows from three separate queries into one DbRapor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Npgsql;
using Torbetix.Data.Dto;
using Torbetix.Data.DbDto;
using Torbetix.Model.Dto;
using Serilog;
using Torbetix.Data.Model;

namespace Torbetix.Data.Welvotro
{
    /// <summary>
    /// Sealed with a private constructor, so the only instance is the one created lazily by
    /// Instance.
    /// </summary>
    public sealed class WelvotroDataProvider : IDataProvider
    {
        private WelvotroDataProvider()
        {
           
        }
        
        /// <summary>
        /// Holds the single provider object; it stays null until Instance is first read.
        /// </summary>
        static WelvotroDataProvider instance = null;

        /// <summary>
        /// Creates the provider on first access and returns that same object on later calls, so the
        /// cached _isletmeTanim list is shared by all callers.
        /// </summary>
        public static WelvotroDataProvider Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WelvotroDataProvider();
                }
               
                return instance;
                    
            }
        }

        /// <summary>
        /// Returns the product name for a barcode by calling a stored function; an empty result set
        /// gives Fail("Kayıt Bulunamadı"), not a null name.
        /// </summary>
        public async Task<Response<string>> getUrunAdi(string barkod)
        {
            try
            {
                // The barcode is bound as the named parameter :p rather than put into the SQL
                // text.
                var urun_ismi_getir_barkod_ile_prc =
                       await WelvotroDataHelper.QueryAsync(
                           "select * from public.urun_ismi_getir_barkod_ile_prc(:p)",
                           new NpgsqlParameter("p", barkod));

                if (urun_ismi_getir_barkod_ile_prc.Rows.Count == 0)
                    return Response<string>.Fail("Kayıt Bulunamadı");

                DataRow r = urun_ismi_getir_barkod_ile_prc.Rows[0];

                // The function's result column carries the function's own name, so it is read
                // under that name.
                var urunAdi = r.Field<string>("urun_ismi_getir_barkod_ile_prc");

                return Response<string>.Success(urunAdi);



            }
            catch (Exception err)
            {

                return Response<string>.Fail(err.Message);
            }
        }

        /// <summary>
        /// Gets the current consumer price for a barcode; "current" means the price row with the
        /// highest urun_fiyat_id whose validity date is not later than now() for the same product.
        /// </summary>
        public async Task<Response<UrunFiyatDto>> getUrunFiyat(string barkod)
        {
            try
            {
                // The subquery picks the price per product, so a future-dated price is ignored
                // until its gecerlilik_tarihi arrives; psf is cast to double precision and
                // converted to decimal when read.
                var query = @"SELECT b.barkod AS barkod, (uf.psf)::double precision AS psf, uf.gecerlilik_tarihi AS gecerlilik_tarihi
                                    FROM ilac.urun_barkod_ms b
                                    INNER JOIN ilac.urun_fiyat_ms uf ON b.urun_id = uf.urun_id
                                    WHERE uf.urun_fiyat_id = (SELECT MAX(uf1.urun_fiyat_id) FROM ilac.urun_fiyat_ms uf1 WHERE uf1.gecerlilik_tarihi <= now() AND uf1.urun_id = b.urun_id)
                                    AND b.barkod = :p;";

                var parameters = new List<NpgsqlParameter>();
                parameters.Add(new NpgsqlParameter("p", barkod));

                var fiyat = await WelvotroDataHelper.QueryAsync(query, parameters.ToArray());

                // A null table and an empty table give different Fail messages, so a caller can
                // tell the two apart.
                if (fiyat == null)                 
                    return Response<UrunFiyatDto>.Fail("Veri NULL geliyor");
                
                if(fiyat.Rows.Count == 0)
                    return Response<UrunFiyatDto>.Fail("Barkoda ait fiyat bilgisi bulunamadı");
                
                DataRow r = fiyat.Rows[0];

                // Only the first matching row is used when one barcode returns several rows.
                var fiyatDto = new UrunFiyatDto()
                {
                    Barkod = r.Field<string>("barkod"),
                    Psf = Convert.ToDecimal(r["psf"]),
                    GecerlilikTarihi = r.Field<DateTime>("gecerlilik_tarihi")
                };

                return Response<UrunFiyatDto>.Success(fiyatDto);

            }
            catch (Exception ex)
            {

                return Response<UrunFiyatDto>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Lists products matching a name through a stored procedure and keeps at most KayitSayi of
        /// them; with KayitSayi 0 or below, Take yields an empty list.
        /// </summary>
        public async Task<Response<List<DbUrunDto>>> getUrunListByUrunAdi(string urunAdi, int KayitSayi)
        {

            try
            {


                List<NpgsqlParameter> param = new List<NpgsqlParameter>();

                // The parameter has no name, so the procedure receives it by position.
                param.Add(new NpgsqlParameter()
                {
                    Value = urunAdi
                });


                var dtresult = await WelvotroDataHelper.CallAsync("tum_urun_isimlerini_ve_barkodlarini_getir_id_ve_turuyle_isi_prc", param.ToArray());

                // All rows are mapped before Take trims the list, so for example 200 returned rows
                // with KayitSayi 20 still build 200 objects and keep the first 20. idu_bilgi_id is
                // read as long? because it may be NULL; urun_id must not be.
                var urunFiyatList = dtresult.AsEnumerable().Select(p => new DbUrunDto()
                {
                    barkod = p.Field<string>("barkod"),
                    urun_adi = p.Field<string>("urun_adi"),
                    tur = p.Field<string>("tur"),
                    urun_id = p.Field<long>("urun_id"),
                    idu_bilgi_id = p.Field<long?>("idu_bilgi_id")
                }).Take(KayitSayi).ToList();

                return Response<List<DbUrunDto>>.Success(urunFiyatList);

            }
            catch (Exception ex)
            {

                return Response<List<DbUrunDto>>.Fail(ex.Message);
            }
        }
        /// <summary>
        /// Reads the general label settings synchronously from the first row of a settings
        /// function.
        /// </summary>
        public Response<DbEtiketAyar> GetDbEtiketGenelAyar()
        {
            try
            {
                var etiketAyar = WelvotroDataHelper.Call("etiket.etiket_ayar_from_getir_fnc");



                if (etiketAyar.Rows.Count == 0)
                    return Response<DbEtiketAyar>.Fail("Kayıt Bulunamadı");

                DataRow r = etiketAyar.Rows[0];

                var dbEtiketAyar = new DbEtiketAyar()
                {
                    hizli_mod = r.Field<bool?>("hizli_mod") ?? false,
                    eczaci_adi_gorunsun = r.Field<bool?>("eczaci_adi_gorunsun") ?? false

                };


                return Response<DbEtiketAyar>.Success(dbEtiketAyar);
            }
            catch (Exception err)
            {

                return Response<DbEtiketAyar>.Fail(err.Message);
            }
        }

        /// <summary>
        /// Cache of the business definition rows (deger, tanim, tur) filled by getIsletmeTanimi and
        /// read by getRaporBilgi.
        /// </summary>
        private List<IsletmeTanim> _isletmeTanim;


        /// <summary>
        /// Returns the cached definition list, querying the database only when the cache is null or
        /// empty; a failed query leaves the previous cache value in place and logs the message.
        /// </summary>
        public Response<List<IsletmeTanim>> getIsletmeTanimi()
        {
            try
            {

                // An empty cached list is treated like no cache, so a query that returned zero
                // rows is repeated on the next call.
                if(_isletmeTanim == null || _isletmeTanim.Count == 0)
                {
                    // Passing DBNull for p_tanim asks the procedure for its full list rather than
                    // one definition.
                    var getEczaneBilgi = WelvotroDataHelper.Call(
                        "isletme_tanim_listele_prc",
                        new NpgsqlParameter("p_tanim", DBNull.Value)
                    );

                    // Replaces the cache with a new list; the returned Data is this same list
                    // object, so callers share it.
                    _isletmeTanim = getEczaneBilgi
                    .AsEnumerable()
                    .Select(p => new IsletmeTanim
                    {
                        deger = p.Field<string>("deger"),
                        tanim = p.Field<string>("tanim"),
                        tur = p.Field<string>("tur")
                    })
                    .ToList();
                
                }

                return Response<List<IsletmeTanim>>.Success(_isletmeTanim);

            }
            catch (Exception err)
            {
                err.Message.WriteLog();
                return Response<List<IsletmeTanim>>.Fail(err.Message);
            }
           
        }

        /// <summary>
        /// Reads one MEDULA prescription by its number; an empty result makes Rows[0] throw, and
        /// the catch turns that into a Fail response with the exception message.
        /// </summary>
        public async Task<Response<DbMedulaRecete>> getMedulaRecete(string receteNo)
        {
            try
            {
                // The prescription number is passed positionally through an unnamed parameter.
                var dt = await WelvotroDataHelper.CallAsync("medula.medula_recete_getir_prc", new NpgsqlParameter() { Value = receteNo });

                var r = dt.Rows[0];

                var dbMedulaRecete = new DbMedulaRecete()
                {
                    medula_recete_id = r.Field<long>("medula_recete_id"),
                    recete_no = r.Field<string>("recete_no"),
                    satis_id = r.Field<long>("satis_id"),
                };

                return Response<DbMedulaRecete>.Success(dbMedulaRecete);








            }
            catch (Exception err)
            {

                return Response<DbMedulaRecete>.Fail(err.Message);
            }
        }

        /// <summary>
        /// Builds the full prescription report for a sale: pharmacy details from the definition
        /// cache, header fields and payment figures from one query row, then diagnoses and drug
        /// lines from two further queries.
        /// </summary>
        public async Task<Response<DbRapor>> getRaporBilgi(long satisId)
        {
            try
            {

                // The definition list supplies pharmacy name, GLN, pharmacist name, phone and
                // address, so the report fails early when it cannot be read.
                var isletmeTanim = getIsletmeTanimi();

                if(!isletmeTanim.Status)
                {

                    return Response<DbRapor>.Fail("İşletme Tanımı Bilgileri Alınaması");

                }

                // Each value is looked up by its tanim key; a missing key gives null, and string
                // concatenation below then renders it as an empty text.
                var eczaneGlnNumarasi = isletmeTanim.Data.Where(p => p.tanim == "GLN No").Select(p=> p.deger).FirstOrDefault();
                var eczaneAdi = isletmeTanim.Data.Where(p => p.tanim == "Eczane_Adi").Select(p => p.deger).FirstOrDefault();
                var eczaciAdi = isletmeTanim.Data.Where(p => p.tanim == "Eczaci_Adi").Select(p => p.deger).FirstOrDefault();
                var eczaneSoyad = isletmeTanim.Data.Where(p => p.tanim == "Eczaci_Soyadi").Select(p => p.deger).FirstOrDefault();
                var eczaneTelefon = isletmeTanim.Data.Where(p => p.tanim == "_Telefon").Select(p => p.deger).FirstOrDefault();
                var eczaneAdres = isletmeTanim.Data.Where(p => p.tanim == "Eczane_Adres").Select(p => p.deger).FirstOrDefault();




                // The header SQL is built from satisId and is run with satis_id also bound as a
                // parameter.
                var query = Extensions.RaporBaslikSQL(satisId);


                var dtRaporBaslik = await WelvotroDataHelper.QueryAsync(query, new NpgsqlParameter("satis_id", satisId));

                if (dtRaporBaslik == null || dtRaporBaslik.Rows.Count == 0)
                {
                    return Response<DbRapor>.Fail("Kayıt bulunamadı.");
                }

                DataRow r = dtRaporBaslik.Rows[0];

                // Turkish culture makes the "n2" amounts use a comma for decimals and a dot for
                // thousands, for example 1234.5 becomes "1.234,50".
                var culture = new CultureInfo("tr-TR");

                // The header row is read through Safe* helpers, and amounts are stored as
                // formatted strings; il_kat_pay_tutar_maas and il_kat_pay_tutar_elden start at
                // "0,00" and at most one of them is overwritten below.
                var dbRapor = new DbRapor()
                {
                    eczane_adi = eczaneAdi + " ECZANESİ",
                    eczane_adi_acil_sifalar = eczaneAdi + " Eczanesi Acil Şifalar Diler",
                    eczane_gln = eczaneGlnNumarasi,

                    eczaci_adi = $"Ecz." + eczaciAdi + " " + eczaneSoyad,

                    eczane_adres = eczaneAdres,
                    eczane_tel = $"TEL:" + eczaneTelefon,

                    hasta_ad_soyad = r.SafeString("hasta_ad_soyad"),
                    doktor_ad_soyad = r.SafeString("doktor_ad_soyad"),

                    doktor_brans = Extensions.ComposeWithSlash(r.SafeString("doktor_brans"), r.SafeString("doktor_diploma_no")),
                    doktor_diploma_no = r.SafeString("doktor_diploma_no"),
                    doktor_diploma_tescil_no = r.SafeString("doktor_diploma_tescil_no"),



                    mre_protokol_no = r.SafeString("mre_protokol_no"),
                    kurum = r.SafeString("kurum"),





                    mre_teslim_alan_ad_soyad = Extensions.ComposeWithSlash(r.SafeString("mre_teslim_alan_ad_soyad"), r.SafeString("teslim_alan_tip_adi")),

                    mre_recete_tarih = r.SafeDateText("mre_recete_tarih"),
                    mre_ilac_alim_tarihi = r.SafeDateText("mre_ilac_alim_tarihi"),


                    recete_tarih = r.SafeDateText("recete_tarih"),
                    son_islem = r.SafeDateTextWithFormat("son_islem", "dd.MM.yyyy HH:mm:ss"),



                    recete_no = r.SafeString("recete_no"),
                    e_recete_no = r.SafeString("e_recete_no"),
                    hasta_tc = r.SafeString("hasta_tc"),
                    provizyon_no = r.SafeString("provizyon_no"),

                    mre_provizyon_tip = r.SafeString("mre_provizyon_tip"),
                    provizyon_tip_adi = r.SafeString("provizyon_tip_adi"),

                    mre_recete_alt_tur = r.SafeString("mre_recete_alt_tur"),
                    recete_alt_tur_adi = r.SafeString("recete_alt_tur_adi"),

                    tutar = r.SafeDecimal("tutar").ToString("n2", culture),
                    toplam_tutar = r.SafeDecimal("toplam_tutar").ToString("n2", culture),
                    il_kat_pay_tutar = r.SafeDecimal("il_kat_pay_tutar").ToString("n2", culture),
                    il_kat_pay_tutar_text = r.SafeDecimal("il_kat_pay_tutar").ToString("n2", culture),
                    fiyat_farki = r.SafeDecimal("fiyat_farki").ToString("n2", culture),
                    hastanin_odeyecegi_tutar = r.SafeDecimal("hastanin_odeyecegi_tutar").ToString("n2", culture),

                    rec_kat_pay_maas = r.SafeDecimal("rec_kat_pay_maas").ToString("n2", culture),
                    rec_kat_pay_elden = r.SafeDecimal("rec_kat_pay_elden").ToString("n2", culture),
                    mua_kat_pay_maas = r.SafeDecimal("mua_kat_pay_maas").ToString("n2", culture),
                    mua_kat_pay_elden = r.SafeDecimal("mua_kat_pay_elden").ToString("n2", culture),

                    mre_tesis_adi = Extensions.ComposeWithParen(r.SafeString("mre_tesis_adi"), r.SafeString("doktor_brans")),
                    mre_kullanici = r.SafeString("mre_kullanici"),
                    satis_id = r.SafeString("satis_id"),

                    il_kat_pay_tutar_maas = "0,00",
                    il_kat_pay_tutar_elden = "0,00",

                    mre_medula_recete_id = r.SafeString("mre_medula_recete_id")

                };


                // The raw decimals are read again because the report fields already hold text and
                // the totals need numbers.
                decimal mua_kat_pay_maas = r.SafeDecimal("mua_kat_pay_maas");
                decimal mua_kat_pay_elden = r.SafeDecimal("mua_kat_pay_elden");
                decimal rec_kat_pay_maas = r.SafeDecimal("rec_kat_pay_maas");
                decimal rec_kat_pay_elden = r.SafeDecimal("rec_kat_pay_elden");
                decimal il_kat_pay_tutar = r.SafeDecimal("il_kat_pay_tutar");
                decimal fiyat_farki = r.SafeDecimal("fiyat_farki");
                decimal il_kat_pay_maastan = 0;
                decimal il_kat_pay_elden = 0;



                // The il contribution is counted as salary-deducted when either salary amount is
                // positive, otherwise as cash when either cash amount is positive, and in neither
                // column when all four are zero; salary wins when both kinds are present.
                if (mua_kat_pay_maas > 0 || rec_kat_pay_maas > 0)

                {

                    dbRapor.il_kat_pay_tutar_maas = il_kat_pay_tutar.ToString("n2", culture);


                    il_kat_pay_maastan = il_kat_pay_tutar;


                }
                else if (mua_kat_pay_elden > 0 || rec_kat_pay_elden > 0)
                {

                    // Cash case: the il amount goes to the cash column and into the cash total.
                    dbRapor.il_kat_pay_tutar_elden = il_kat_pay_tutar.ToString("n2", culture);


                    il_kat_pay_elden = il_kat_pay_tutar;

                }


                // Example: mua_kat_pay_maas 5, rec_kat_pay_elden 2, il_kat_pay_tutar 10,
                // fiyat_farki 3 takes the salary branch, giving toplam_elden 0+3+0+2 = "5,00" and
                // toplam_maastan 10+5+0 = "15,00". The price difference is always added to the
                // cash total.
                dbRapor.toplam_elden = (il_kat_pay_elden + fiyat_farki + mua_kat_pay_elden + rec_kat_pay_elden).ToString("n2", culture);
                dbRapor.toplam_maastan = (il_kat_pay_maastan + mua_kat_pay_maas + rec_kat_pay_maas).ToString("n2", culture);




                // Diagnoses are keyed by the MEDULA prescription id from the header row; if that
                // lookup fails, tanilar keeps its default and the report still succeeds.
                var ilac_tanilar = await getRaporTani(dbRapor.mre_medula_recete_id);

                if (ilac_tanilar.Status)
                    dbRapor.tanilar = ilac_tanilar.Data;

                // Drug lines are loaded by sale id; a failure here also leaves the report without
                // them instead of failing it.
                var ilac_bilgileri = await getRaporIlac(satisId);

                if (ilac_bilgileri.Status)
                    dbRapor.rapor_ilac_class_list = ilac_bilgileri.Data;

                return Response<DbRapor>.Success(dbRapor);






            }






            catch (Exception err)
            {

                return Response<DbRapor>.Fail(err.Message);
            }
        }



        /// <summary>
        /// Returns the prescription's diagnoses as one text line "TANILAR: code text # code text"
        /// with duplicates removed by the GROUP BY and blank ICD-10 codes left out.
        /// </summary>
        private async Task<Response<string>> getRaporTani(string medulaReceteId)
        {

            try
            {
                // The query is assembled in pieces; :p is bound to the id parsed as long, so a
                // non-numeric or empty id throws a FormatException and comes back as Fail.
                var receteTaniSQL = "";

                receteTaniSQL += @" select t_dis.icd10, t_dis.tani from ( ";
                receteTaniSQL += @"     select TRIM(mrt.icd10)::varchar as icd10, TRIM(mrt.tani)::varchar as tani from medula.medula_recete_tani_ms mrt  ";
                receteTaniSQL += @"     where mrt.medula_recete_id = :p ";
                receteTaniSQL += @" ) t_dis ";
                receteTaniSQL += @" where t_dis.icd10 <> '' ";
                receteTaniSQL += @" GROUP by t_dis.icd10, t_dis.tani ";

                var dt = await WelvotroDataHelper.QueryAsync(receteTaniSQL, new NpgsqlParameter("p", long.Parse(medulaReceteId)));

                // A non-null table with no rows still succeeds, yielding "TANILAR:" after the
                // trimming below.
                if (dt != null)
                {

                    string s = "TANILAR: ";

                    for (int i = 0; i < dt.Rows.Count; i++)

                    {
                        // Each row appends "icd10 tani # ", so two rows give "TANILAR: A01 X # B02
                        // Y # ".
                        s += dt.Rows[i]["icd10"] + " " + dt.Rows[i]["tani"] + " # ";

                    }


                    // Trailing spaces are trimmed first and then the last '#', so "… B02 Y # "
                    // ends as "… B02 Y " with one space kept before the removed separator.
                    string sonuc = s.TrimEnd(' ').TrimEnd('#');



                    return Response<string>.Success(sonuc);
                }
                else

                {
                    return Response<string>.Fail("Tanı Bulunamadı");
                }

            }

            catch (Exception err)
            {


                return Response<string>.Fail(err.Message);
            }



        }
        /// <summary>
        /// Loads the drug lines of a sale and adds a per-unit sale price to each; no rows gives
        /// Fail, which getRaporBilgi treats as "no drugs".
        /// </summary>
        private async Task<Response<List<DbRaporIlac>>> getRaporIlac(long satisId)
        {
            try
            {
                var raporIlacSql = Extensions.RaporIlacSQL(satisId);

                // As with the header, the SQL comes from a builder that takes satisId, and
                // satis_id is also bound as a parameter.
                var dtIlac = await WelvotroDataHelper.QueryAsync(raporIlacSql, new NpgsqlParameter("satis_id", satisId));
                if (dtIlac == null || dtIlac.Rows.Count == 0)
                {
                    return Response<List<DbRaporIlac>>.Fail("İlaç kaydı bulunamadı.");
                }

                // Fields are copied as text; fark is formatted with the current culture, unlike
                // the Turkish culture used in the header, and satis_tutari starts at "0,00" until
                // a quantity is known.
                var ilacList = dtIlac.AsEnumerable().Select(b => new DbRaporIlac
                {
                    barkod = b.SafeString("barkod"),
                    adet = b.SafeString("adet"),
                    doz = b.SafeString("doz"),
                    dozaj = b.SafeString("dozaj"),
                    periyot_1 = b.SafeString("periyot1"),
                    periyot_2 = b.SafeString("periyot2"),
                    urun_adi = b.SafeString("urun_adi"),
                    rapor = b.SafeString("rapor"),
                    medula_recete_id = b.SafeString("medula_recete_id"),
                    satis_id = b.SafeString("satis_id"),
                    medula_ilac_id = b.SafeString("medula_ilac_id"),
                    yazilan_urun_adi = b.SafeString("yazilan_urun_adi"),
                    periyot_text = b.SafeString("periyot_text"),
                    periyot_text_2 = b.SafeString("periyot_text_2"),
                    periyot_text_rapor = b.SafeString("periyot_text_rapor"),
                    verilebilecegi_tarih = b.SafeDateText("verilebilecegi_tarih"),
                    fark = b.SafeDecimal("fark").ToString("n2"),
                    satis_tutari = "0,00",
                    etiket_bilgi = ""
                }).ToList();

                // Second pass: work out the unit price from the row's total sale amount and
                // quantity.
                foreach (var item in ilacList)
                {
                    // The source row is found by barcode, so when two lines share a barcode both
                    // take the first such row's satis_tutari.
                    DataRow row = dtIlac.AsEnumerable()
                        .FirstOrDefault(r => r.SafeString("barkod") == item.barkod);

                    if (row != null)
                    {
                        // An empty quantity counts as 0 and leaves satis_tutari at "0,00";
                        // non-numeric text throws and makes the whole method return Fail.
                        int adet = Convert.ToInt32(item.adet == "" ? "0" : item.adet);

                        decimal satisTutari = row.SafeDecimal("satis_tutari");

                        if (adet > 0)
                        {
                            // Example: satis_tutari 90 and adet 3 give a unit price of 30, shown
                            // as "30.00" or "30,00" depending on the current culture.
                            var birim = satisTutari / adet;

                            item.satis_tutari = birim.ToString("n2");
                        }
                    }
                }

                return Response<List<DbRaporIlac>>.Success(ilacList);
            }
           
            catch (Exception err)
            {
                return Response<List<DbRaporIlac>>.Fail(err.Message);
            }

            
        }





        /// <summary>
        /// Returns the pharmacy's province id from a database function, wrapped in EczaneIlKodu.
        /// </summary>
        public async Task<Response<EczaneIlKodu>> getIlKodu()
        {
            try
            {
                // The function result is the only column, so it is read by index 0 below.
                var dtIlKodu = await WelvotroDataHelper.QueryAsync("select public.bu_eczane_il_id_getir_fnc()");

                if (dtIlKodu.Rows.Count == 0)
                {
                    return Response<EczaneIlKodu>.Fail("Sorgu Çekilemedi");

                }

                var ilKoduRow = dtIlKodu.Rows[0];

                // The value goes through its text form before conversion; a NULL result becomes an
                // empty string, which fails to convert and is returned as Fail.
                var ilKodu = Convert.ToInt32(ilKoduRow[0].ToString());


                EczaneIlKodu oEczaneIlKodu = new EczaneIlKodu(ilKodu);





                return Response<EczaneIlKodu>.Success(oEczaneIlKodu);

            }
            catch (Exception err)
            {

                return Response<EczaneIlKodu>.Fail(err.Message);
            }
        }

       
        /// <summary>
        /// The latest prepared prescription that holds the product; receteNo stays 0 when there is none.
        /// </summary>
        public async Task<Response<Torbetix.Model.HazirlananEtiketBilgisi>> getHazirlananRecete(string barkod)
        {
            try
            {
                // Only the most recent prescription by giris_zamani containing the barcode is
                // read, thanks to the descending order with limit 1.
                var dt = await WelvotroDataHelper.QueryAsync(
                    "select r.recete_no, r.im_ex_recete_key, r.recete_ek_label, r.recete_farkli, r.giris_zamani, u.etiket_tarih1 " +
                    "from etiket.hazirlanan_recete_ms r join etiket.hazirlanan_recete_urun_ms u on u.recete_no = r.recete_no " +
                    "where u.barkod = :barkod order by r.giris_zamani desc limit 1",
                    new NpgsqlParameter("barkod", barkod));

                var etiket = new Torbetix.Model.HazirlananEtiketBilgisi();
                etiket.recete.urun.barkod = barkod;
                // With no matching row only the barcode is filled, and the result is still
                // Success.
                if (dt.Rows.Count > 0)
                {
                    var r = dt.Rows[0];
                    etiket.recete.receteNo = r.Field<long>("recete_no");
                    etiket.recete.imExReceteKey = r.Field<string>("im_ex_recete_key");
                    etiket.recete.receteEkLabel = r.Field<string>("recete_ek_label");
                    etiket.recete.receteFarkli = r.Field<string>("recete_farkli");
                    etiket.recete.urun.etikettarih1 = r.Field<string>("etiket_tarih1");
                    etiket.recete.dagitim.giriszamani = r.Field<DateTime>("giris_zamani");
                }
                return Response<Torbetix.Model.HazirlananEtiketBilgisi>.Success(etiket);
            }
            catch (Exception err)
            {
                return Response<Torbetix.Model.HazirlananEtiketBilgisi>.Fail(err.Message);
            }
        }

        /// <summary>
        /// Records that the prepared label of the prescription was printed.
        /// </summary>
        public async Task<Response<NoResponse>> logEtiketBasilan(Torbetix.Model.HazirlananEtiketBilgisi etiket, string aciklama)
        {
            try
            {
                // The insert is sent through QueryAsync and its result is ignored; the
                // prescription number is always bound, while null barcode or note become
                // DBNull.Value so the columns get SQL NULL.
                await WelvotroDataHelper.QueryAsync(
                    "insert into etiket.etiket_basilan_ms (recete_no, barkod, aciklama) values (:recete_no, :barkod, :aciklama)",
                    new NpgsqlParameter("recete_no", etiket.recete.receteNo),
                    new NpgsqlParameter("barkod", (object)etiket.recete.urun.barkod ?? DBNull.Value),
                    new NpgsqlParameter("aciklama", (object)aciklama ?? DBNull.Value));
                return Response<NoResponse>.Success();
            }
            catch (Exception err)
            {
                // Unlike most methods here, a failure is also written to the log tagged with this
                // method's name.
                err.Message.WriteLog(nameof(logEtiketBasilan));
                return Response<NoResponse>.Fail(err.Message);
            }
        }
    }
}
