/*
 * Stores three plain get/set strings, tanim, tur and deger, with no validation or defaults beyond
 * null.
 */
namespace Torbetix.Data.Model
{
    public class IsletmeTanim
    {
        private string _tanim;
        private string _tur;
        private string _deger;

        public string tanim { get => _tanim; set => _tanim = value; }
        public string tur { get => _tur; set => _tur = value; }
        public string deger { get => _deger; set => _deger = value; }
    }
}
