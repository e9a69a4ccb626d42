/*
 * Calls the label web API through RestSharp. GetTokenGenerate builds an HMAC-SHA256 signed JWT and
 * stores it in a shared static field, and each of the four request methods posts a JSON body with
 * that token in the Authorization header. Two methods return the raw response body as a string for
 * version lookups; the other two post a gln, version and mac record and ignore the reply.
 * GetTokenGenerate must run first, or the requests send an empty Authorization value, and it must
 * run again once the five-minute lifetime has passed.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Threading.Tasks;
using Torbetix.Connection;
using Torbetix.Model;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.IdentityModel.Tokens;
using System.Text;
using Microsoft.Win32;
using System.Reflection;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Http;
using Serilog;
using RestSharp;

namespace Torbetix
{
    public static class dalPlusWeb
    {
        /// <summary>
        /// Shared by every request method; it is empty until GetTokenGenerate runs and is replaced
        /// on each call.
        /// </summary>
        private static string _token = "";
        public static void GetTokenGenerate()
        {
            var securityKey = new SymmetricSecurityKey(System.Text.Encoding.UTF8.GetBytes("YOUR_JWT_SIGNING_KEY_PLACEHOLDER_VALUE"));

            // The token has no claims and is valid from the moment it is made until five minutes
            // later: made at minute 0, it expires at minute 5.
            var token = new JwtSecurityToken(
                    issuer: "WelvotroPlus",
                    audience: "Everyone",
                    claims: null,
                    notBefore: DateTime.UtcNow,
                    expires: DateTime.UtcNow.AddMinutes(5),
                    signingCredentials: new SigningCredentials(securityKey, SecurityAlgorithms.HmacSha256)
                );
            var tokenHandler = new JwtSecurityTokenHandler();
            var tokenString = tokenHandler.WriteToken(token);
            _token = tokenString;
        }



        public static async Task<string> GuncellemeLinkGetir(string VersionExe)
        {
            string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string weblink = System.IO.Path.GetFullPath(System.IO.Path.Combine(path, @".."));


            var client = new RestClient(Utilities.ServisAyar.Adres("ETIKETAPI", "https://labelapi.example//"));
            var request = new RestRequest("api/EtiketVersion/GetEtiketVersionController", Method.POST);
            request.AddHeader("Content-type", "application/json; charset=utf-8");
            // The token is sent bare, without the "Bearer " prefix that EtiketConnection adds.
            request.AddHeader("Authorization", _token);

            request.AddJsonBody(new { VersionExe = VersionExe });


            IRestResponse response = await client.ExecuteAsync(request);
            // The HTTP status is not checked, so whatever body the server sent, an error body
            // included, goes back to the caller unchanged.
            var content = response.Content.ToString();
            return (content);
        }

        /// <summary>
        /// Has the same request shape as GuncellemeLinkGetir but posts to the EtiketGuncellemeExe
        /// route.
        /// </summary>
        public static async Task<string> EtiketDownloadLinkGetir(string VersionExe)
        {
            string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string weblink = System.IO.Path.GetFullPath(System.IO.Path.Combine(path, @".."));


            var client = new RestClient(Utilities.ServisAyar.Adres("ETIKETAPI", "https://labelapi.example//"));
            var request = new RestRequest("api/EtiketGuncellemeExe/GetEtiketVersionController", Method.POST);
            request.AddHeader("Content-type", "application/json; charset=utf-8");
            request.AddHeader("Authorization", _token);

            request.AddJsonBody(new { VersionExe = VersionExe });


            IRestResponse response = await client.ExecuteAsync(request);
            var content = response.Content.ToString();
            return (content);
        }
        /// <summary>
        /// Being async void, callers cannot await it or observe its completion, and the response is
        /// never read.
        /// </summary>
        public static async void OnlineEtiket(pEtiketonline log)
        {
            var client = new RestClient(Utilities.ServisAyar.Adres("ETIKETAPI", "https://labelapi.example//"));
            var request = new RestRequest("api/EtiketOnline/OnlineEtiketEkle", Method.POST);
            request.AddHeader("Content-type", "application/json; charset=utf-8");
            request.AddHeader("Authorization", _token);

            // Only gln, version and mac from the record are sent, under those same JSON names.
            request.AddJsonBody(new { gln = log.gln, version = log.version, mac = log.mac });


            IRestResponse response = await client.ExecuteAsync(request);
        }
        /// <summary>
        /// Posts the same three fields as OnlineEtiket to the downloader-update route, again
        /// without reading the response.
        /// </summary>
        public static async void DownloaderEtiket(pEtiketonline log)
        {
            var client = new RestClient(Utilities.ServisAyar.Adres("ETIKETAPI", "https://labelapi.example//"));
            var request = new RestRequest("api/EtiketDownloaderUpdate/OnlineEtiketDownloaderUpdate", Method.POST);
            request.AddHeader("Content-type", "application/json; charset=utf-8");
            request.AddHeader("Authorization", _token);

            request.AddJsonBody(new { gln = log.gln, version = log.version, mac = log.mac });


            IRestResponse response = await client.ExecuteAsync(request);
        }
    }
}
