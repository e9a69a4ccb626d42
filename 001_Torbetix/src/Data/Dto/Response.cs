namespace Torbetix.Data.Dto
{
    /// <summary>
    /// Result of a call: Status true with Data, or false with Aciklama telling the user why.
    /// </summary>
    public class Response<T>
    {
        public bool Status { get; private set; }
        public string Aciklama { get; private set; }
        public T Data { get; private set; }

        public static Response<T> Success(T data)
        {
            return new Response<T> { Status = true, Data = data };
        }

        public static Response<T> Success()
        {
            return new Response<T> { Status = true };
        }

        public static Response<T> Fail(string aciklama)
        {
            return new Response<T> { Status = false, Aciklama = aciklama };
        }
    }
}
