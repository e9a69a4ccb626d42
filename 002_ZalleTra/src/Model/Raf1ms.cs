/*
 * Holds label text for one layout: Satir1 and Satir3 as strings, Satir2 as a list of strings, and
 * the fourth line split into left and right halves, plus modul and Adet.
 */
using System.Collections.Generic;

namespace ZalleTra.Model
{
    public class Raf1ms
    {
        private string _Satir1;
        private List<string> _Satir2;
        private string _Satir4_Sol;
        private string _Satir4_Sag;
        private string _Satir3;
        private string _modul;
        private int _Adet;

        public string Satir1 { get => _Satir1; set => _Satir1 = value; }
        public List<string> Satir2 { get => _Satir2; set => _Satir2 = value; }
        /// <summary>
        /// The fourth line is kept as two separate strings, Sol and Sag, so each half can be filled
        /// on its own.
        /// </summary>
        public string Satir4_Sol { get => _Satir4_Sol; set => _Satir4_Sol = value; }
        public string Satir4_Sag { get => _Satir4_Sag; set => _Satir4_Sag = value; }
        public string Satir3 { get => _Satir3; set => _Satir3 = value; }
        public string modul { get => _modul; set => _modul = value; }
        public int Adet { get => _Adet; set => _Adet = value; }
    }
}
