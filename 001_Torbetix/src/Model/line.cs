/*
 * Holds one text fragment in word, with the flags satirtamamlandi, satirAcKapat and bold and an
 * int groupid, all plain get/set values defaulting to null, false and zero.
 */
namespace Torbetix.Model
{
    public class line
    {
        private string _word;
        private bool _satirtamamlandi;
        private bool _satirAcKapat;
        private bool _bold;
        private int _groupid;
        public string word { get => _word; set => _word = value; }
        public bool satirtamamlandi { get => _satirtamamlandi; set => _satirtamamlandi = value; }
        public bool satirAcKapat { get => _satirAcKapat; set => _satirAcKapat = value; }
        public bool bold { get => _bold; set => _bold = value; }
        public int groupid { get => _groupid; set => _groupid = value; }
    }
}
