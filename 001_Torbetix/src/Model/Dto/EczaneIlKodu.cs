namespace Torbetix.Model.Dto
{
    /// <summary>
    /// Province code of the pharmacy.
    /// </summary>
    public class EczaneIlKodu
    {
        public EczaneIlKodu(int ilKodu)
        {
            IlKodu = ilKodu;
        }

        public int IlKodu { get; set; }
    }
}
