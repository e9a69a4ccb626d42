using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Torbetix.Data;
using Xunit;

namespace Torbetix.Tests
{
    // The patient info slip ("Hasta Bilgi Fişi") of the Welvotro stand-in's prescription, with the label
    // texts of the Servis stand-in (both started by scripts/test.sh).
    public class BilgiFisiTests : IDisposable
    {
        private readonly string _ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TorbetixAyar.ini");
        private readonly string _yazilan = Path.Combine(Path.GetTempPath(), "bilgifisi-" + Guid.NewGuid().ToString("N"));

        public BilgiFisiTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            File.WriteAllText(_ini, "[BAGLANTI]\r\nWELVOTRO=1\r\n[PRINTER]\r\nFISYAZICI=FisYazici\r\n");
            YeniAyar();
            Environment.SetEnvironmentVariable("DX_PRINT_DIR", _yazilan);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DX_PRINT_DIR", null);
            if (Directory.Exists(_yazilan)) Directory.Delete(_yazilan, true);
            File.Delete(_ini);
            YeniAyar();
        }

        // the settings are loaded once per process
        private static void YeniAyar() =>
            typeof(Konfigurasyon).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

        [Fact]
        public async Task SlipOfThePrescriptionAndOfASaleWithoutMedicines()
        {
            var recete = await DataProviderFactory.Current.getMedulaRecete("3K7M2PQ");
            var sonuc = await PrintOperation.PrintBilgiFisi(recete.Data.satis_id);
            Assert.True(sonuc.Status, sonuc.Aciklama);

            // one A4 page on the slip printer; the first medicine row's label text (under the
            // header band, left half) is printed
            using (var sayfa = new Bitmap(Assert.Single(Directory.GetFiles(_yazilan, "FisYazici_*.png"))))
            {
                Assert.Equal(new Size(2100, 2970), sayfa.Size);
                bool yazi = false;
                for (int x = 100; x < 1000 && !yazi; x++)
                    for (int y = 840; y < 880 && !yazi; y++)
                        yazi = sayfa.GetPixel(x, y).R < 128;
                Assert.True(yazi);
            }

            var bos = await PrintOperation.PrintBilgiFisi((await DataProviderFactory.Current.getMedulaRecete("3K7M2PR")).Data.satis_id);
            Assert.False(bos.Status);
            Assert.Equal("Satış kalemleri Bulunamadı", bos.Aciklama);
        }
    }
}
