using System;
using System.IO;
using Serilog;

namespace Torbetix.Data
{
    public static partial class Extensions
    {
        private static ILogger _logger;

        /// <summary>
        /// Appends the message and where it came from to the program's daily log file beside the exe
        /// (Torbetix-yyyyMMdd.log), while the LOGMODE setting is OPEN.
        /// </summary>
        public static void WriteLog(this string message, string yer = null)
        {
            if (Konfigurasyon.GetInstance().TorbetixAyar.LogMode != "OPEN")
                return;
            if (_logger == null)
            {
                string dosya = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName) + "-.log");
                _logger = new LoggerConfiguration().WriteTo.File(dosya, rollingInterval: RollingInterval.Day, shared: true).CreateLogger();
            }
            _logger.Information("{Yer} {Mesaj}", yer ?? "", message);
        }
    }
}
