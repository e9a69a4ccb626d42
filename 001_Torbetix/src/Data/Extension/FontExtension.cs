/*
 * Translates a label row's stored settings into DevExpress and System.Drawing formatting values:
 * horizontal and vertical alignment, font style flags and the display text of a row section. It
 * also provides a font comparison helper. Each method is a stateless extension, so callers can use
 * them in any order.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using Torbetix.Model;
using Torbetix.Model.Enum;

namespace Torbetix.Data.Extension
{
    public static class FontExtension
    {
        /// <summary>
        /// Left, Middle and Right map to Near, Center and Far; any other value falls back to Near,
        /// the same result as Left.
        /// </summary>
        public static HorzAlignment GetAlignment(this EtiketAyarSatir e)
        {
            if (e.txtAlign == AlignType.Left) return DevExpress.Utils.HorzAlignment.Near;
            else if (e.txtAlign == AlignType.Middle) return DevExpress.Utils.HorzAlignment.Center;
            else if (e.txtAlign == AlignType.Right) return DevExpress.Utils.HorzAlignment.Far;
            else return DevExpress.Utils.HorzAlignment.Near;
        }

        /// <summary>
        /// Any value other than Top, Bottom or Center falls back to Top.
        /// </summary>
        public static VertAlignment GetValignment(this EtiketAyarSatir e)
        {
            if (e.txtValign == ValignType.Top) return DevExpress.Utils.VertAlignment.Top;
            else if (e.txtValign == ValignType.Bottom) return DevExpress.Utils.VertAlignment.Bottom;
            else if (e.txtValign == ValignType.Center) return DevExpress.Utils.VertAlignment.Center;
            else return DevExpress.Utils.VertAlignment.Top;
        }

        /// <summary>
        /// Rows one to four have plain, Sol and Sag variants, while Bes has only the plain text;
        /// any unlisted value returns the row-two text.
        /// </summary>
        public static string ToEmSatirBolumString(this EmSatirBolum satir)
        {
            switch (satir)
            {
                case EmSatirBolum.Bir: return "1.Satır";
                case EmSatirBolum.BirSol: return "1.SatırSol";
                case EmSatirBolum.BirSag: return "1.SatırSag";

                case EmSatirBolum.Iki: return "2.Satır";
                case EmSatirBolum.IkiSol: return "2.SatırSol";
                case EmSatirBolum.IkiSag: return "2.SatırSag";

                case EmSatirBolum.Uc: return "3.Satır";
                case EmSatirBolum.UcSol: return "3.SatırSol";
                case EmSatirBolum.UcSag: return "3.SatırSag";

                case EmSatirBolum.Dort: return "4.Satır";
                case EmSatirBolum.DortSol: return "4.SatırSol";
                case EmSatirBolum.DortSag: return "4.SatırSag";

                case EmSatirBolum.Bes: return "5.Satır";
                default: return "2.Satır";
            }
        }

        /// <summary>
        /// A null font never matches. Names compare ordinally, so case matters, and sizes within
        /// 0.01 count as equal, so 9.995 matches 10.
        /// </summary>
        public static bool IsSameFont(this Font cur, string name, float size, FontStyle style)
        {
            if (cur == null) return false;
            return string.Equals(cur.Name, name, StringComparison.Ordinal)
                   && Math.Abs(cur.Size - size) < 0.01f
                   && cur.Style == style;
        }

        public static System.Drawing.FontStyle GetFontStyle(this EtiketAyarSatir e)
        {
            System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
            // Flags are ORed onto Regular, so bold plus italic yields Bold | Italic; only a value
            // equal to true adds its style.
            if (e.fontBold == true) fs |= System.Drawing.FontStyle.Bold;
            if (e.fontItalic == true) fs |= System.Drawing.FontStyle.Italic;
            if (e.fontUnderline == true) fs |= System.Drawing.FontStyle.Underline;
            if (e.fontStrikeout == true) fs |= System.Drawing.FontStyle.Strikeout;
            return fs;
        }
    }
}
