/*
 * Carries one record of a patient name, a drug name, a count and a date, all kept as strings.
 * Callers must convert Adet and EmanetTarih themselves before doing arithmetic or date
 * comparisons.
 */
namespace Torbetix.Model
{
    public class EmanetModel
    {
        /// <summary>
        /// Hasta Ad Soyad
        /// </summary>
        private string _HastaAdSoyad;
        public string HastaAdSoyad
        {
            get { return _HastaAdSoyad; }
            set { _HastaAdSoyad = value; }
        }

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
        /// Adet
        /// </summary>

        private string _Adet;
        /// <summary>
        /// Unlike the int Adet on Kar0ms, this count is a string, so a value such as "2" must be
        /// parsed before use.
        /// </summary>
        public string Adet
        {
            get { return _Adet; }
            set { _Adet = value; }
        }

        /// <summary>
        /// Emanet Tarih
        /// </summary>
      
        private string _EmanetTarih;
        public string EmanetTarih
        {
            get { return _EmanetTarih; }
            set { _EmanetTarih = value; }
        }
        
    }
}
