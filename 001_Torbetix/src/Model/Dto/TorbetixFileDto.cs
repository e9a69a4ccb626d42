namespace Torbetix.Model.Dto
{
    /// <summary>
    /// A program file to check: fn name in the exe folder, ft check type (1 size, 10 and up version), fs size, fv version; fileChk is the result.
    /// </summary>
    public class TorbetixFileDto
    {
        public string fn { get; set; }
        public int ft { get; set; }
        public long fs { get; set; }
        public string fv { get; set; }
        public bool fileChk { get; set; }
    }
}
