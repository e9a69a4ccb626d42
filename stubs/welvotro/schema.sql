-- Stand-in for the Welvotro pharmacy program's PostgreSQL database: the schemas, tables and
-- functions WelvotroDataProvider and Extensions.RaporBaslikSQL/RaporIlacSQL query, with a few rows.
CREATE SCHEMA ilac;
CREATE SCHEMA medula;
CREATE SCHEMA etiket;

-- products, barcodes, prices
CREATE TABLE ilac.urun_tur_lp (urun_tur_id smallint PRIMARY KEY, tur text NOT NULL);
CREATE TABLE ilac.urun_ms (urun_id bigint PRIMARY KEY, urun_adi text NOT NULL, urun_tur_id smallint REFERENCES ilac.urun_tur_lp);
CREATE TABLE ilac.urun_barkod_ms (urun_barkod_id bigserial PRIMARY KEY, urun_id bigint REFERENCES ilac.urun_ms, barkod text NOT NULL);
CREATE TABLE ilac.urun_bilgi_ms (urun_bilgi_id bigserial PRIMARY KEY, urun_id bigint REFERENCES ilac.urun_ms, idu_bilgi_id bigint);
CREATE TABLE ilac.urun_fiyat_ms (urun_fiyat_id bigserial PRIMARY KEY, urun_id bigint REFERENCES ilac.urun_ms, psf numeric(12,2) NOT NULL, gecerlilik_tarihi date NOT NULL);

-- a barcode's product name; no row for an unknown barcode
CREATE FUNCTION public.urun_ismi_getir_barkod_ile_prc(p_barkod text) RETURNS SETOF text LANGUAGE sql STABLE AS $$
  SELECT u.urun_adi FROM ilac.urun_ms u JOIN ilac.urun_barkod_ms b ON b.urun_id = u.urun_id WHERE b.barkod = p_barkod LIMIT 1
$$;

-- products whose name contains the (upper-cased, I-normalised) text; barcodes as {a,b}
CREATE FUNCTION public.tum_urun_isimlerini_ve_barkodlarini_getir_id_ve_turuyle_isi_prc(p_ad text)
RETURNS TABLE(barkod text, urun_adi text, tur text, urun_id bigint, idu_bilgi_id bigint) LANGUAGE sql STABLE AS $$
  SELECT array_agg(b.barkod ORDER BY b.urun_barkod_id)::text, u.urun_adi, t.tur, u.urun_id, min(i.idu_bilgi_id)
  FROM ilac.urun_ms u
  JOIN ilac.urun_barkod_ms b ON b.urun_id = u.urun_id
  LEFT JOIN ilac.urun_tur_lp t ON t.urun_tur_id = u.urun_tur_id
  LEFT JOIN ilac.urun_bilgi_ms i ON i.urun_id = u.urun_id
  WHERE translate(upper(u.urun_adi), 'İıi', 'III') LIKE '%' || p_ad || '%'
  GROUP BY u.urun_id, u.urun_adi, t.tur
  ORDER BY u.urun_adi
$$;

-- the pharmacy's definitions
CREATE TABLE public.isletme_tanim_ms (tanim text PRIMARY KEY, tur text NOT NULL, deger text);

CREATE FUNCTION public.isletme_tanim_listele_prc(p_tanim text) RETURNS TABLE(tanim text, tur text, deger text) LANGUAGE sql STABLE AS $$
  SELECT t.tanim, t.tur, t.deger FROM public.isletme_tanim_ms t WHERE p_tanim IS NULL OR t.tanim = p_tanim ORDER BY t.tanim
$$;

CREATE FUNCTION public.bu_eczane_il_id_getir_fnc() RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT deger::integer FROM public.isletme_tanim_ms WHERE tanim = 'Sehir'
$$;

-- label preferences
CREATE TABLE etiket.etiket_ayar_ms (etiket_ayar_id serial PRIMARY KEY, hizli_mod boolean, eczaci_adi_gorunsun boolean);

CREATE FUNCTION etiket.etiket_ayar_from_getir_fnc() RETURNS TABLE(hizli_mod boolean, eczaci_adi_gorunsun boolean) LANGUAGE sql STABLE AS $$
  SELECT a.hizli_mod, a.eczaci_adi_gorunsun FROM etiket.etiket_ayar_ms a ORDER BY a.etiket_ayar_id DESC LIMIT 1
$$;

-- sales and their prescriptions
CREATE TABLE public.hasta_ms (hasta_id bigint PRIMARY KEY, tc_no text, ad text, soyad text);
CREATE TABLE public.doktor_ms (doktor_id bigint PRIMARY KEY, ad_soyad text, brans text, diploma_no text, diploma_tescil_no text);
CREATE TABLE public.kurum_lp (kurum_id bigint PRIMARY KEY, kurum_adi text);
CREATE TABLE public.satis_ms (satis_id bigint PRIMARY KEY, hasta_id bigint REFERENCES public.hasta_ms, kurum_id bigint REFERENCES public.kurum_lp,
  doktor_id bigint REFERENCES public.doktor_ms, recete_no text, recete_tarih date, tutar numeric(12,2), son_islem timestamp, kullanici text);

