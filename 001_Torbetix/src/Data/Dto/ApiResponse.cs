/*
 * Wraps a class-typed data payload together with an aciklama string and an integer status.
 */
namespace Torbetix.Data.Dto
{
    public class ApiResponse<T> where T : class
    {
        public string aciklama { get; set; }
        public T data { get; set; }
        public int status { get; set; }
    }
}
