using System.Collections.Generic;

namespace Torbetix.Model.Dto
{
    /// <summary>
    /// The stock API's answer to a version check: the program files to check and the zip that
    /// updates them.
    /// </summary>
    public class TorbetixVersionDto
    {
        public List<TorbetixFileDto> Files { get; set; }
        public string ZipUrl { get; set; }
    }
}
