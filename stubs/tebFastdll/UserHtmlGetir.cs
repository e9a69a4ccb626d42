// Stand-in for the vendor tebFastdll (UserHtmlGetir), which returns the HTML of the open Medula
// browser windows. Here each open window is a *.html file in the folder named by the setting
// MEDULA_HTML_DIR (default: "Medula" beside the exe), oldest first; no folder or no file means
// no window is open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace tebFastdll
{
    public static class UserHtmlGetir
    {
        public static List<string> FindHtmlOpenWindows(string pencereAdi)
        {
            string klasor = Environment.GetEnvironmentVariable("MEDULA_HTML_DIR");
            if (string.IsNullOrEmpty(klasor))
                klasor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Medula");
            if (!Directory.Exists(klasor))
                return new List<string>();
            return new DirectoryInfo(klasor).GetFiles("*.html")
                .Where(f => f.Name.IndexOf(pencereAdi ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(f => f.LastWriteTimeUtc)
                .Select(f => File.ReadAllText(f.FullName))
                .ToList();
        }
    }
}
