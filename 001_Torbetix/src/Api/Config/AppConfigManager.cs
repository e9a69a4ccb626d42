using Torbetix.Data;

namespace Torbetix.Api.Config
{
    /// <summary>
    /// The settings the backend calls use, taken from the saved TorbetixAyar each time they are
    /// read, so a change saved on the settings tab counts at once.
    /// </summary>
    public sealed class AppConfigManager
    {
        public static AppConfigManager Instance { get; } = new AppConfigManager();

        public AppConfig Current => new AppConfig
        {
            General = new GeneralConfig { EczaneGLN = Konfigurasyon.GetInstance().TorbetixAyar.EczaneGln }
        };
    }

    public class AppConfig
    {
        public GeneralConfig General { get; set; }
    }

    public class GeneralConfig
    {
        public string EczaneGLN { get; set; }
    }
}
