namespace Torbetix.Model.Dto
{
    /// <summary>
    /// The pharmacy as it is registered with the stock API; the names are the request's field names.
    /// </summary>
    public class TorbetixEczaneDto
    {
        public string GlnNo { get; set; }
        public string TcKimlik { get; set; }
        public string EczaneAdi { get; set; }
        public string EczaciAdi { get; set; }
        public string Telefon { get; set; }
        public int IlKodu { get; set; }
        public int WelvotroKullanim { get; set; }
    }
}
