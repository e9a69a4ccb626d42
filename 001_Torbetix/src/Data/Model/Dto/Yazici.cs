namespace Torbetix.Data.Model.Dto
{
    /// <summary>
    /// An installed printer.
    /// </summary>
    public class Yazici
    {
        public string yaziciadi { get; set; }
    }
}
