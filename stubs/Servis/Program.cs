// Stand-in for the web services Torbetix and ZalleTra call, which cannot be reached here: the stock
// API (Service/TorbetixService.cs, Data/TebRp/TebRpDataProvider.cs), the GraphQL label service
// (Connection/EtiketConnection.cs through Connection/GetEtiket.cs), the label API (dalPlusWeb.cs),
// and the cloud backend and print service of the prepared labels (Api/Services/BackendClient.cs,
// SmartPrintFormatterForRecete). One HttpListener on 127.0.0.1; `mono Servis.exe PORT`.
// Answers are computed from the request and servis.json beside the exe (products, prices, label
// texts, prescriptions, sales, pharmacies, label parameters, the version); the update zip is built
// from the files under guncelleme/. What it is sent is kept under kayit/ beside the exe:
// eczaneler.jsonl, hatalar.jsonl, online.jsonl, downloader.jsonl (one JSON object a line),
// uretim/KEY.json (jobs under a production key) and yazdirilan/NNN_KEY.json (each printed job).
// scripts/servis.sh starts it and writes the base addresses into bin/Ayarlar.ini, section [SERVIS]
// (key = base address; an empty key keeps the address written in the code):
//   STOCKAPI     = http://127.0.0.1:PORT            stock API (TorbetixService, TebRpDataProvider)
//   ETIKETSERVIS = http://127.0.0.1:PORT/graphql    GraphQL label service (EtiketConnection)
//   ETIKETAPI    = http://127.0.0.1:PORT/           label API (dalPlusWeb)
//   BACKEND      = http://127.0.0.1:PORT            cloud backend (BackendClient)
//   YAZDIRMA     = http://127.0.0.1:PORT            print service (SmartPrintFormatterForRecete)
//
// Routes (method path: request JSON -> response JSON). Paths ignore case and repeated slashes;
// request property names ignore case. "ApiResponse" = {"status":200|400|404,"aciklama":"...","data":...}.
// Stock API:
//   POST /api/Torbetix/TorbetixVersion   {GlnNo,VersionNo,BilgisayarAdi,IlKodu}
//        -> ApiResponse data {VersionNo,ZipUrl,Files:[{fn,ft:1,fs}]} (the files under guncelleme/)
//   GET  /api/Torbetix/TorbetixZip/NAME.zip  -> the zip of the files under guncelleme/
//   POST /api/Torbetix/AddTorbetixError  {GlnNo,ErrorLocation,ErrorDescription} -> ApiResponse data {VersionNo}; kept in hatalar.jsonl
//   POST /api/Torbetix/AddTorbetixEczane {GlnNo,TcKimlik,EczaneAdi,EczaciAdi,Telefon,IlKodu,WelvotroKullanim}
//        -> ApiResponse (400 when GlnNo is not 13 digits, EczaneAdi is empty or IlKodu is not 1-81); kept in eczaneler.jsonl
//   POST /api/Torbetix/ByBarkodUrunGetir {Barkod} -> ApiResponse data {Barkod,UrunAdi} (404 unknown barcode)
//   POST /api/TebRp/UrunAdi      {Barkod}           -> ApiResponse data "product name"
//   POST /api/TebRp/UrunFiyat    {Barkod}           -> ApiResponse data {Barkod,Psf,GecerlilikTarihi} (latest price in force)
//   POST /api/TebRp/UrunListe    {UrunAdi,KayitSayi} -> ApiResponse data [{barkod,urun_adi,tur,urun_id,idu_bilgi_id}]
//   POST /api/TebRp/MedulaRecete {ReceteNo}         -> ApiResponse data {medula_recete_id,recete_no,satis_id}
//   POST /api/TebRp/RaporBilgi   {SatisId,GlnNo}    -> ApiResponse data DbRapor (the sale, with the pharmacy of GlnNo)
//   POST /api/TebRp/IlKodu       {GlnNo}            -> ApiResponse data {ilKodu} (of the registered pharmacy)
// GraphQL label service (header Authorization: Bearer TOKEN, else 401):
//   POST /graphql {query:"query($urunler:[UrunDozDozajInput]){UrunListeEtiketSorgu(urunler:$urunler){barkod urun_adi ...}}",
//                  variables:{urunler:[{barkod,adet,doz,dozaj,periyot|periyot1,periyot2}]}}
//        -> {data:{UrunListeEtiketSorgu:[row with the asked fields]|null}} or {errors:[{message}]};
//           onerilenDoz is made from doz, dozaj and period, e.g. "Günde 2 kez 1 tablet".
// Label API (answers are plain text):
//   POST /api/EtiketVersion/GetEtiketVersionController {VersionExe} -> the update zip's address, "" when up to date
//   POST /api/EtiketGuncellemeExe/GetEtiketVersionController {VersionExe} -> same
//   POST /api/EtiketOnline/OnlineEtiketEkle {gln,version,mac} -> "OK"; kept in online.jsonl
//   POST /api/EtiketDownloaderUpdate/OnlineEtiketDownloaderUpdate {gln,version,mac} -> "OK"; kept in downloader.jsonl
// Cloud backend and print service ("BackendResponse" = {"isSuccess":bool,"message":"...","data":...}):
//   POST /api/Etiket/GetEtiketParams {appName,type,pharmacyCode}
//        -> BackendResponse data {etiketParams:["Reçete No: {receteNo}", ...]}; isSuccess false, data null,
//           when pharmacyCode is no registered pharmacy or appName/type has no parameters
//   POST /api/Etiket/EtiketParse {etiketParams:[...],param:{imExReceteKey,receteEkLabel,receteNo,receteFarkli,urunKodu,tarih}}
//        -> BackendResponse data ["Reçete No: 123", ...] (each {name} filled from param)
//   POST /api/Uretim/CreateUretimKey {printData:any JSON} -> BackendResponse data "UK..." (the key); job kept in uretim/KEY.json
//   POST /api/Print {uretimKey} -> BackendResponse (404, isSuccess false, for an unknown key); the job is written to yazdirilan/
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servis
{
    internal static class Program
    {
        static readonly CultureInfo tr = new CultureInfo("tr-TR");
        static readonly Encoding utf8 = new UTF8Encoding(false);
        static readonly object kilit = new object();
        static string kok, kayit;
        static JObject veri;
        static int yazdirilanSira;

        static int Main(string[] args)
        {
            kok = AppDomain.CurrentDomain.BaseDirectory;
            veri = JObject.Parse(File.ReadAllText(Path.Combine(kok, "servis.json")));
            kayit = Path.Combine(kok, "kayit");
            Directory.CreateDirectory(Path.Combine(kayit, "uretim"));
            Directory.CreateDirectory(Path.Combine(kayit, "yazdirilan"));
            yazdirilanSira = Directory.GetFiles(Path.Combine(kayit, "yazdirilan")).Length;
            var dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            dinleyici.Start();
            Console.WriteLine("Servis 127.0.0.1:" + args[0]);
            while (true)
            {
                var c = dinleyici.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Isle(c));
            }
        }

        class Cevap
        {
            public int Kod = 200;
            public string Tur = "application/json; charset=utf-8";
            public byte[] Icerik;
            public Cevap(object o, int kod = 200) { Kod = kod; Icerik = Encoding.UTF8.GetBytes(o is string s ? s : JsonConvert.SerializeObject(o)); if (o is string) Tur = "text/plain; charset=utf-8"; }
            public Cevap(byte[] b, string tur) { Icerik = b; Tur = tur; }
        }

        static void Isle(HttpListenerContext c)
        {
            Cevap cevap;
            try
            {
                string yol = Regex.Replace(c.Request.Url.AbsolutePath, "/+", "/").TrimEnd('/').ToLowerInvariant();
                string govde = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd().Trim();
                JObject istek = govde.StartsWith("{") ? JObject.Parse(govde) : new JObject();
                cevap = Yonlendir(yol, istek, c.Request) ?? new Cevap(new { message = "Bulunamadı: " + yol }, 404);
            }
            catch (Exception ex)
            {
                cevap = new Cevap(new { message = ex.Message }, 500);
            }
            Console.WriteLine(c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath + " -> " + cevap.Kod);
            c.Response.StatusCode = cevap.Kod;
            c.Response.ContentType = cevap.Tur;
            c.Response.ContentLength64 = cevap.Icerik.Length;
            c.Response.OutputStream.Write(cevap.Icerik, 0, cevap.Icerik.Length);
            c.Response.Close();
        }

        static Cevap Yonlendir(string yol, JObject i, HttpListenerRequest r)
        {
            string adres = "http://" + r.Url.Authority;
            switch (yol)
            {
                case "/api/torbetix/torbetixversion":
                    return Api(200, "", Surum(adres));
                case "/api/torbetix/addtorbetixerror":
                    if (Al(i, "ErrorDescription") == "") return Api(400, "Hata açıklaması boş");
                    Sakla("hatalar", i);
                    return Api(200, "Hata kaydedildi", new { VersionNo = (string)veri["versiyon"] });
                case "/api/torbetix/addtorbetixeczane":
                    if (!Regex.IsMatch(Al(i, "GlnNo"), "^[0-9]{13}$")) return Api(400, "GLN numarası 13 haneli olmalı: " + Al(i, "GlnNo"));
                    if (Al(i, "EczaneAdi") == "") return Api(400, "Eczane adı boş olamaz");
                    if (!int.TryParse(Al(i, "IlKodu"), out int il) || il < 1 || il > 81) return Api(400, "İl kodu geçersiz: " + Al(i, "IlKodu"));
                    Sakla("eczaneler", i);
                    return Api(200, "Eczane kaydedildi");
                case "/api/torbetix/bybarkodurungetir":
                    {
                        var u = Urun(Al(i, "Barkod"));
                        return u == null ? Api(404, "Ürün bulunamadı: " + Al(i, "Barkod")) : Api(200, "", new { Barkod = (string)u["barkod"], UrunAdi = (string)u["urun_adi"] });
                    }
                case "/api/tebrp/urunadi":
                    {
                        var u = Urun(Al(i, "Barkod"));
                        return u == null ? Api(404, "Kayıt Bulunamadı") : Api(200, "", (string)u["urun_adi"]);
                    }
                case "/api/tebrp/urunfiyat":
                    {
                        var f = Urun(Al(i, "Barkod"))?["fiyatlar"]?.Where(x => (DateTime)x["gecerlilik_tarihi"] <= DateTime.Now).OrderBy(x => (DateTime)x["gecerlilik_tarihi"]).LastOrDefault();
                        return f == null ? Api(404, "Barkoda ait fiyat bilgisi bulunamadı") : Api(200, "", new { Barkod = Al(i, "Barkod"), Psf = (decimal)f["psf"], GecerlilikTarihi = (DateTime)f["gecerlilik_tarihi"] });
                    }
                case "/api/tebrp/urunliste":
                    {
                        string ara = Buyuk(Al(i, "UrunAdi"));
                        int sayi = int.TryParse(Al(i, "KayitSayi"), out int s) ? s : 20;
                        var liste = veri["urunler"].Where(u => Buyuk((string)u["urun_adi"]).Contains(ara)).Take(sayi)
                            .Select(u => new { barkod = (string)u["barkod"], urun_adi = (string)u["urun_adi"], tur = (string)u["tur"], urun_id = (long)u["urun_id"], idu_bilgi_id = (long?)u["idu_bilgi_id"] });
                        return Api(200, "", liste);
                    }
                case "/api/tebrp/medularecete":
                    {
                        var rc = veri["receteler"].FirstOrDefault(x => (string)x["recete_no"] == Al(i, "ReceteNo"));
                        return rc == null ? Api(404, "Reçete bulunamadı: " + Al(i, "ReceteNo")) : Api(200, "", rc);
                    }
                case "/api/tebrp/raporbilgi":
                    {
                        var st = (JObject)veri["satislar"].FirstOrDefault(x => (string)x["satis_id"] == Al(i, "SatisId"))?.DeepClone();
                        if (st == null) return Api(404, "Satış Id Bulunamadı");
                        var ec = Eczane(Al(i, "GlnNo"));
                        st["eczane_gln"] = Al(i, "GlnNo");
                        st["eczane_adi"] = ec?["EczaneAdi"];
                        st["eczaci_adi"] = ec?["EczaciAdi"];
                        st["eczane_tel"] = ec?["Telefon"];
                        return Api(200, "", st);
                    }
                case "/api/tebrp/ilkodu":
                    {
                        var ec = Eczane(Al(i, "GlnNo"));
                        return ec == null ? Api(404, "Eczane kayıtlı değil: " + Al(i, "GlnNo")) : Api(200, "", new { ilKodu = (int)ec["IlKodu"] });
                    }
                case "/graphql":
                    return GraphQl(i, r.Headers["Authorization"]);
                case "/api/etiketversion/getetiketversioncontroller":
                case "/api/etiketguncellemeexe/getetiketversioncontroller":
                    return new Cevap(Eski(Al(i, "VersionExe")) ? adres + "/api/Torbetix/TorbetixZip/Torbetix_" + veri["versiyon"] + ".zip" : "");
                case "/api/etiketonline/onlineetiketekle":
                    Sakla("online", i);
                    return new Cevap("OK");
                case "/api/etiketdownloaderupdate/onlineetiketdownloaderupdate":
                    Sakla("downloader", i);
                    return new Cevap("OK");
                case "/api/etiket/getetiketparams":
                    {
                        var p = veri["etiketParametreleri"][Al(i, "appName") + "/" + Al(i, "type")];
                        if (Eczane(Al(i, "pharmacyCode")) == null) return Arka(false, "Eczane kayıtlı değil: " + Al(i, "pharmacyCode"));
                        return p == null ? Arka(false, "Etiket parametresi yok: " + Al(i, "appName") + "/" + Al(i, "type")) : Arka(true, "", new { etiketParams = p });
                    }
                case "/api/etiket/etiketparse":
                    {
                        var prm = (JObject)i.GetValue("param", StringComparison.OrdinalIgnoreCase) ?? new JObject();
                        var satirlar = (i.GetValue("etiketParams", StringComparison.OrdinalIgnoreCase) ?? new JArray())
                            .Select(t => Regex.Replace((string)t, @"\{(\w+)\}", m => Al(prm, m.Groups[1].Value)));
                        return Arka(true, "", satirlar);
                    }
                case "/api/uretim/createuretimkey":
                    {
                        string key = "UK" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();
                        File.WriteAllText(Path.Combine(kayit, "uretim", key + ".json"), i.ToString(), utf8);
                        return Arka(true, "", key);
                    }
                case "/api/print":
                    {
                        string key = Regex.Replace(Al(i, "uretimKey"), "[^A-Za-z0-9]", "");
                        string is_ = Path.Combine(kayit, "uretim", key + ".json");
                        if (key == "" || !File.Exists(is_)) return new Cevap(new { isSuccess = false, message = "Üretim anahtarı bulunamadı: " + key }, 404);
                        lock (kilit)
                            File.Copy(is_, Path.Combine(kayit, "yazdirilan", (++yazdirilanSira).ToString("000") + "_" + key + ".json"));
                        return Arka(true, "Yazdırıldı");
                    }
            }
            if (yol.StartsWith("/api/torbetix/torbetixzip/"))
                return new Cevap(Zip(), "application/zip");
            return null;
        }

        static Cevap Api(int status, string aciklama, object data = null) => new Cevap(new { status, aciklama, data });
        static Cevap Arka(bool isSuccess, string message, object data = null) => new Cevap(new { isSuccess, message, data });

        static string Al(JObject o, string ad)
        {
            var t = o.GetValue(ad, StringComparison.OrdinalIgnoreCase);
            return t == null || t.Type == JTokenType.Null ? "" : Convert.ToString(((JValue)t).Value, CultureInfo.InvariantCulture).Trim();
        }

        static string Buyuk(string s) => (s ?? "").ToUpper(tr).Replace('İ', 'I');

        static JToken Urun(string barkod) => veri["urunler"].FirstOrDefault(u => (string)u["barkod"] == barkod);

        /// A pharmacy registered with AddTorbetixEczane (the last registration wins), else one of servis.json.
        static JObject Eczane(string gln)
        {
            string dosya = Path.Combine(kayit, "eczaneler.jsonl");
            lock (kilit)
            {
                var kayitli = File.Exists(dosya) ? File.ReadAllLines(dosya).Select(JObject.Parse) : Enumerable.Empty<JObject>();
                return kayitli.Concat(veri["eczaneler"].Cast<JObject>()).Reverse().FirstOrDefault(e => Al(e, "GlnNo") == gln && gln != "");
            }
        }

        static void Sakla(string ad, JObject o)
        {
            o["_zaman"] = DateTime.Now.ToString("s");
            lock (kilit)
                File.AppendAllText(Path.Combine(kayit, ad + ".jsonl"), o.ToString(Formatting.None) + "\n", utf8);
        }

        static bool Eski(string surum) => !Version.TryParse(surum, out var v) || v < Version.Parse((string)veri["versiyon"]);

        static object Surum(string adres)
        {
            string gun = Path.Combine(kok, "guncelleme");
            var dosyalar = Directory.GetFiles(gun, "*", SearchOption.AllDirectories).OrderBy(f => f)
                .Select(f => new { fn = f.Substring(gun.Length + 1).Replace('\\', '/'), ft = 1, fs = new FileInfo(f).Length });
            return new { VersionNo = (string)veri["versiyon"], ZipUrl = adres + "/api/Torbetix/TorbetixZip/Torbetix_" + veri["versiyon"] + ".zip", Files = dosyalar };
        }

        static byte[] Zip()
        {
            string gun = Path.Combine(kok, "guncelleme");
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    foreach (var f in Directory.GetFiles(gun, "*", SearchOption.AllDirectories).OrderBy(f => f))
                        using (var s = zip.CreateEntry(f.Substring(gun.Length + 1).Replace('\\', '/')).Open())
                        using (var d = File.OpenRead(f))
                            d.CopyTo(s);
                return ms.ToArray();
            }
        }

        static Cevap GraphQl(JObject i, string yetki)
        {
            if (yetki == null || !yetki.StartsWith("Bearer ") || yetki.Substring(7).Trim() == "")
                return new Cevap(new { errors = new[] { new { message = "Yetkisiz: Bearer token yok" } } }, 401);
            var m = Regex.Match(Al(i, "query"), @"UrunListeEtiketSorgu\s*(\([^)]*\))?\s*\{([^}]*)\}");
            if (!m.Success)
                return new Cevap(new { errors = new[] { new { message = "Bilinmeyen sorgu" } } });
            var alanlar = m.Groups[2].Value.Split(new[] { ' ', ',', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            var girdiler = ((JObject)i["variables"] ?? new JObject()).Properties().Select(p => p.Value).OfType<JArray>().FirstOrDefault() ?? new JArray();
            var satirlar = new List<JObject>();
            foreach (JObject g in girdiler)
            {
                var u = Urun(Al(g, "barkod"));
                if (u == null) continue;
                var satir = (JObject)u.DeepClone();
                satir["adet"] = int.TryParse(Al(g, "adet"), out int adet) ? adet : 1;
                satir["onerilenDoz"] = Doz(g, u) ?? satir["onerilenDoz"];
                var yeni = new JObject();
                foreach (var a in alanlar) yeni[a] = satir[a];
                satirlar.Add(yeni);
            }
            return new Cevap(new { data = new { UrunListeEtiketSorgu = satirlar.Count == 0 ? null : satirlar } });
        }

        /// The dose line: "Günde 2 kez 1 tablet", "3 günde 1 kez 0,5 tablet"; null when no dose is given.
        static string Doz(JObject g, JToken u)
        {
            if (!int.TryParse(Al(g, "doz"), out int doz) || doz <= 0) return null;
            string dozaj = Al(g, "dozaj").Replace('.', ',');
            if (dozaj == "" || dozaj == "0") return null;
            string p1 = Al(g, "periyot1") != "" ? Al(g, "periyot1") : Al(g, "periyot");
            int periyot = int.TryParse(p1, out int p) && p > 1 ? p : 1;
            string birim = (string)veri["periyotBirimleri"][Al(g, "periyot2")] ?? (string)veri["periyotBirimleri"]["3"];
            string satir = (periyot > 1 ? periyot + " " : "") + birim + " " + doz + " kez " + dozaj + " " + u["birim"];
            return char.ToUpper(satir[0], tr) + satir.Substring(1);
        }
    }
}
