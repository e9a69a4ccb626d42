using System;
using System.Globalization;

namespace Torbetix.Data
{
    public static partial class Extensions
    {
        /// <summary>
        /// The date in the given format, with invariant digits and separators.
        /// </summary>
        public static string FormatWith(this DateTime tarih, string format)
        {
            return tarih.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
