using Torbetix.Model;

namespace Torbetix.Forms
{
    /// <summary>
    /// Medula drug label design dialog: the hand-out label's design dialog under its own title.
    /// </summary>
    public class frmMedulaIlacEtiket : frmEldenEtiket
    {
        public frmMedulaIlacEtiket(EtiketBilgisi etiketBilgisi) : base(etiketBilgisi)
        {
            Name = "frmMedulaIlacEtiket";
            Text = "Medula İlaç Etiketi Tasarımı";
        }
    }
}
