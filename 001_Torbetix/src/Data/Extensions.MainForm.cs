/*
 * Returns the first barcode of a list written as {b1,b2}. Braces are trimmed and characters are
 * copied up to the first comma, so "{111,222}" gives "111".
 */
using System.Text;

namespace Torbetix.Data
{
    public static partial class Extensions
    {
        public static string Bir_Barkodu_Al(this string barkodlar)
        {
            barkodlar = barkodlar.Trim(new char[] { '{', '}' });

            StringBuilder parca = new StringBuilder();

            for (int i = 0; i < barkodlar.Length; i++)
            {
                if (barkodlar[i] == ',') return parca.ToString();
                else parca.Append(barkodlar[i]);
            }
            return parca.ToString();
        }
    }
}
