using System.Collections.Generic;
using Torbetix.Model;

namespace Torbetix.EtiketSablon
{
    /// <summary>
    /// Imported price label: the four rows (name, price, tax note, date and origin) of the general layout.
    /// </summary>
    public class repEtiketFiyatIthal : repEtiketGenel
    {
        public repEtiketFiyatIthal(List<EtiketAyarSatir> _etiket, string reportPath) : base(_etiket, reportPath)
        {
        }
    }
}
