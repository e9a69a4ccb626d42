/*
 * Holds the text rows for one label print job: two lists of strings for the opening rows, two
 * single strings for the rows after them, a modul string and the number of copies to print.
 */
using System.Collections.Generic;
using Torbetix.Model.Enum;

namespace Torbetix.Model
{
    public class Kar0ms
    {
        /// <summary>
        /// İlk Üç Satır Etiket İçindeki Başlık
        /// </summary>
        public List<string> _Satir1 = new List<string>();
        public List<string> Satir1
        {
            get { return _Satir1; }
            set { _Satir1 = value; }
        }

        /// <summary>
        /// Both the field and the property are public and point to the same list, so a change made
        /// through either one is seen through the other.
        /// </summary>
        public List<string> _Satir2 = new List<string>();
        public List<string> Satir2
        {
            get { return _Satir2; }
            set { _Satir2 = value; }
        }

        /// <summary>
        /// Başlık İçindeki Dördüncü Satır
        /// </summary>
        private string _Satir3;
        public string Satir3
        {
            get { return _Satir3; }
            set { _Satir3 = value; }
        }

        /// <summary>
        /// Hasta Uyarı
        /// </summary>
        private string _Satir4;
        public string Satir4
        {
            get { return _Satir4; }
            set { _Satir4 = value; }
        }

        /// <summary>
        /// ETİKET, EMANET
        /// </summary>
        private string _modul;
        /// <summary>
        /// Free text: the values named in its comment are not enforced, so any string, including a
        /// misspelling or null, is accepted.
        /// </summary>
        public string modul
        {
            get { return _modul; }
            set { _modul = value; }
        }

        /// <summary>
        /// Basılacak Etiket Adeti
        /// </summary>
        private int _Adet;
        /// <summary>
        /// Defaults to 0, and nothing here rejects zero or negative counts.
        /// </summary>
        public int Adet
        {
            get { return _Adet; }
            set { _Adet = value; }
        }
        
    }
}
