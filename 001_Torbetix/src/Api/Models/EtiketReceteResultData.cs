namespace Torbetix.Api.Models
{
    /// <summary>
    /// Request for the label parameters of an application and label type for a pharmacy (GLN).
    /// </summary>
    public class EtiketReceteResultData
    {
        public string appName { get; set; }
        public string type { get; set; }
        public string pharmacyCode { get; set; }
    }
}
