/*
 * Holds four text lines plus modul and Adet. Here Satir1 is a single string and only Satir2 is a
 * list of strings.
 */
using System.Collections.Generic;

namespace ZalleTra.Model
{
    public class Maj0ms
    {
        private string _Satir1;
        private List<string> _Satir2;
        private string _Satir3;
        private string _Satir4;
        private string _modul;
        private int _Adet;

        public string Satir1 { get => _Satir1; set => _Satir1 = value; }
        /// <summary>
        /// Satir2 starts as null and needs a list assigned before items can be added.
        /// </summary>
        public List<string> Satir2 { get => _Satir2; set => _Satir2 = value; }
        public string Satir3 { get => _Satir3; set => _Satir3 = value; }
        public string Satir4 { get => _Satir4; set => _Satir4 = value; }
        public string modul { get => _modul; set => _modul = value; }
        public int Adet { get => _Adet; set => _Adet = value; }
    }
}
