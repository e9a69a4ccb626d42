/*
 * Represents one settings row as a mutable object whose properties map straight onto private
 * fields, with id and font_boyut as 64-bit integers and three bool flags. Nothing is validated or
 * normalised, so string values such as hizalama or font_tip are kept exactly as assigned,
 * including null.
 */
namespace ZalleTra.Model
{
    public class etiket_ayar_ms
    {
        private long _id;

        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _modul;

        public string modul
        {
            get { return _modul; }
            set { _modul = value; }
        }
        private string _satir_bolum;

        public string satir_bolum
        {
            get { return _satir_bolum; }
            set { _satir_bolum = value; }
        }
        private string _hizalama;

        public string hizalama
        {
            get { return _hizalama; }
            set { _hizalama = value; }
        }
        /// <summary>
        /// The three bool flags default to false, so an object built without assigning them reads
        /// as having none of these options turned on.
        /// </summary>
        private bool _alti_cizgili;

        public bool alti_cizgili
        {
            get { return _alti_cizgili; }
            set { _alti_cizgili = value; }
        }
        private bool _ustu_cizgili;

        public bool ustu_cizgili
        {
            get { return _ustu_cizgili; }
            set { _ustu_cizgili = value; }
        }
        private bool _arkasi_koyu;

        public bool arkasi_koyu
        {
            get { return _arkasi_koyu; }
            set { _arkasi_koyu = value; }
        }
        private string _font_name;

        public string font_name
        {
            get { return _font_name; }
            set { _font_name = value; }
        }
        /// <summary>
        /// Stored as a long with no bounds, so zero or negative sizes are accepted unchanged.
        /// </summary>
        private long _font_boyut;

        public long font_boyut
        {
            get { return _font_boyut; }
            set { _font_boyut = value; }
        }
        private string _font_tip;

        public string font_tip
        {
            get { return _font_tip; }
            set { _font_tip = value; }
        }
    }
}
