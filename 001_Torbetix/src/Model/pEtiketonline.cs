/*
 * Three settable text fields: gln, version and mac.
 */
namespace Torbetix.Model
{
    public class pEtiketonline
    {
        public string gln { get; set; }
        public string version { get; set; }
        public string mac { get; set; }
    }
}
