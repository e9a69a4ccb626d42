/*
 * Contract with one read-write int property, Adet, so implementers must supply both a getter and a
 * setter.
 */
namespace Torbetix.Model
{
    public interface IEtkBilgi
    {
        int Adet { get; set; }
    }
}
