/*
 * Provides two mutable data holders: one record of label text and dosage settings per product, and
 * a wrapper around a list of those records. Each property reads and writes its private backing
 * field directly, with no checks, so null strings, negative counts and any combination of flags
 * are accepted as given. The wrapper's constructor creates no list, so its list property is null
 * until a caller assigns one.
 */
namespace Torbetix.Model
{
    public class UrunListeEtiketSorgu
    {
        #region Properties

        private string _barkod;

        private string _urunAdi;

        private string _kullanimAmaci;

        private string _hazirlamaKullanimSekli;

        private string _hazirlamaKullanimSekliBasit;

        private string _kullanimUyarisi;

        private string _uyariHasta;

        private string _kullanimDetay;

        private string _uyariEczaci;

        private string _tedaviSemasi;

        /// <summary>
        /// Defaults to 0 when never set, and the setter does not reject negative values.
        /// </summary>
        private int _adet;

        /// <summary>
        /// This field and _saatlikGosterim are the only bools here, and both default to false until
        /// set.
        /// </summary>
        private bool _isSabitKullanimDozu;

        private string _onerilenDoz;

        private string _uygulamaYolu;

        private bool _saatlikGosterim;

        /// <summary>
        /// Public names mix snake_case (barkod, urun_adi) and camelCase, so any code that maps
        /// members by name depends on these exact spellings.
        /// </summary>
        public string barkod
        {
            get => _barkod;
            set => _barkod = value;
        }

        public string urun_adi
        {
            get => _urunAdi;
            set => _urunAdi = value;
        }

        public string kullanimAmaci
        {
            get => _kullanimAmaci;
            set => _kullanimAmaci = value;
        }

        public string hazirlamaKullanimSekli
        {
            get => _hazirlamaKullanimSekli;
            set => _hazirlamaKullanimSekli = value;
        }

        public string hazirlamaKullanimSekliBasit
        {
            get => _hazirlamaKullanimSekliBasit;
            set => _hazirlamaKullanimSekliBasit = value;
        }

        public string kullanimUyarisi
        {
            get => _kullanimUyarisi;
            set => _kullanimUyarisi = value;
        }

        public string uyariHasta
        {
            get => _uyariHasta;
            set => _uyariHasta = value;
        }

        public string kullanimDetay
        {
            get => _kullanimDetay;
            set => _kullanimDetay = value;
        }

        public string uyariEczaci
        {
            get => _uyariEczaci;
            set => _uyariEczaci = value;
        }

        public string tedaviSemasi
        {
            get => _tedaviSemasi;
            set => _tedaviSemasi = value;
        }

        public int adet
        {
            get => _adet;
            set => _adet = value;
        }

        public bool isSabitKullanimDozu
        {
            get => _isSabitKullanimDozu;
            set => _isSabitKullanimDozu = value;
        }

        public string onerilenDoz
        {
            get => _onerilenDoz;
            set => _onerilenDoz = value;
        }

        public string uygulamaYolu
        {
            get => _uygulamaYolu;
            set => _uygulamaYolu = value;
        }

        public bool saatlikGosterim
        {
            get => _saatlikGosterim;
            set => _saatlikGosterim = value;
        }
        #endregion
    }

    public class UrunListeEtiketSorguList
    {
        private System.Collections.Generic.List<UrunListeEtiketSorgu> _urunListeEtiketSorgu;

        /// <summary>
        /// Returns the stored list itself, not a copy, so changes made through the getter are seen
        /// by every holder of this object.
        /// </summary>
        public System.Collections.Generic.List<UrunListeEtiketSorgu> UrunListeEtiketSorgu
        {
            get => _urunListeEtiketSorgu;
            set => _urunListeEtiketSorgu = value;
        }

        /// <summary>
        /// Leaves _urunListeEtiketSorgu null, so calling Add through the property before assigning
        /// a list throws NullReferenceException.
        /// </summary>
        public UrunListeEtiketSorguList()
        {
        }
    }
}
