using System;

namespace Torbetix.Model
{
    /// <summary>
    /// A prepared (cloud) prescription label: the prescription record of one product, read from
    /// the pharmacy database. receteNo 0 means no record was found.
    /// </summary>
    public class HazirlananEtiketBilgisi
    {
        public HazirlananRecete recete { get; set; } = new HazirlananRecete();
    }

    public class HazirlananRecete
    {
        public long receteNo { get; set; }
        public string imExReceteKey { get; set; }
        public string receteEkLabel { get; set; }
        public string receteFarkli { get; set; }
        public HazirlananReceteUrun urun { get; set; } = new HazirlananReceteUrun();
        public HazirlananReceteDagitim dagitim { get; set; } = new HazirlananReceteDagitim();
    }

    public class HazirlananReceteUrun
    {
        public string barkod { get; set; }
        public string etikettarih1 { get; set; }
    }

    public class HazirlananReceteDagitim
    {
        public DateTime giriszamani { get; set; }
    }
}