-- Medula codes by group: provizyon_tip, teslim_alan_tip, recete_alt_tur, periyot_birim
CREATE TABLE medula.medula_kod_lp (kod_grup text, kod smallint, adi text, PRIMARY KEY (kod_grup, kod));
CREATE TABLE medula.medula_recete_ms (medula_recete_id bigint PRIMARY KEY, satis_id bigint REFERENCES public.satis_ms, recete_no text, e_recete_no text,
  provizyon_no text, provizyon_tip smallint, protokol_no text, tesis_adi text, recete_tarih date, ilac_alim_tarihi date, recete_alt_tur smallint,
  teslim_alan_ad_soyad text, teslim_alan_tip smallint, kullanici text, son_islem timestamp);
CREATE TABLE medula.medula_recete_maliyet_ms (medula_recete_maliyet_id bigserial PRIMARY KEY, medula_recete_id bigint REFERENCES medula.medula_recete_ms,
  rec_kat_pay_elden numeric(12,2) DEFAULT 0, rec_kat_pay numeric(12,2) DEFAULT 0, mua_kat_pay_elden numeric(12,2) DEFAULT 0, mua_kat_pay_maas numeric(12,2) DEFAULT 0,
  il_kat_pay_tutar numeric(12,2) DEFAULT 0, fiyat_farki numeric(12,2) DEFAULT 0, toplam_tutar numeric(12,2) DEFAULT 0, hastanin_odeyecegi_tutar numeric(12,2) DEFAULT 0);
CREATE TABLE medula.medula_ilac_ms (medula_ilac_id bigint PRIMARY KEY, medula_recete_id bigint REFERENCES medula.medula_recete_ms, verilen_barkod text,
  yazilan_barkod text, medula_ilac_adi text, adet int, periyot1 int, periyot2 smallint, doz int, dozaj numeric, tutar numeric(12,2), fark numeric(12,2),
  verilebilecegi_tarih date, rapor text);
CREATE TABLE medula.medula_recete_tani_ms (medula_recete_id bigint REFERENCES medula.medula_recete_ms, icd10 varchar(10), tani varchar(200));

-- the prescription with this number, the last worked on first
CREATE FUNCTION medula.medula_recete_getir_prc(p_recete_no text) RETURNS TABLE(medula_recete_id bigint, recete_no text, satis_id bigint) LANGUAGE sql STABLE AS $$
  SELECT r.medula_recete_id, r.recete_no, r.satis_id FROM medula.medula_recete_ms r WHERE r.recete_no = p_recete_no ORDER BY r.son_islem DESC
$$;

-- rows
INSERT INTO ilac.urun_tur_lp VALUES (1, 'İLAÇ'), (2, 'MEDİKAL');
INSERT INTO ilac.urun_ms VALUES
  (1, 'PAROL 500 MG 20 TABLET', 1),
  (2, 'PAROL PLUS 30 FILM TABLET', 1),
  (3, 'PAROLJEL %2,5 JEL 50 G', 1),
  (4, 'AUGMENTIN BID 1000 MG 10 FILM TABLET', 1),
  (5, 'İBUFEN 200 MG 30 FILM TABLET', 1),
  (6, 'STERIL GAZLI BEZ 10 ADET', 2);
INSERT INTO ilac.urun_barkod_ms (urun_id, barkod) VALUES
  (1, '8699546090115'), (2, '8699546090207'), (2, '8699546090214'), (3, '8699546350028'),
  (4, '8699522091358'), (5, '8699514090321'), (6, '8680001000017');
INSERT INTO ilac.urun_bilgi_ms (urun_id, idu_bilgi_id) VALUES (1, 501), (4, 504);
INSERT INTO ilac.urun_fiyat_ms (urun_id, psf, gecerlilik_tarihi) VALUES
  (1, 41.20, '2024-02-01'), (1, 45.50, '2025-07-15'), (2, 72.80, '2025-07-15'), (3, 98.15, '2025-07-15'),
  (4, 124.60, '2025-07-15'), (5, 56.90, '2025-07-15'), (6, 18.00, '2025-03-01'),
  (1, 52.30, '2099-01-01');  -- announced, not yet valid

INSERT INTO public.isletme_tanim_ms VALUES
  ('GLN No', 'METIN', '8680001234567'), ('Tc_No', 'METIN', '10000000146'), ('Eczane_Adi', 'METIN', 'GÜNEŞ'),
  ('Eczaci_Adi', 'METIN', 'Ayşe'), ('Eczaci_Soyadi', 'METIN', 'Yılmaz'), ('_Telefon', 'METIN', '0312 555 12 34'),
  ('Eczane_Adres', 'METIN', 'Atatürk Bulvarı No:12 Çankaya/ANKARA'), ('Sehir', 'SAYI', '6');

