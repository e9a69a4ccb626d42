/*
 * Client for a remote JSON API and for the local update files of the Torbetix program. Each API
 * method builds a short-lived HttpClient against the configured base address and posts a JSON
 * body. It reads the reply as an ApiResponse envelope and turns the envelope's status of 200 into
 * Success; any exception becomes Fail with its message. The update path checks local files against
 * a list of expected files, then downloads a zip with the shared client. UnZipDownloadedFile
 * extracts that zip into a temp folder beside the executing assembly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Torbetix.Data;
using Torbetix.Data.Dto;
using Torbetix.Data.Model;
using Torbetix.Model.Dto;

namespace Torbetix.Service
{
    /// <summary>
    /// Single instance, created on the first read of Instance and returned to every later caller;
    /// the constructor is private so no other instances can be made.
    /// </summary>
    public sealed class TorbetixService
    {
        private static TorbetixService instance = null;

        /// <summary>
        /// Shared client used only by DownloadZipFile, built once with the type, so
        /// CreateHttpClient's process-wide ServicePointManager settings take effect when the class
        /// is first used.
        /// </summary>
        private static readonly HttpClient _http = CreateHttpClient();

        private TorbetixService() { }

        public static TorbetixService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TorbetixService();
                }
                return instance;
            }
        }

        /// <summary>
        /// Calls ServisAyar.Adres on every access instead of caching, so each request gets the
        /// value for the "STOCKAPI" key as it is at that moment.
        /// </summary>
        private static string url => Utilities.ServisAyar.Adres("STOCKAPI", "https://stockapi.pharmacy.example");
        
        public async Task<Response<TorbetixVersionDto>> GetTorbetixVersion()
        {
            try
            {
                // EczaneIlKodu is nullable; a missing value is sent as 0.
                int ilKodu = Torbetix.Data.Konfigurasyon.GetInstance().TorbetixAyar.EczaneIlKodu ?? 0;
                TorbetixAyar torbetixAyar = Konfigurasyon.GetInstance().TorbetixAyar;
                var versiyonNo = Assembly.GetEntryAssembly().GetName().Version.ToString();
                if(versiyonNo== "1.0.0.0")
                {
                    var baseFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    var torbetixFile = Path.Combine(baseFolder, "Torbetix.exe");
                    if (File.Exists(torbetixFile))
                    {
                        versiyonNo = FileVersionInfo.GetVersionInfo(torbetixFile).FileVersion;
                    }
                }

                var req = new TorbetixVersionReqDto
                {
                    GlnNo = torbetixAyar.EczaneGln,
                    VersionNo = versiyonNo,
                    BilgisayarAdi = Environment.MachineName,
                    IlKodu = ilKodu
                };
                // A new client per call, disposed when the call ends; the relative endpoint path
                // is resolved against BaseAddress.
                using (var http = new HttpClient())
                {
                    http.BaseAddress = new Uri(url);
                    var json = JsonConvert.SerializeObject(req);
                    using (var c = new StringContent(json, System.Text.Encoding.UTF8, "application/json"))
                    {
                        var r = await http.PostAsync("/api/Torbetix/TorbetixVersion/", c);
                        var resContent = await r.Content.ReadAsStringAsync();
                        // Success depends on the envelope's status field, not the HTTP status
                        // code. A body that deserializes to null causes a NullReferenceException
                        // here, which the catch returns as Fail.
                        var apiResponse = JsonConvert.DeserializeObject<ApiResponse<TorbetixVersionDto>>(resContent);
                        if (apiResponse.status != 200)
                            return Response<TorbetixVersionDto>.Fail(apiResponse.aciklama);
                        return Response<TorbetixVersionDto>.Success(apiResponse.data);
                    }
                }
            }
            catch (Exception ex)
            {
                return Response<TorbetixVersionDto>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Sets fileChk on the caller's own DTOs and returns the same list. Every entry first needs
        /// its file fn under the assembly folder. Then ft 1 compares sizes, ft 10 or more compares
        /// versions, and any other ft checks existence only.
        /// </summary>
        public Response<List<TorbetixFileDto>> ChkTorbetixFiles(List<TorbetixFileDto> torbetixFiles)
        {
            try
            {
                var baseFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                foreach (var torbetixFile in torbetixFiles)
                {
                    var torbetixFilePath = Path.Combine(baseFolder, torbetixFile.fn);
                    if (!File.Exists(torbetixFilePath))
                    {
                        torbetixFile.fileChk = false; continue;
                    }
                    if (torbetixFile.ft == 1)
                    {
                        long fileLength = new FileInfo(torbetixFilePath).Length;
                        // An fs of 0 or less turns the size check off. For example, fs 2048
                        // against a 2050-byte file fails, while fs 0 passes any size.
                        if (torbetixFile.fs > 0 && torbetixFile.fs != fileLength)
                        {
                            torbetixFile.fileChk = false; continue;
                        }
                    }
                    else if (torbetixFile.ft >= 10)
                    {
                        // A null or malformed fv, or a file with no FileVersion, throws. The whole
                        // call then returns Fail, and any entries already marked keep their new
                        // fileChk values.
                        Version torbetixFileVersion = new Version(torbetixFile.fv);

                        var fileVersionInfo = FileVersionInfo.GetVersionInfo(torbetixFilePath).FileVersion;
                        Version fileVersion = new Version(fileVersionInfo);
                        if (torbetixFileVersion > fileVersion)
                        {
                            torbetixFile.fileChk = false; continue;
                        }
                    }
                    torbetixFile.fileChk = true;
                }
                return Response<List<TorbetixFileDto>>.Success(torbetixFiles);
            }
            catch (Exception ex)
            {
                return Response<List<TorbetixFileDto>>.Fail(ex.Message);
            }
        }

        private static HttpClient CreateHttpClient()
        {
            // These are process-wide: they limit the protocol to TLS 1.2 and stop the Expect:
            // 100-continue header for every request the process makes afterwards.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.Expect100Continue = false;
            // Uses the system proxy and sends the current Windows credentials to it.
            var handler = new HttpClientHandler
            {
                UseProxy = true,
                Proxy = WebRequest.DefaultWebProxy,
                UseDefaultCredentials = true
            };
            var client = new HttpClient(handler)
            {
                Timeout = TimeSpan.FromMinutes(5)
            };
            return client;
        }

        public async Task<Response<string>> DownloadZipFile(string zipUrl)
        {
            try
            {
                // The local file takes the last path segment of the URL as its name; File.Create
                // below overwrites an existing file of that name.
                string fileName = Path.GetFileName(zipUrl);
                // Downloads go under LocalApplicationData\Torbetix\temp. This is not the temp
                // folder that UnZipDownloadedFile extracts into.
                string appRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Torbetix");
                string tempDir = Path.Combine(appRoot, "temp");
                Directory.CreateDirectory(tempDir);

                var fullPath = Path.Combine(tempDir, fileName);

                // ResponseHeadersRead returns once the headers arrive, so the body streams
                // straight to disk instead of being buffered in memory first.
                using (var response = await _http.GetAsync(zipUrl, HttpCompletionOption.ResponseHeadersRead))
                {
                    response.EnsureSuccessStatusCode();

                    using (var stream = await response.Content.ReadAsStreamAsync())
                    using (var fs = File.Create(fullPath))
                    {
                        await stream.CopyToAsync(fs);
                    }
                }

                return Response<string>.Success(fullPath);
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this Fail carries the full exception text, stack trace
                // included, behind a fixed prefix.
                return Response<string>.Fail("DownloadNewVersion: " + ex.ToString());
            }
        }

        /// <summary>
        /// Returns the extraction folder, not a list of the files extracted. zipfile can be the
        /// path returned by DownloadZipFile.
        /// </summary>
        public Response<string> UnZipDownloadedFile(string zipfile)
        {
            try
            {
                var baseFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                var fromZipPath = Path.Combine(baseFolder, "temp");
                if (!Directory.Exists(fromZipPath))
                    Directory.CreateDirectory(fromZipPath);
                string rootFull = Path.GetFullPath(fromZipPath);
                // The trailing separator stops a sibling folder from passing the prefix check.
                // With root "C:\app\temp\", an entry "..\x.dll" resolves to "C:\app\x.dll" and is
                // rejected. Without the separator, a path such as "C:\app\tempx\a" would still
                // match "C:\app\temp".
                if (!rootFull.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                    rootFull += Path.DirectorySeparatorChar;

                using (ZipStorer zip = ZipStorer.Open(zipfile, FileAccess.Read))
                {
                    List<ZipStorer.ZipFileEntry> dir = zip.ReadCentralDir();
                    foreach (ZipStorer.ZipFileEntry entry in dir)
                    {
                        string filepath = Path.GetFullPath(Path.Combine(fromZipPath, entry.FilenameInZip));
                        // One bad entry throws and ends the loop, so entries already extracted
                        // stay on disk and the method returns Fail.
                        if (!filepath.StartsWith(rootFull, StringComparison.OrdinalIgnoreCase))
                            throw new InvalidDataException("Archive entry is outside the extraction folder: " + entry.FilenameInZip);
                        string dstdir = Path.GetDirectoryName(filepath);
                        // Nested entries need their subfolders created before extraction.
                        if (!Directory.Exists(dstdir))
                            Directory.CreateDirectory(dstdir);
                        zip.ExtractFile(entry, filepath);
                    }
                }
                return Response<string>.Success(fromZipPath);
            }
            catch (Exception ex)
            {
                return Response<string>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Reports an error against this install's GLN. Success needs both status 200 and non-null
        /// data; the data is only null-checked, never read.
        /// </summary>
        public async Task<Response<NoResponse>> AddTorbetixError(string errorLocation, string errorContent)
        {
            try
            {
                using (var http = new HttpClient())
                {
                    http.BaseAddress = new Uri(url);
                    var req = new TorbetixErrorDto
                    {
                        GlnNo = Torbetix.Data.Konfigurasyon.GetInstance().TorbetixAyar.EczaneGln,
                        ErrorLocation = errorLocation,
                        ErrorDescription = errorContent,
                    };
                    var json = JsonConvert.SerializeObject(req);
                    using (var c = new StringContent(json, System.Text.Encoding.UTF8, "application/json"))
                    {
                        var r = await http.PostAsync("/api/Torbetix/AddTorbetixError", c);
                        var resContent = await r.Content.ReadAsStringAsync();
                        var apiResponse = JsonConvert.DeserializeObject<ApiResponse<TorbetixVersionDto>>(resContent);
                        if (apiResponse.status != 200)
                            return Response<NoResponse>.Fail(apiResponse.aciklama);
                        if (apiResponse.data == null)
                            return Response<NoResponse>.Fail(apiResponse.aciklama);
                        return Response<NoResponse>.Success();
                    }
                }
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// The token is optional; null means no cancellation. Only PostAsync observes it, and a
        /// cancelled request throws OperationCanceledException, which comes back as Fail with that
        /// message.
        /// </summary>
        public async Task<Response<UrunDto>> ByBarkodUrunGetir(string barkod, CancellationToken? cancellationToken)
        {
            try
            {
                using (var http = new HttpClient())
                {
                    http.BaseAddress = new Uri(url);
                    // The barcode is sent as an anonymous object, so the JSON property name is
                    // exactly "Barkod".
                    var json = JsonConvert.SerializeObject(new { Barkod = barkod });
                    using (var c = new StringContent(json, System.Text.Encoding.UTF8, "application/json"))
                    {
                        var r = await http.PostAsync("/api/Torbetix/ByBarkodUrunGetir", c, cancellationToken ?? CancellationToken.None);
                        var resContent = await r.Content.ReadAsStringAsync();
                        var apiResponse = JsonConvert.DeserializeObject<ApiResponse<UrunDto>>(resContent);
                        if (apiResponse.status != 200)
                            return Response<UrunDto>.Fail(apiResponse.aciklama);
                        return Response<UrunDto>.Success(apiResponse.data);
                    }
                }
            }
            catch (Exception ex)
            {
                return Response<UrunDto>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Posts the DTO exactly as the caller built it. Any data in the reply is ignored, and only
        /// status 200 counts as success.
        /// </summary>
        public async Task<Response<NoResponse>> AddTorbetixEczane(TorbetixEczaneDto torbetixEczane)
        {
            try
            {
                using (var http = new HttpClient())
                {
                    http.BaseAddress = new Uri(url);
                    var json = JsonConvert.SerializeObject(torbetixEczane);
                    using (var c = new StringContent(json, System.Text.Encoding.UTF8, "application/json"))
                    {
                        var r = await http.PostAsync("/api/Torbetix/AddTorbetixEczane", c);
                        var resContent = await r.Content.ReadAsStringAsync();
                        var apiResponse = JsonConvert.DeserializeObject<ApiResponse<TorbetixVersionDto>>(resContent);
                        if (apiResponse.status != 200)
                            return Response<NoResponse>.Fail(apiResponse.aciklama);
                        return Response<NoResponse>.Success();
                    }
                }
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }
    }
}
