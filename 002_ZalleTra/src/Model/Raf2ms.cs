/*
 * Holds one list of strings in Satir1 plus modul and Adet; the list starts null until assigned.
 */
using System.Collections.Generic;

namespace ZalleTra.Model
{
    public class Raf2ms
    {
        private List<string> _Satir1;
        private string _modul;
        private int _Adet;

        public List<string> Satir1 { get => _Satir1; set => _Satir1 = value; }
        public string modul { get => _modul; set => _modul = value; }
        public int Adet { get => _Adet; set => _Adet = value; }
    }
}