INSERT INTO etiket.etiket_ayar_ms (hizli_mod, eczaci_adi_gorunsun) VALUES (true, false);

INSERT INTO public.hasta_ms VALUES (1, '20000000046', 'MEHMET', 'DEMİR'), (2, '30000000080', 'FATMA', 'ÇELİK');
INSERT INTO public.doktor_ms VALUES (1, 'ALİ KAYA', 'İç Hastalıkları', '123456', '78901');
INSERT INTO public.kurum_lp VALUES (1, 'SGK - SOSYAL GÜVENLİK KURUMU');
INSERT INTO public.satis_ms VALUES
  (1001, 1, 1, 1, '3K7M2PQ', '2026-12-10', 196.40, '2026-12-10 10:42:05', 'eczaci'),
  (1002, 2, 1, 1, '3K7M2PR', '2026-12-09', 0, '2026-12-09 16:05:00', 'eczaci');
INSERT INTO medula.medula_kod_lp VALUES
  ('provizyon_tip', 1, 'Normal'), ('teslim_alan_tip', 1, 'Kendisi'), ('recete_alt_tur', 1, 'Normal'),
  ('periyot_birim', 3, 'Günde'), ('periyot_birim', 4, 'Haftada');
INSERT INTO medula.medula_recete_ms VALUES
  (7001, 1001, '3K7M2PQ', '3K7M2PQ', '91827364', 1, 'P-55012', 'ANKARA ŞEHİR HASTANESİ', '2026-12-09', '2026-12-10', 1, 'MEHMET DEMİR', 1, 'eczaci', '2026-12-10 10:42:05'),
  (7002, 1002, '3K7M2PR', '3K7M2PR', '91827365', 1, 'P-55013', 'ANKARA ŞEHİR HASTANESİ', '2026-12-09', '2026-12-09', 1, 'FATMA ÇELİK', 1, 'eczaci', '2026-12-09 16:05:00');
INSERT INTO medula.medula_recete_maliyet_ms (medula_recete_id, rec_kat_pay_elden, il_kat_pay_tutar, fiyat_farki, toplam_tutar, hastanin_odeyecegi_tutar) VALUES
  (7001, 5.00, 12.34, 8.20, 196.40, 25.54),
  (7002, 0, 0, 0, 0, 0);
INSERT INTO medula.medula_ilac_ms VALUES
  (9001, 7001, '8699546090115', '8699546090115', 'PAROL 500MG TB', 2, 1, 3, 3, 1, 91.00, 0, '2027-01-09', ''),
  (9002, 7001, '8699522091358', '8699522091358', 'AUGMENTIN BID 1000MG', 1, 1, 3, 2, 1, 105.40, 8.20, '2026-12-20', '06.01.2026-123');
INSERT INTO medula.medula_recete_tani_ms VALUES
  (7001, 'J06.9', 'Akut üst solunum yolu enfeksiyonu'), (7001, 'J06.9 ', 'Akut üst solunum yolu enfeksiyonu'),
  (7001, 'R50.9', 'Ateş'), (7001, '', 'Tanısız satır');

-- prepared (cloud) prescription labels: prescriptions put up for distribution, their products, and
-- each printed label (WelvotroDataProvider.getHazirlananRecete / logEtiketBasilan)
CREATE TABLE etiket.hazirlanan_recete_ms (recete_no bigint PRIMARY KEY, im_ex_recete_key text, recete_ek_label text, recete_farkli text,
  giris_zamani timestamp NOT NULL);
CREATE TABLE etiket.hazirlanan_recete_urun_ms (recete_no bigint REFERENCES etiket.hazirlanan_recete_ms, barkod text NOT NULL, etiket_tarih1 text);
CREATE TABLE etiket.etiket_basilan_ms (etiket_basilan_id bigserial PRIMARY KEY, recete_no bigint NOT NULL, barkod text, aciklama text,
  basim_zamani timestamp NOT NULL DEFAULT now());
INSERT INTO etiket.hazirlanan_recete_ms VALUES
  (40001, 'IMX-40001', 'Sabah', '', '2026-12-01 09:00:00'),
  (40002, 'IMX-40002', 'Sabah - Akşam', '', '2026-12-12 08:30:00'),
  (40003, 'IMX-40003', 'Tok karnına', 'FARKLI', '2026-12-12 08:45:00');
INSERT INTO etiket.hazirlanan_recete_urun_ms VALUES
  (40001, '8699536090121', 'ET-0121-A'), (40002, '8699536090121', 'ET-0121-B'), (40002, '8699828750017', 'ET-0017'),
  (40003, '8699514010025', 'ET-0025');
