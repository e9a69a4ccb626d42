using System.Collections.Generic;
using Torbetix.Model;

namespace Torbetix.EtiketSablon
{
    /// <summary>
    /// Domestic price label: the four rows (name, price, tax note, date) of the general layout.
    /// </summary>
    public class repEtiketFiyatYerli : repEtiketGenel
    {
        public repEtiketFiyatYerli(List<EtiketAyarSatir> _etiket, string reportPath) : base(_etiket, reportPath)
        {
        }
    }
}
