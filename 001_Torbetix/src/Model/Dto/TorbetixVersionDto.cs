namespace Torbetix.Model.Dto
{
    /// <summary>
    /// Payload of the stock API's replies; nothing reads its content.
    /// </summary>
    public class TorbetixVersionDto
    {
    }
}
