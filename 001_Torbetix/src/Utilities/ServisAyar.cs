namespace Torbetix.Utilities
{
    /// <summary>
    /// Base addresses of the web services, from Ayarlar.ini section [SERVIS] beside the exe; an empty
    /// key keeps the address written in the code.
    /// </summary>
    public static class ServisAyar
    {
        public static string Adres(string anahtar, string adres)
        {
            IniFile INI = new IniFile(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Ayarlar.ini"));
            string ayar = INI.IniReadValue("SERVIS", anahtar);
            return ayar != "" ? ayar : adres;
        }
    }
}
