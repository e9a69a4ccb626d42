namespace Torbetix.Model.Dto
{
    /// <summary>
    /// A province: Ci is its code, Cn its name.
    /// </summary>
    public class CityDto
    {
        public int Ci { get; set; }
        public string Cn { get; set; }
    }
}
