using System.Collections.Generic;

namespace Torbetix.Api.Models
{
    /// <summary>
    /// The backend's answer to GetEtiketParams; Data is null when it refuses.
    /// </summary>
    public class ResponseEtiketRecete
    {
        public bool IsSuccess { get; set; }
        public EtiketReceteData Data { get; set; }
    }

    public class EtiketReceteData
    {
        /// <summary>
        /// Label lines with {name} places for the values of EtiketReceteParam.
        /// </summary>
        public List<string> EtiketParams { get; set; }
    }
}
