/*
 * Chooses the IDataProvider implementation from a configuration flag that is read on each access
 * of Current.
 */
namespace Torbetix.Data
{
    public static class DataProviderFactory
    {
        public static IDataProvider Current
        {
            get
            {
                var configuration = Konfigurasyon.GetInstance();

                // Only the value 1 selects Welvotro; any other value, such as 0, gives a new
                // TebRpDataProvider on every call.
                if (configuration.TorbetixAyar.WelvotroKullanim == 1)
                {
                    return Data.Welvotro.WelvotroDataProvider.Instance;
                }
                else
                {
                    return new Data.TebRp.TebRpDataProvider();
                }
            }
        }
    }
}
