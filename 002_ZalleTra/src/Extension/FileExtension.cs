/*
 * Builds the file paths for a label type's design file (.repx) and its row-settings file (.json).
 * Both file names come from Dto.Enum.ToCode of the type. On one machine name, the path points into
 * a fixed absolute folder, and that folder is not created. On any other machine, the path points
 * into an EtiketSablon folder under the application base directory, which is created if missing.
 * The two methods differ only in the extension they append.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZalleTra.Dto;

namespace ZalleTra.Extension
{
    public static class FileExtension
    {
        /// <summary>
        /// The folder name is shared by both branches and both methods, so both file kinds always
        /// sit side by side.
        /// </summary>
        private const string ETIKET_FOLDER = "EtiketSablon";
        private const string xmlFile = ".repx";
        private const string jsonFile = ".json";

        public static string GetReportPath(EtiketTipi etiketTipi)
        {
            string fileName = Dto.Enum.ToCode(etiketTipi);

            string pcAdi = SystemInformation.ComputerName;
            // The machine name is compared with == (ordinal and case-sensitive), so a different
            // casing takes the other branch.
            bool isKayaPc = pcAdi == "DEVPC01"; 
                                                  
            if (isKayaPc)
            {
                // This branch neither creates the folder nor checks that the file exists.
                string devPath = @"C:\Source\torbetix2025\WelvotroEtiketForm\WelvotroEtiketForm\bin\Debug\"+ ETIKET_FOLDER;
              
                return Path.Combine(devPath, fileName + xmlFile);
            }
            else
            {
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                string fullFolderPath = Path.Combine(basePath,  ETIKET_FOLDER);

                // CreateDirectory also creates any missing parent folders. Only the folder is
                // ensured here, never the file itself.
                if (!Directory.Exists(fullFolderPath))
                    Directory.CreateDirectory(fullFolderPath);
                return Path.Combine(fullFolderPath,  fileName + xmlFile);

            }
        }
        /// <summary>
        /// Follows the same steps as GetReportPath, so a change to one branch must be repeated
        /// here.
        /// </summary>
        public static string GetRowSettingPath(EtiketTipi etiketTipi)
        {
            string fileName = Dto.Enum.ToCode(etiketTipi);

            string pcAdi = SystemInformation.ComputerName;
            bool isKayaPc = pcAdi == "DEVPC01";

            if (isKayaPc)
            {
                string devPath = @"C:\Source\torbetix2025\WelvotroEtiketForm\WelvotroEtiketForm\bin\Debug\" + ETIKET_FOLDER;

                return Path.Combine(devPath, fileName + jsonFile);
            }
            else
            {
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                string fullFolderPath = Path.Combine(basePath, ETIKET_FOLDER);

                if (!Directory.Exists(fullFolderPath))
                    Directory.CreateDirectory(fullFolderPath);
                return Path.Combine(fullFolderPath, fileName + jsonFile);

            }
        }

    }
}
