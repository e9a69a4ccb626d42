/*
 * Holds a recete_no string alongside two long identifiers, medula_recete_id and satis_id.
 */
namespace Torbetix.Data.DbDto
{
    public class DbMedulaRecete
    {
        public long medula_recete_id { get; set; }
        public string recete_no { get; set; }
        public long satis_id { get; set; }
    }
}
