using System.Collections.Generic;
using Torbetix.Model.Enum;

namespace Torbetix.Model
{
    /// <summary>
    /// One label to design or print: its type, its rows and the number of copies. Sent as JSON to
    /// the printer PC, where ZalleTra knows it by the name Satirlar.
    /// </summary>
    public class EtiketBilgisi
    {
        public EtiketBilgisi(EtiketTipi etiketTipi)
        {
            EtiketTipi = etiketTipi;
        }

        public EtiketTipi EtiketTipi { get; set; }
        public List<EtiketAyarSatir> Satirlar { get; set; } = new List<EtiketAyarSatir>();
        public int Adet { get; set; }
    }
}
