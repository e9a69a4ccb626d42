/*
 * Prints pharmacy labels and a prescription information sheet through DevExpress reports. Labels
 * go either to the local label printer or, as JSON, to another machine over TCP. The Print
 * overloads choose the route from TcpAyar.IsIstemci. In client mode, SendToTcpAsync checks the
 * remote host by ping, falls back to resolving it by computer name, and sends the serialized label
 * list. Otherwise GetReportByEtiketBilgi builds a report per label type, and labels are printed or
 * previewed copy by copy, or merged into one job when TcpAyar.HIZLIMOD is set. The class keeps no
 * state of its own; printer, mode and delay settings are read from Konfigurasyon and TcpAyar on
 * each call, and most methods turn exceptions into a failed Response instead of throwing.
 */
using Newtonsoft.Json;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torbetix.Connection;
using Torbetix.Connection.TcpConnection;
using Torbetix.Data;
using Torbetix.Data.Dto;
using Torbetix.Data.Extension;
using Torbetix.Data.Model;
using Torbetix.EtiketSablon;
using Torbetix.Forms;
using Torbetix.Model;
using Torbetix.Model.Enum;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using System.Net.NetworkInformation;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using DevExpress.XtraReports.Extensions;

namespace Torbetix.Data
{
    public static class PrintOperation
    {
        #region Raporun Yazıcıda Yazdırıldığı Rapor Kontrolü
        /// <summary>
        /// Loads the stored report for a sale and enriches each sold item with usage and warning
        /// texts fetched from the label service. It then prints one A4 sheet from the
        /// EtiketliReceteBilgiFisi layout to the configured receipt printer. Any exception,
        /// including a missing layout file or a failed print, comes back as a failed Response
        /// carrying the exception message.
        /// </summary>
        public static async Task<Response<NoResponse>> PrintBilgiFisi(long satisId)
        {
            try
            {
                var satisInfo = await DataProviderFactory.Current.getRaporBilgi(satisId);
                // An unknown sale id ends the call before any item conversion or token work is
                // done.
                if (satisInfo.Status == false)
                    return Response<NoResponse>.Fail("Satış Id Bulunamadı");

                var saledItems = satisInfo.Data.rapor_ilac_class_list;
                if(saledItems.Count == 0)
                    return Response<NoResponse>.Fail("Satış kalemleri Bulunamadı");

                // The item fields arrive as strings, and an empty string is read as 0 so Convert
                // does not throw: adet "" becomes 0 and doz "2" becomes 2. Any other non-numeric
                // text makes Convert throw, which ends in the outer catch.
                var requestList = saledItems.Select(x => new Torbetix.Model.UrunDozDozajInput
                {
                    barkod = x.barkod,
                    adet = Convert.ToInt32(x.adet == "" ? "0" : x.adet),
                    doz = Convert.ToInt32(x.doz == "" ? "0" : x.doz),
                    dozaj = Convert.ToSingle(x.dozaj == "" ? "0" : x.dozaj),
                    periyot1 = Convert.ToInt32(x.periyot_1 == "" ? "0" : x.periyot_1),
                    periyot2 = Convert.ToInt32(x.periyot_2 == "" ? "0" : x.periyot_2),
                    urun_adi = x.urun_adi,
                }).ToList();

                string token = "";
                // A token failure gets its own message instead of going through the generic outer
                // catch.
                try
                {
                    token = new MedulaTokenGenerateLibrary("0000000000000", "", "")._Token;
                }
                catch (Exception ex)
                {
                    return Response<NoResponse>.Fail("Token alınamadı: " + ex.Message);
                }

                // The service answers with JSON for the whole request list; it is deserialized
                // once and then looked up per item below.
                string json = await GetEtiket.EtiketVerisiGetir(requestList, token);
                Torbetix.Model.UrunListeEtiketSorguList parsed = JsonConvert.DeserializeObject<Torbetix.Model.UrunListeEtiketSorguList>(json);
                // Items are updated in place inside satisInfo.Data, so the report bound below sees
                // the enriched fields. Only the first reply entry with an equal barcode is used.
                // An item with no match keeps whatever usage texts and etiket_bilgi it already
                // had.
                foreach (var item in saledItems)
                {
                    var matched = parsed.UrunListeEtiketSorgu.FirstOrDefault(r => r.barkod == item.barkod);
                    if (matched != null)
                    {
                        item.kullanimAmaci = matched.kullanimAmaci;
                        item.hazirlamaKullanimSekli = matched.hazirlamaKullanimSekli;
                        item.kullanimUyarisi = matched.kullanimUyarisi;
                        item.uyariHasta = matched.uyariHasta;
                        item.kullanimDetay = matched.kullanimDetay;
                        item.tedaviSemasi = matched.tedaviSemasi;
                        item.onerilenDoz = matched.onerilenDoz;
                        item.uygulamaYolu = matched.uygulamaYolu;

                        // Birleşik etiket bilgisi
                        item.etiket_bilgi = BuildEtiketBilgi(item);
                    }
                }

                // The report is bound to a one-element list so the single sale record drives the
                // whole sheet.
                List<Data.DbDto.DbRapor> rapList = new List<Data.DbDto.DbRapor>();
                rapList.Add(satisInfo.Data);

                // Raporu Tasarım dosyasından yükle
                DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();
                // The layout is read from the Raporlar folder next to the executable; a missing
                // file throws and is returned as a failure.
                report.LoadLayout(Application.StartupPath + "\\Raporlar\\EtiketliReceteBilgiFisi.repx");
                report.DataSource = rapList;
                report.ShowPrintMarginsWarning = false;
                report.PaperKind = System.Drawing.Printing.PaperKind.A4;
                var yazici = Konfigurasyon.GetInstance().TorbetixAyar.PrinterFisYazici;
                report.Print(yazici);

                return Response<NoResponse>.Success();
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Joins the non-blank usage fields into labelled lines in a fixed order, skipping null,
        /// empty or whitespace values. With only kullanimAmaci "Ağrı" and onerilenDoz "1x1" set,
        /// the result is two lines: "Kullanım Amacı: Ağrı" and "Önerilen Doz: 1x1". Trim drops the
        /// trailing line break, and if every field is blank the result is an empty string.
        /// </summary>
        private static string BuildEtiketBilgi(Data.DbDto.DbRaporIlac item)
        {
            var sb = new System.Text.StringBuilder();

            if (!string.IsNullOrWhiteSpace(item.kullanimAmaci))
                sb.Append("Kullanım Amacı: ").AppendLine(item.kullanimAmaci);
            if (!string.IsNullOrWhiteSpace(item.hazirlamaKullanimSekli))
                sb.Append("Hazırlama Şekli: ").AppendLine(item.hazirlamaKullanimSekli);
            if (!string.IsNullOrWhiteSpace(item.kullanimUyarisi))
                sb.Append("Kullanım Uyarısı: ").AppendLine(item.kullanimUyarisi);
            if (!string.IsNullOrWhiteSpace(item.uyariHasta))
                sb.Append("Hasta Uyarısı: ").AppendLine(item.uyariHasta);
            if (!string.IsNullOrWhiteSpace(item.kullanimDetay))
                sb.Append("Kullanım Detay: ").AppendLine(item.kullanimDetay);
            if (!string.IsNullOrWhiteSpace(item.tedaviSemasi))
                sb.Append("Tedavi Şeması: ").AppendLine(item.tedaviSemasi);
            if (!string.IsNullOrWhiteSpace(item.onerilenDoz))
                sb.Append("Önerilen Doz: ").AppendLine(item.onerilenDoz);
            if (!string.IsNullOrWhiteSpace(item.uygulamaYolu))
                sb.Append("Uygulama Yolu: ").AppendLine(item.uygulamaYolu);

            return sb.ToString().Trim();
        }
        #endregion

        #region Bağlantı Kontrolü
        /// <summary>
        /// Pings the address up to retry times and succeeds on the first Success reply. A delay in
        /// milliseconds follows every failed attempt, the last one included. So retry 5 with delay
        /// 1000 waits about five seconds in total before the failure is returned, while retry 0
        /// fails at once without pinging.
        /// </summary>
        private static async Task<Response<NoResponse>> PingRetryAsync(string ip, int retry, int delay)
        {
            try
            {
                for (int i = 0; i < retry; i++)
                {
                    PingReply reply = TcpPing.PingSendMsg(ip);

                    if (reply.Status == IPStatus.Success)
                        return Response<NoResponse>.Success();

                    await Task.Delay(delay);
                }

                return Response<NoResponse>.Fail(ip + " ip nosuna bağlanılamıyor");
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }
        #endregion

        #region İstemci

        /// <summary>
        /// Delivers serialized labels to the machine that owns the label printer. A quick ping
        /// decides whether the configured IP is used directly. If it is unreachable, a wait form
        /// covers five more pings one second apart. If those also fail, the IP is looked up again
        /// from the configured computer name and written back to the settings, so later calls start
        /// from the new address.
        /// </summary>
        private static async Task<Response<NoResponse>> SendToTcpAsync(string json)
        {
            try
            {
                var ayar = Konfigurasyon.GetInstance().TorbetixAyar;
                string ip = ayar.UzakIpEtiketYazici;
                if (TcpPing.PingSendMsg(ip).Status != IPStatus.Success)
                {
                    // The wait form is closed right after the retries, so the name lookup below
                    // runs without it.
                    SplashScreenManager.ShowForm(null, typeof(frmWait));
                    SplashScreenManager.Default.SetWaitFormCaption("Bağlantı kuruluyor...");
                    var resp = await PingRetryAsync(ip, 5, 1000);
                    SplashScreenManager.CloseForm(false);

                    if (!resp.Status)
                    {
                        string target = ayar.UzakBilgisayarEtiketYazici;
                        // A failed lookup ends the call with the lookup's own message and leaves
                        // the stored IP unchanged.
                        var ipResp = NetworkExtension.GetTargetIp(null, target);
                        if (!ipResp.Status)
                            return Response<NoResponse>.Fail(ipResp.Aciklama);

                        ayar.UzakIpEtiketYazici = ipResp.Data.ToString();
                        // The updated settings object is handed back to the Konfigurasyon instance
                        // so the resolved address is used by later calls.
                        Konfigurasyon.GetInstance().TorbetixAyar = ayar;
                        ip = ayar.UzakIpEtiketYazici;
                    }
                }
                // The client is started for the chosen address before sending. A failed send is
                // reported with the client's own Aciklama text.
                TcpAyar.ClientStarter(ip);

                var sonuc = TcpAyar.ClienSendNotify(json);

                if (sonuc.Status==false)
                    return Response<NoResponse>.Fail(sonuc.Aciklama);

                return Response<NoResponse>.Success();
            }
            catch (Exception ex)
            {
                return  Response<NoResponse>.Fail(ex.Message);
            }
        }

        #endregion
        #region İstemci Yok Bağlı Etiket Yazıcı Var
        /// <summary>
        /// Wraps a single label in a one-item list so it takes the same path as a batch.
        /// </summary>
        public static async Task<Response<NoResponse>> Print(Torbetix.Model.EtiketBilgisi etiketBilgi)
        {
            List<Torbetix.Model.EtiketBilgisi> etiketBilgiList = new List<Torbetix.Model.EtiketBilgisi>();
            etiketBilgiList.Add(etiketBilgi);
            var sonuc = await Print(etiketBilgiList);
            return sonuc;
        }

        /// <summary>
        /// Prints a batch of labels, each EtiketBilgisi Adet times. A null or empty list fails
        /// before anything is serialized. In client mode the whole list goes out as one JSON
        /// message. Locally, each label's report comes from GetReportByEtiketBilgi; a label with
        /// missing rows stops the batch, so labels before it may already have printed.
        /// </summary>
        public static async Task<Response<NoResponse>> Print(List<Torbetix.Model.EtiketBilgisi> etiketBilgiList)
        {
            try
            {
                Extensions.WriteLog("Print etiketBilgiList");
                if (etiketBilgiList == null || etiketBilgiList.Count == 0)
                {
                    Extensions.WriteLog("Etiket bulunamadı");
                    return Response<NoResponse>.Fail("Etiket bulunamadı");
                }

                // The JSON is built and logged in both modes, though only client mode sends it.
                string json = JsonConvert.SerializeObject(etiketBilgiList);
                Extensions.WriteLog("json " + json);
                if (TcpAyar.IsIstemci)
                {
                    var sonuc= await SendToTcpAsync(json);
                    if(sonuc.Status==false)
                    {
                        return Response<NoResponse>.Fail(sonuc.Aciklama);
                    }
                    return Response<NoResponse>.Success();
                }
                else
                {
                    // Normal mode builds and lays out each label's report once, then prints or
                    // previews it Adet times with the configured Delay after every copy. For
                    // example, two labels with Adet 2 and 3 give two report builds, five print
                    // calls and five waits.
                    if(TcpAyar.HIZLIMOD == false)
                    {
                        Extensions.WriteLog("Print-HIZLIMOD-False");
                        var ayar = Konfigurasyon.GetInstance().TorbetixAyar;
                        foreach (var etiketBilgi in etiketBilgiList)
                        {
                            var reportResponse = GetReportByEtiketBilgi(etiketBilgi);
                            if (reportResponse.Status == false)
                                return Response<NoResponse>.Fail(reportResponse.Aciklama);

                            var report = reportResponse.Data;
                            report.ShowPrintMarginsWarning = false;
                            report.CreateDocument();
                            for (int i = 0; i < etiketBilgi.Adet; i++)
                            {
                                // In PREVIEW1 mode each copy opens a preview instead of printing,
                                // so Adet 3 opens the preview three times.
                                if (ayar.PrintMode == "PREVIEW1")
                                {
                                    Extensions.WriteLog("Preview1");
                                    report.ShowPreview();
                                }
                                else
                                {
                                    Extensions.WriteLog("Print");
                                    report.Print(TcpAyar.Yazici);
                                }
                                // The pause follows every copy, the last one included.
                                await Task.Delay(ayar.Delay);
                            }
                        }
                    }
                    else
                    {
                        // Fast mode builds a fresh report for every copy and appends all pages to
                        // one combined report, which is printed or previewed once. With Adet 2 and
                        // 3 that is five report builds but a single print job. A label with Adet 0
                        // or less adds no pages.
                        Extensions.WriteLog("Print-HIZLIMOD-True");
                        XtraReport topluetiket = new XtraReport();
                        topluetiket.ShowPrintMarginsWarning = false;
                        // CreateDocument on the empty report gives it a document whose Pages
                        // collection can take the pages of the other reports.
                        topluetiket.CreateDocument();
                        foreach (var etiketBilgi in etiketBilgiList)
                        {
                            // birden fazla basılacaksa
                            for (int i = 0; i < etiketBilgi.Adet; i++)
                            {
                                var reportResponse = GetReportByEtiketBilgi(etiketBilgi);
                                if (reportResponse.Status == false)
                                    return Response<NoResponse>.Fail(reportResponse.Aciklama);

                                var report = reportResponse.Data;
                                report.ShowPrintMarginsWarning = false;
                                report.CreateDocument();
                                topluetiket.Pages.AddRange(report.Pages);
                            }
                        }
                        var ayar= Konfigurasyon.GetInstance().TorbetixAyar;
                        if (ayar.PrintMode == "PREVIEW1")
                        {
                            Extensions.WriteLog("Preview1");
                            topluetiket.ShowPreview();
                        }
                        else
                        {
                            Extensions.WriteLog("Print");
                            topluetiket.Print(TcpAyar.Yazici);
                        }
                    }
                }
                return Response<NoResponse>.Success();
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }
        #endregion

        #region Rapor Tasarım İşlemleri
        /// <summary>
        /// Prints an already built report Adet times. In client mode the report object is not sent.
        /// Only etiketBilgisi is serialized, as a one-item list in the same format the list
        /// overload sends.
        /// </summary>
        public static async Task<Response<NoResponse>> Print(DevExpress.XtraReports.UI.XtraReport report, Torbetix.Model.EtiketBilgisi etiketBilgisi)
        {
            try
            {
                if (TcpAyar.IsIstemci)
                {
                    var etiketBilgiList = new List<Torbetix.Model.EtiketBilgisi>();
                    etiketBilgiList.Add(etiketBilgisi);
                    string json = JsonConvert.SerializeObject(etiketBilgiList);
                    Extensions.WriteLog("json " + json);
                    var sonuc = await SendToTcpAsync(json);
                    if (sonuc.Status == false)
                    {
                        return Response<NoResponse>.Fail(sonuc.Aciklama);
                    }
                    return Response<NoResponse>.Success();
                }
                else
                {
                    var ayar = Konfigurasyon.GetInstance().TorbetixAyar;
                    // Unlike the list overload, copies here go out back to back with no Delay
                    // between them and with no explicit CreateDocument beforehand.
                    if (TcpAyar.HIZLIMOD == false)
                    {
                        Extensions.WriteLog("Print-HIZLIMOD-False");
                        for (int i = 0; i < etiketBilgisi.Adet; i++)
                        {
                            if (ayar.PrintMode == "PREVIEW1")
                            {
                                Extensions.WriteLog("Preview1");
                                report.ShowPreview();
                            }
                            else
                            {
                                Extensions.WriteLog("Print");
                                report.Print(TcpAyar.Yazici);
                            }
                        }
                    }
                    else
                    {
                        // Fast mode merges all copies into one report that is printed or previewed
                        // once, as in the list overload.
                        Extensions.WriteLog("Print-HIZLIMOD-True");
                        var newreport = new DevExpress.XtraReports.UI.XtraReport();
                        newreport.ShowPrintMarginsWarning = false;
                        newreport.CreateDocument();
                        // The report is laid out again for each copy, so the merged job holds Adet
                        // copies, each with its own pages.
                        for (int i = 0; i < etiketBilgisi.Adet; i++)
                        {
                            report.CreateDocument();
                            newreport.Pages.AddRange(report.Pages);
                        }
                        if (ayar.PrintMode == "PREVIEW1")
                        {
                            Extensions.WriteLog("Preview1");
                            newreport.ShowPreview();
                        }
                        else
                        {
                            Extensions.WriteLog("Print");
                            newreport.Print(TcpAyar.Yazici);
                        }
                    }
                }
                return Response<NoResponse>.Success();
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Deletes both the saved row settings and the saved report layout for a label type,
        /// skipping any file that does not exist. Afterwards getEtiketAyar returns the default
        /// template for that type.
        /// </summary>
        public static Response<NoResponse> ResetReportSetting(EtiketTipi etiketTipi)
        {
            try
            {
                string filePath = etiketTipi.GetRowSettingPath();
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                string filePath2 = etiketTipi.GetReportPath();
                if (File.Exists(filePath2))
                {
                    File.Delete(filePath2);
                }

                return Response<NoResponse>.Success();
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Returns the saved row settings for a label type from its JSON file, or the built-in
        /// default template when no file exists yet. Unreadable or invalid JSON is returned as a
        /// failure rather than replaced by the default.
        /// </summary>
        public static Response<List<Torbetix.Model.EtiketAyarSatir>> getEtiketAyar(EtiketTipi etiketTipi)
        {
            try
            {
                string filePath = etiketTipi.GetRowSettingPath();
                if (File.Exists(filePath))
                {
                    string json = System.IO.File.ReadAllText(filePath);
                    var tasarim_ayarlar = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Torbetix.Model.EtiketAyarSatir>>(json);
                    return Response<List<Torbetix.Model.EtiketAyarSatir>>.Success(tasarim_ayarlar);
                }
                else
                {
                    var defaultEtiket = Extension.DefaultEtiketSablon.getEtiketSablon(etiketTipi);
                    return Response<List<Torbetix.Model.EtiketAyarSatir>>.Success(defaultEtiket);
                }
                
            }
            catch (Exception ex)
            {
                return Response<List<Torbetix.Model.EtiketAyarSatir>>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Serializes the rows and overwrites the type's settings file, the same file getEtiketAyar
        /// reads and ResetReportSetting deletes.
        /// </summary>
        public static Response<NoResponse> setEtiketAyar(EtiketTipi etiketTipi, List<Torbetix.Model.EtiketAyarSatir> tasarim_ayarlar)
        {
            try
            {
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(tasarim_ayarlar);
                string filePath = etiketTipi.GetRowSettingPath();
                System.IO.File.WriteAllText(filePath, json);
                return Response<NoResponse>.Success();
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Picks the report class for the label type and passes it the rows and the layout path
        /// from GetReportPath. EmanetEtiket and MajistralEtiket share repEtiketGenel, and any type
        /// without its own case falls back to repEtiketMedula. There is no try here, so an
        /// exception from a report constructor reaches the caller, whose own catch turns it into a
        /// failure.
        /// </summary>
        public static Response<DevExpress.XtraReports.UI.XtraReport> GetReportByEtiketBilgi(Torbetix.Model.EtiketBilgisi etiketBilgi)
        {
            Extensions.WriteLog("Get " + etiketBilgi?.EtiketTipi);
            // A null label, null rows or zero rows fail here, which is why every printing loop
            // checks the status before using the report.
            if (etiketBilgi == null || etiketBilgi.Satirlar == null || etiketBilgi.Satirlar.Count == 0)
            {
                Extensions.WriteLog("Etiket Satırları bulunamadı");
                return Response<DevExpress.XtraReports.UI.XtraReport>.Fail("Etiket satırları bulunamadı.");
            }

            string xFilePath = etiketBilgi.EtiketTipi.GetReportPath();

            DevExpress.XtraReports.UI.XtraReport report;
            switch (etiketBilgi.EtiketTipi)
            {
                case EtiketTipi.MedulaIlacEtiket:
                    report = new repEtiketMedula(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.MedulaHesapEtiket:
                    report = new repEtiketMedulaHesap(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.EldenEtiket:
                    report = new repEtiketElden(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.FiyatEtiketYerli:
                    report = new repEtiketFiyatYerli(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.FiyatEtiketIthal:
                    report = new repEtiketFiyatIthal(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.KargoEtiket:
                    report = new repEtiketKargo(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.EmanetEtiket:
                    report = new repEtiketGenel(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.MajistralEtiket:
                    report = new repEtiketGenel(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.Raf0Etiket:
                    report = new rptEtiketRaf0(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.Raf1Etiket:
                    report = new rptEtiketRaf1(etiketBilgi.Satirlar, xFilePath);
                    break;
                case EtiketTipi.Raf2Etiket:
                    report = new rptEtiketRaf2(etiketBilgi.Satirlar, xFilePath);
                    break;
                default:
                    report = new repEtiketMedula(etiketBilgi.Satirlar, xFilePath);
                    break;
            }
            return Response<DevExpress.XtraReports.UI.XtraReport>.Success(report);
        }
        /// <summary>
        /// Opens the DevExpress end-user designer on the report for a label type, then saves the
        /// layout to that type's report path when the dialog closes. Client mode is refused, so
        /// layouts are only designed where printing is local.
        /// </summary>
        public static Response<NoResponse> OpenReportDesignNew(Torbetix.Model.EtiketBilgisi etiketBilgi)
        {
            try
            {
                if (TcpAyar.IsIstemci)
                {
                    return Response<NoResponse>.Fail("Tasarımı sadece etiket yazıcınızın bağlı olduğu bilgisayardan yapabilirsiniz");
                }
                Extensions.WriteLog("Design " + etiketBilgi.EtiketTipi);
                if (etiketBilgi.Satirlar.Count== 0)
                {
                    return Response<NoResponse>.Fail("Etiket ayar bulunamadı");
                }
                string oAppPath = AppDomain.CurrentDomain.BaseDirectory;
                string oAssemblyEnterpriseFile = Path.Combine(oAppPath, "System.EnterpriseServices.dll");
                if (File.Exists(oAssemblyEnterpriseFile))
                {
                    Extensions.WriteLog("System.EnterpriseServices.dll dizinden silindi");
                    File.Delete(oAssemblyEnterpriseFile);
                }
                string xFilePath = etiketBilgi.EtiketTipi.GetReportPath();
                var response = GetReportByEtiketBilgi(etiketBilgi);
                if (response.Status == false)
                {
                    Extensions.WriteLog(response.Aciklama);
                    return Response<NoResponse>.Fail(response.Aciklama);
                }
                XtraReport xReport = response.Data;

                using (XRDesignForm designForm = new XRDesignForm())
                {
                    designForm.OpenReport(xReport);
                    // The panel is captured before the dialog opens and its FileName is set to the
                    // type's layout path, so a save from inside the designer targets that same
                    // file.
                    var panel = designForm.ActiveDesignPanel;
                    if (panel != null)
                    {
                        panel.FileName = xFilePath;
                    }
                    designForm.ShowDialog();
                    // After the dialog closes, the layout is saved to that path however the dialog
                    // was closed, so the file at GetReportPath holds the edited layout.
                    if (panel != null)
                    {
                        panel.FileName = xFilePath;
                        panel.SaveReport(xFilePath);
                    }
                }
                return Response<NoResponse>.Success();
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }
        #endregion
    }

}
