namespace Torbetix.Data
{
    public static partial class Extensions
    {
        /// <summary>
        /// ZalleTra's form of WriteLog: the form and method the message came from; an error is
        /// told by the message itself ("Hata - ...").
        /// </summary>
        public static void WriteLog(this string message, string form, string method, bool isError)
        {
            WriteLog(message, form + "." + method);
        }
    }
}
