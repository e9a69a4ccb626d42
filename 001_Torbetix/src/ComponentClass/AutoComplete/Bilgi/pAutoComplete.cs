using System;

namespace Torbetix.ComponentClass.AutoComplete.Bilgi
{
    /// <summary>
    /// Plain data holder for one autocomplete row.
    /// </summary>
    public class pAutoComplete
    {

        string Dx;
        string Dy;
        string Dz;
        int Ea;
        int Eb;

        /// <summary>
        /// Each property only stores and returns its backing field, with no validation.
        /// </summary>
        public String gln
        {
            get { return Dx; }
            set { Dx = value; }
        }

        public String Barkod
        {
            get { return Dy; }
            set { Dy = value; }
        }

        public String HastaAdi
        {
            get { return Dz; }
            set { Dz = value; }
        }

        public int StokMiktar
        {
            get { return Ea; }
            set { Ea = value; }
        }

        public int tipId
        {
            get { return Eb; }
            set { Eb = value; }
        }
    }
}
