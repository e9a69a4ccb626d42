using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Torbetix.Forms;
using Torbetix.Data.Dto;

namespace Torbetix.Data.Extension
{
    public static class NetworkExtension
    {
        /// <summary>
        /// Girilen pcname veya ip bilgisine göre yazıcı ip algılar. ip ise parse eder. host ise DNS’den çözer.
        /// </summary>
        /// <param name="hostNameOrIp">Kullanıcının girdiği pc adı veya Ip adresi</param>
        /// <returns>Host ise DNS'den çözüldükten sonra bulunan IPv4 adreslerini, Ip ise parse edilen adresi dönder.</returns>
        public static List<IPAddress> GetIPv4Addresses(string hostNameOrIp)
        {
            // Null, empty or blank input gives an empty list, which callers treat as "not found".
            if (string.IsNullOrWhiteSpace(hostNameOrIp)) return new List<IPAddress>();

            // IP girildiyse direkt parse et
            IPAddress ip;
            // A literal address is returned only if it is IPv4; an IPv6 literal gives an empty
            // list and is never looked up in DNS.
            if (IPAddress.TryParse(hostNameOrIp.Trim(), out ip))
            {
                return ip.AddressFamily == AddressFamily.InterNetwork
                    ? new List<IPAddress> { ip } : new List<IPAddress>();
            }

            // Host adı ise DNS'den dene
            try
            {
                // Any DNS failure is swallowed and yields an empty list, so an unknown host and an
                // unreachable DNS server look the same to the caller.
                var all = Dns.GetHostAddresses(hostNameOrIp.Trim());
                return all
                    .Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                    .Distinct()
                    .ToList();
            }
            catch
            {
                return new List<IPAddress>();
            }
        }
        /// <summary>
        /// Yazıcı bulmak için kullanılır.
        /// Bulunan liste 0 ise ulaşılamadı hatası doner, 1 ise bulunan ip’yi doner.
        /// Birden fazla ise kullanıcı seçsin diye IP’leri içeren bir form gösterilir.
        /// </summary>
        public static Response<IPAddress> GetTargetIp(this IWin32Window owner, string bilgisayarAdi)
        {
            // Zero matches fail with a message naming the computer, one match is used directly,
            // and only several matches ask the user.
            var candidates = GetIPv4Addresses(bilgisayarAdi);

            if (candidates.Count == 0)
                return Response<IPAddress>.Fail(bilgisayarAdi + " adlı bilgisayarın IP adresi bulunamadı veya DNS çözümlenemedi." +
                Environment.NewLine + "Lütfen etiket yazıcısının bağlı olduğu bilgisayarın açık olduğundan ve adının "+ bilgisayarAdi + " olduğundan emin olunuz.");

            if (candidates.Count == 1)
                return Response<IPAddress>.Success(candidates[0]);

            // birden fazla -> seçim ekranı
            using (var f = new frmIpSelect(candidates))
            {
                // Cancelling the dialog or closing it without a selection both end in the failure
                // below.
                if (f.ShowDialog(owner) == DialogResult.OK && f.SelectedIp != null)
                {
                    return Response<IPAddress>.Success(f.SelectedIp);
                }
            }
            return Response<IPAddress>.Fail("Yazıcının bağlı bulunduğu makinanın IP’sini seçmediniz.");
        }
    }
}
