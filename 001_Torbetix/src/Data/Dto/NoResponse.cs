namespace Torbetix.Data.Dto
{
    /// <summary>
    /// Data type of a Response that carries no payload.
    /// </summary>
    public class NoResponse
    {
    }
}
