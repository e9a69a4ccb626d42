/*
 * Plain data holder for one drug's warning texts: a drug name, two separate warnings and a dose
 * string. EtiketRol collects these objects in its shared static list.
 */
namespace Torbetix.Model
{
    public  class Eczaci_Uyari_Model
    {
        /// <summary>
        /// İlaç Adı
        /// </summary>
        private string _IlacAdi;
        public string IlacAdi
        {
            get { return _IlacAdi; }
            set { _IlacAdi = value; }
        }

        /// <summary>
        /// Eczacı Uyarı
        /// </summary>
        private string _EczaciUyari;
        public string EczaciUyari
        {
            get { return _EczaciUyari; }
            set { _EczaciUyari = value; }
        }

        /// <summary>
        /// Hasta Uyarı
        /// </summary>
        private string _HastaUyari;
        public string HastaUyari
        {
            get { return _HastaUyari; }
            set { _HastaUyari = value; }
        }

        /// <summary>
        /// Doz Bilgisi
        /// </summary>
        private string _DozajInput;
        /// <summary>
        /// Free text with no parsing or checks, so any string, including null, is stored as given.
        /// </summary>
        public string DozajInput
        {
            get { return _DozajInput; }
            set { _DozajInput = value; }
        }
    }
  
}
