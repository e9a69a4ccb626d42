namespace Torbetix.Model
{
    /// <summary>
    /// One drug's row on the warning page: the first record's pharmacist warning and dose, with
    /// the patient warnings of all its records joined.
    /// </summary>
    public class Eczaci_Uyari_Model2
    {
        public string IlacAdi { get; set; }
        public string EczaciUyari { get; set; }
        public string HastaUyari { get; set; }
        public string DozajInput { get; set; }
    }
}
