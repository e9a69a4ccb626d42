/*
 * Builds file paths for label templates in an EtiketSablon folder beside the application's base
 * directory, and creates that folder when it is missing. The .repx and .json paths share the base
 * name returned by ToCode.
 */
using System;
using System.IO;
using Torbetix.Model.Enum;

namespace Torbetix.Data.Extension
{
    public static class FileExtension
    {
        public static string GetReportPath(this EtiketTipi etiketTipi)
        {
            string reportName = etiketTipi.ToCode();
            string binPath = AppDomain.CurrentDomain.BaseDirectory;
            string folderPath = Path.Combine(binPath, "EtiketSablon");
            // Creating the folder here means a later write to the returned path finds its
            // directory.
            if (!Directory.Exists(folderPath))
                Directory.CreateDirectory(folderPath);
            return Path.Combine(folderPath, reportName + ".repx");
        }
        public static string GetRowSettingPath(this EtiketTipi etiketTipi)
        {
            string reportName = etiketTipi.ToCode();
            string binPath = AppDomain.CurrentDomain.BaseDirectory;
            string folderPath = Path.Combine(binPath, "EtiketSablon");
            if (!Directory.Exists(folderPath))
                Directory.CreateDirectory(folderPath);
            return Path.Combine(folderPath, reportName + ".json");
        }
    }
}
