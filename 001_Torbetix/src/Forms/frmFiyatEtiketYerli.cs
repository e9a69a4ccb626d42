using Torbetix.Model;

namespace Torbetix.Forms
{
    /// <summary>
    /// Domestic price label design dialog: the imported price label's design dialog under its own title.
    /// </summary>
    public class frmFiyatEtiketYerli : frmFiyatEtiketIthal
    {
        public frmFiyatEtiketYerli(EtiketBilgisi etiketBilgisi) : base(etiketBilgisi)
        {
            Name = "frmFiyatEtiketYerli";
            Text = "Yerli Fiyat Etiketi Tasarımı";
        }
    }
}
