using System.Collections.Generic;
using Torbetix.Data.Dto;

namespace Torbetix.Model.Dto
{
    /// <summary>
    /// The prescription JSON of the browser extension: its costs and its medicines.
    /// </summary>
    public class MedulaEtiketDto
    {
        public MedulaMaliyet MedulaMaliyet { get; set; }
        public List<MedulaIlacDto> MedulaIlac { get; set; } = new List<MedulaIlacDto>();
    }
}
