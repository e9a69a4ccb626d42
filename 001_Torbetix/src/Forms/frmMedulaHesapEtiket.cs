using Torbetix.Model;

namespace Torbetix.Forms
{
    /// <summary>
    /// Medula cost label design dialog: the hand-out label's design dialog under its own title.
    /// </summary>
    public class frmMedulaHesapEtiket : frmEldenEtiket
    {
        public frmMedulaHesapEtiket(EtiketBilgisi etiketBilgisi) : base(etiketBilgisi)
        {
            Name = "frmMedulaHesapEtiket";
            Text = "Medula Hesap Etiketi Tasarımı";
        }
    }
}
