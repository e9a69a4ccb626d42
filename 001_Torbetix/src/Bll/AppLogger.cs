using System;
using System.IO;
using Serilog;
using Torbetix.Data;

namespace Torbetix.Bll
{
    /// <summary>
    /// Event log of the prepared-label prints, in the Log\ folder beside the exe; the debug
    /// lines are written while the LOGMODE setting is OPEN.
    /// </summary>
    public static class AppLogger
    {
        private static ILogger _logger;

        private static ILogger Logger
        {
            get
            {
                if (_logger == null)
                {
                    string dosya = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "Olay-.log");
                    _logger = new LoggerConfiguration().WriteTo.File(dosya, rollingInterval: RollingInterval.Day, shared: true).CreateLogger();
                }
                return _logger;
            }
        }

        public static bool IsDebugEnabled => Konfigurasyon.GetInstance().TorbetixAyar.LogMode == "OPEN";

        public static void EventInfo(string message)
        {
            Logger.Information("{Mesaj:l}", message);
        }

        public static void Error(Exception ex, string message)
        {
            Logger.Error(ex, "{Mesaj:l}", message);
        }
    }
}
