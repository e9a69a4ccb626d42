/*
 * Holds four single-string lines, with the third split into left and right halves, plus modul and
 * Adet. Unlike Raf1ms, every text line here is a plain string and no lists are used.
 */
namespace ZalleTra.Tasarimlar
{
    public class Raf0ms
    {
        private string _Satir1;
        private string _Satir2;
        private string _Satir3_Sol;
        private string _Satir3_Sag;
        private string _Satir4;
        private string _modul;
        private int _Adet;

        public string Satir1 { get => _Satir1; set => _Satir1 = value; }
        public string Satir2 { get => _Satir2; set => _Satir2 = value; }
        public string Satir3_Sol { get => _Satir3_Sol; set => _Satir3_Sol = value; }
        public string Satir3_Sag { get => _Satir3_Sag; set => _Satir3_Sag = value; }
        public string Satir4 { get => _Satir4; set => _Satir4 = value; }
        public string modul { get => _modul; set => _modul = value; }
        public int Adet { get => _Adet; set => _Adet = value; }
    }
}
