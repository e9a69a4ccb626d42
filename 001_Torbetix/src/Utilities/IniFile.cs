using System.Runtime.InteropServices;
using System.Text;

namespace Torbetix.Utilities
{
    /// <summary>
    /// <para>
    /// Windows.ini dosyalarını okumak ve yazmak için sınıfımız olmalı.
    /// 
    /// Bu sınıfı kullanmak için Windows System.Runtime.InteropServices isim alanını 
    /// kullanmalıyız ve metodları import etmemiz gerekiyor.
    /// </para>
    /// </summary>
    public class IniFile
    {

        /// <summary>
        /// Full path of the settings file, kept as given. Every read and write opens the file by
        /// this path, so it can be changed between calls.
        /// </summary>
        public string path;  // Ini dosyamızın tam yolu. (path + name)

        #region importing methods

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
            string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
                 string key, string def, StringBuilder retVal,
            int size, string filePath);
        #endregion


        /// <summary>
        /// Nothing is opened or checked here; a path that does not exist only shows up on the first
        /// read or write.
        /// </summary>
        public IniFile(string INIPath)
        {
            path = INIPath;
        }


        /// <summary>
        /// Yazma
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }


        /// <summary>
        /// Okuma
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            // Values longer than 254 characters come back cut short, because one of the 255 places
            // holds the closing null. A missing section or key gives back the empty default.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp,
                                            255, this.path);
            return temp.ToString();

        }

    }
}
