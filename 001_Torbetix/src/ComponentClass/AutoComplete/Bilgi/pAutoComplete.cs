/*
 * Plain data holder with five read/write properties, each backed by a private field with no
 * validation. The two int properties start at 0 and the three string properties start at null
 * until they are assigned.
 */
using System;

namespace Torbetix.ComponentClass.AutoComplete.Bilgi
{
    public class pAutoComplete
    {

        string _gln;
        string _barkod;
        string _hastaAdi;
        int _stokMiktar;
        int _tipId;

        public String gln
        {
            get { return _gln; }
            set { _gln = value; }
        }

        public String Barkod
        {
            get { return _barkod; }
            set { _barkod = value; }
        }

        public String HastaAdi
        {
            get { return _hastaAdi; }
            set { _hastaAdi = value; }
        }

        public int StokMiktar
        {
            get { return _stokMiktar; }
            set { _stokMiktar = value; }
        }

        public int tipId
        {
            get { return _tipId; }
            set { _tipId = value; }
        }
    }
}
