/*
 * Supplies built-in starting layouts for each label type, plus a fixed list of cities.
 * getEtiketSablon maps an EtiketTipi to a newly built list of EtiketAyarSatir rows. Each row names
 * its slot on the label through EmSatirBolum and carries alignment, font, dark-background and
 * border settings along with a default text. Label types without a branch of their own get a
 * general four-row layout. getCities parses an embedded JSON array into CityDto objects. Both
 * methods are static, keep no state and build new objects on every call, so callers can change
 * what they get back without affecting any later call.
 */
using System.Collections.Generic;
using Torbetix.Model;
using Torbetix.Model.Dto;
using Torbetix.Model.Enum;

namespace Torbetix.Data.Extension
{
    /// <summary>
    /// Has no fields and only static methods, so nothing is shared between calls and no instance is
    /// needed to use it.
    /// </summary>
    public class DefaultEtiketSablon
    {
        /// <summary>
        /// Tests the label type against one branch per known value, in order, and returns at the
        /// first match; because every branch returns, the final else catches any value none of them
        /// names. Each branch builds its rows with object initializers, so any EtiketAyarSatir
        /// property not listed keeps whatever default the type itself gives it. Row order in each
        /// list follows the EmSatirBolum slots top to bottom as written, and the list never
        /// contains two rows for the same slot. A caller that needs a slot must look it up by
        /// rowName, because the set of slots differs between label types.
        /// </summary>
        public static List<EtiketAyarSatir> getEtiketSablon(EtiketTipi etiketTipi)
        {
            // Four full-width rows, all centred horizontally in Arial. The first row is
            // bottom-aligned at size 8 with an empty default text. The second row is size 12 and
            // holds a two-line text split by "\r\n". The third row has a null default text where
            // the first has an empty string, so code that reads defaultText must handle both null
            // and "". The fourth row alone draws a top border, which separates it from the rows
            // above.
            if (etiketTipi == EtiketTipi.EmanetEtiket)
            {
                // A new list with new row objects is built on each call, so a caller editing a row
                // here leaves the template returned by the next call unchanged.
                return new List<EtiketAyarSatir>()
            {
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Bir, txtAlign=AlignType.Middle, txtValign=ValignType.Bottom, defaultText="",
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                },
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="BU İLAÇ SİZE EMANET \r\nVERİLMİŞTİR",
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=12,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                },
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Uc, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText=null,
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=12,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                },
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Dort, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="Sağlıklı Günler",
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=10,txtBorderLeft=false,txtBorderTop=true, txtBorderBottom=false, txtBorderRight=false
                }
            };
            }
            // Uses the same four full-width slots as the branch above, but the first three rows
            // are left-aligned. The first two rows carry fixed heading texts at size 10. The third
            // row, with a null default text, has size 8 and a top border. The fourth row is the
            // only bold one in this layout and is centred at size 8.
            if (etiketTipi == EtiketTipi.KargoEtiket)
            {
                // Every row here uses Arial and top vertical alignment, and none has a dark
                // background.
                return new List<EtiketAyarSatir>()
            {
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Bir, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="GÖNDEREN:",
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=10,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                },
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="ALICI:",
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=10,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                },
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Uc, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText=null,
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=8,txtBorderLeft=false,txtBorderTop=true, txtBorderBottom=false, txtBorderRight=false
                },
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Dort, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="SAĞLIKLI GÜNLER DİLERİZ",
                     fontBold=true, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                }
            };
            }
            // Returns a single row, and that row sits in slot Iki rather than Bir. A caller that
            // expects a first-row slot, or a fixed number of rows, gets nothing for it with this
            // label type.
            if (etiketTipi == EtiketTipi.Raf0Etiket)
            {
                // The single row is left- and top-aligned in Arial at size 9, with an empty
                // default text and no borders.
                return new List<EtiketAyarSatir>()
                {

                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=9,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    }
                };
            }

            // Five rows, where the fourth line is split into a left half (DortSol) and a right
            // half (DortSag) instead of a full-width Dort row. The first row is centred both ways.
            // The second row has a two-line default text split by "\r\n". The third row and the
            // right half of the fourth line are the only rows with a dark background. Every row is
            // horizontally centred, and only the two halves of the fourth line use size 10 instead
            // of 9.
            if (etiketTipi == EtiketTipi.Raf1Etiket)
            {
                // The list order is Bir, Iki, Uc, DortSol, DortSag, so the left half of the split
                // line comes before the right half.
                return new List<EtiketAyarSatir>()
                {
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Bir, txtAlign=AlignType.Middle, txtValign=ValignType.Center, defaultText="BAŞLIK",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=9,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="SERBEST METİN\r\nSERBEST METİN",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=9,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Uc, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="ÜRÜN BİLGİ",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=true, fontName="Arial",
                         fontSize=9,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.DortSol, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="İNDİRİMSİZ",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=10,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.DortSag, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="İNDİRİMLİ",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=true, fontName="Arial",
                         fontSize=10,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    }
                };
            }
            // Five rows, where the third line is split into UcSol and UcSag halves and the fourth
            // line is a full-width Dort row. The left half of the third line is the only row with
            // a dark background. The right half holds a price-style default text at size 8. The
            // first row is size 8 and the other rows are size 9, all centred horizontally.
            if (etiketTipi == EtiketTipi.Raf2Etiket)
            {
                // The UcSag row sets no border properties, unlike every other row in this method.
                // Its border flags therefore come from the EtiketAyarSatir defaults rather than
                // from an explicit false here.
                return new List<EtiketAyarSatir>()
                {
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Bir, txtAlign=AlignType.Middle, txtValign=ValignType.Center, defaultText="BAŞLIK",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="SERBEST METİN\r\nSERBEST METİN",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=9,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.UcSol, txtAlign=AlignType.Middle, txtValign=ValignType.Center, defaultText="HEDİYELİ",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=true, fontName="Arial",
                         fontSize=9,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.UcSag, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="99.99 TL",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=8
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Dort, txtAlign=AlignType.Middle, txtValign=ValignType.Center, defaultText="ALT BAŞLIK",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=9,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    }
                };
            }

            // Seven rows in Calibri, smaller than the Arial layouts: most rows are size 7 and a
            // few are size 8. The first two lines are each split into left and right halves. On
            // each split line, the left half is left-aligned and the right half is right-aligned,
            // so the two halves sit at opposite edges. Only the halves of the first line have a
            // dark background. The Dort row is bold, and the Bes row is the only centred one.
            if (etiketTipi == EtiketTipi.MedulaIlacEtiket)
            {
                // The row order is BirSol, BirSag, IkiSol, IkiSag, Uc, Dort, Bes. On the first
                // line the right half is size 8 while the left half is size 7.
                return new List<EtiketAyarSatir>()
                {
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.BirSol, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="SatırSol",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=true, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.BirSag, txtAlign=AlignType.Right, txtValign=ValignType.Top, defaultText="SatırSag",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=true, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.IkiSol, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="2 SatırSol",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.IkiSag, txtAlign=AlignType.Right, txtValign=ValignType.Top, defaultText="2 SatırSag",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Uc, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="3 Satır",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Dort, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="4 Satır",
                         fontBold=true, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Bes, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="DENEME ECZANESI",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    }
                };
            }
            // Ten rows in Calibri, the longest layout in this method, running from a split first
            // line through full-width rows Iki to Dokuz. Only the two halves of the first line
            // have a dark background. Unlike the branch above, the second line is not split, and
            // the Bes row is left-aligned. The Dort row is the only bold one.
            if (etiketTipi == EtiketTipi.MedulaHesapEtiket)
            {
                // Slots Iki and Uc share the same default text, and slots Bes through Dokuz share
                // one text too. A row therefore cannot be told apart by its defaultText alone;
                // rowName is the only field that tells them apart.
                return new List<EtiketAyarSatir>()
                {
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.BirSol, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="SatırSol",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=true, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.BirSag, txtAlign=AlignType.Right, txtValign=ValignType.Top, defaultText="SatırSag",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=true, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="3 Satır",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                   new EtiketAyarSatir(){ rowName=EmSatirBolum.Uc, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="3 Satır",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                   new EtiketAyarSatir(){ rowName=EmSatirBolum.Dort, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="4 Satır",
                         fontBold=true, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Bes, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="DENEME ECZANESI",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Alti, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="DENEME ECZANESI",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Yedi, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="DENEME ECZANESI",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Sekiz, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="DENEME ECZANESI",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Dokuz, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="DENEME ECZANESI",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    }

                };
            }
            // Six rows in Calibri, following the layout two branches above except that the second
            // line is one full-width Iki row instead of an IkiSol/IkiSag pair. The first line
            // stays split, with its left half aligned left, its right half aligned right, and both
            // halves on a dark background. The Dort row is bold and the Bes row is centred.
            if (etiketTipi == EtiketTipi.EldenEtiket)
            {
                // The row order is BirSol, BirSag, Iki, Uc, Dort, Bes, so this list has one row
                // fewer than the seven-row layout above it.
                return new List<EtiketAyarSatir>()
                {
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.BirSol, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="SatırSol",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=true, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.BirSag, txtAlign=AlignType.Right, txtValign=ValignType.Top, defaultText="SatırSag",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=true, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="2 SatırSol",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Uc, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="3 Satır",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=7,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                   new EtiketAyarSatir(){ rowName=EmSatirBolum.Dort, txtAlign=AlignType.Left, txtValign=ValignType.Top, defaultText="4 Satır",
                         fontBold=true, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Bes, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="DENEME ECZANESI",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Calibri",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    }
                };
            }
            // Four centred Arial rows. The first two rows are size 12, the third is size 8, and
            // the fourth is size 10. The third row is the only one with a bottom border, which
            // draws a rule between the upper block and the last row. The first and fourth rows are
            // centred vertically, and the second and third rows are top-aligned.
            if (etiketTipi == EtiketTipi.FiyatEtiketYerli)
            {
                // This list matches the next branch row for row except for the fourth row's
                // default text: here it carries a fixed text, and the next branch leaves it empty.
                return new List<EtiketAyarSatir>()
                {
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Bir, txtAlign=AlignType.Middle, txtValign=ValignType.Center, defaultText="ÖRNEK İLAC",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=12,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="65,49 ₺",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=12,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Uc, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="(Kdv Dahil)",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=true, txtBorderRight=false
                    },
                   new EtiketAyarSatir(){ rowName=EmSatirBolum.Dort, txtAlign=AlignType.Middle, txtValign=ValignType.Center, defaultText="Tarih:25.10.2024",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=10,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    }
                };
            }
            // Same four rows, fonts, sizes and borders as the branch above. The only difference is
            // the fourth row's default text, which is an empty string here.
            if (etiketTipi == EtiketTipi.FiyatEtiketIthal)
            {
                // A separate list is built here rather than shared with the branch above, so
                // changing one of these two layouts does not change the other.
                return new List<EtiketAyarSatir>()
                {
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Bir, txtAlign=AlignType.Middle, txtValign=ValignType.Center, defaultText="ÖRNEK İLAC",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=12,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="65,49 ₺",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=12,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    },
                    new EtiketAyarSatir(){ rowName=EmSatirBolum.Uc, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="(Kdv Dahil)",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=true, txtBorderRight=false
                    },
                   new EtiketAyarSatir(){ rowName=EmSatirBolum.Dort, txtAlign=AlignType.Middle, txtValign=ValignType.Center, defaultText="",
                         fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                         fontSize=10,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                    }
                };
            }
            //DEFAULT
            else return new List<EtiketAyarSatir>()
            {
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Bir, txtAlign=AlignType.Middle, txtValign=ValignType.Bottom, defaultText="",
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=8,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                },
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Iki, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="",
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=12,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                },
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Uc, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText=null,
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=12,txtBorderLeft=false,txtBorderTop=false, txtBorderBottom=false, txtBorderRight=false
                },
                new EtiketAyarSatir(){ rowName=EmSatirBolum.Dort, txtAlign=AlignType.Middle, txtValign=ValignType.Top, defaultText="Sağlıklı Günler",
                     fontBold=false, fontItalic=false, fontStrikeout=false, fontUnderline=false, txtBgDark=false, fontName="Arial",
                     fontSize=10,txtBorderLeft=false,txtBorderTop=true, txtBorderBottom=false, txtBorderRight=false
                }
            };
        }

        /// <summary>
        /// Builds the city list from a JSON literal held in the method, so no file or network
        /// access is involved. The text is parsed again on every call, and each call returns a new
        /// list that the caller can change freely.
        /// </summary>
        public static List<CityDto> getCities()
        {
            // A verbatim string where each doubled quote stands for one quote character in the
            // JSON text. The surrounding spaces and line breaks are ignored by the parser. There
            // are 82 entries with Ci values from 0 to 81, consecutive and in order, so the element
            // at list index i is the one whose Ci is i; for example, index 34 holds the entry with
            // Ci 34. Adding, removing or reordering entries breaks that index-to-Ci match for any
            // caller that relies on it.
            string json = @"
                [
                  { ""Ci"": 0, ""Cn"": ""MERKEZ"" },
                  { ""Ci"": 1, ""Cn"": ""ADANA"" },
                  { ""Ci"": 2, ""Cn"": ""ADIYAMAN"" },
                  { ""Ci"": 3, ""Cn"": ""AFYONKARAHİSAR"" },
                  { ""Ci"": 4, ""Cn"": ""AĞRI"" },
                  { ""Ci"": 5, ""Cn"": ""AMASYA"" },
                  { ""Ci"": 6, ""Cn"": ""ANKARA"" },
                  { ""Ci"": 7, ""Cn"": ""ANTALYA"" },
                  { ""Ci"": 8, ""Cn"": ""ARTVİN"" },
                  { ""Ci"": 9, ""Cn"": ""AYDIN"" },
                  { ""Ci"": 10, ""Cn"": ""BALIKESİR"" },
                  { ""Ci"": 11, ""Cn"": ""BİLECİK"" },
                  { ""Ci"": 12, ""Cn"": ""BİNGÖL"" },
                  { ""Ci"": 13, ""Cn"": ""BİTLİS"" },
                  { ""Ci"": 14, ""Cn"": ""BOLU"" },
                  { ""Ci"": 15, ""Cn"": ""BURDUR"" },
                  { ""Ci"": 16, ""Cn"": ""BURSA"" },
                  { ""Ci"": 17, ""Cn"": ""ÇANAKKALE"" },
                  { ""Ci"": 18, ""Cn"": ""ÇANKIRI"" },
                  { ""Ci"": 19, ""Cn"": ""ÇORUM"" },
                  { ""Ci"": 20, ""Cn"": ""DENİZLİ"" },
                  { ""Ci"": 21, ""Cn"": ""DİYARBAKIR"" },
                  { ""Ci"": 22, ""Cn"": ""EDİRNE"" },
                  { ""Ci"": 23, ""Cn"": ""ELAZIĞ"" },
                  { ""Ci"": 24, ""Cn"": ""ERZİNCAN"" },
                  { ""Ci"": 25, ""Cn"": ""ERZURUM"" },
                  { ""Ci"": 26, ""Cn"": ""ESKİŞEHİR"" },
                  { ""Ci"": 27, ""Cn"": ""GAZİANTEP"" },
                  { ""Ci"": 28, ""Cn"": ""GİRESUN"" },
                  { ""Ci"": 29, ""Cn"": ""GÜMÜŞHANE"" },
                  { ""Ci"": 30, ""Cn"": ""HAKKARİ"" },
                  { ""Ci"": 31, ""Cn"": ""HATAY"" },
                  { ""Ci"": 32, ""Cn"": ""ISPARTA"" },
                  { ""Ci"": 33, ""Cn"": ""MERSİN"" },
                  { ""Ci"": 34, ""Cn"": ""İSTANBUL"" },
                  { ""Ci"": 35, ""Cn"": ""İZMİR"" },
                  { ""Ci"": 36, ""Cn"": ""KARS"" },
                  { ""Ci"": 37, ""Cn"": ""KASTAMONU"" },
                  { ""Ci"": 38, ""Cn"": ""KAYSERİ"" },
                  { ""Ci"": 39, ""Cn"": ""KIRKLARELİ"" },
                  { ""Ci"": 40, ""Cn"": ""KIRŞEHİR"" },
                  { ""Ci"": 41, ""Cn"": ""KOCAELİ"" },
                  { ""Ci"": 42, ""Cn"": ""KONYA"" },
                  { ""Ci"": 43, ""Cn"": ""KÜTAHYA"" },
                  { ""Ci"": 44, ""Cn"": ""MALATYA"" },
                  { ""Ci"": 45, ""Cn"": ""MANİSA"" },
                  { ""Ci"": 46, ""Cn"": ""KAHRAMANMARAŞ"" },
                  { ""Ci"": 47, ""Cn"": ""MARDİN"" },
                  { ""Ci"": 48, ""Cn"": ""MUĞLA"" },
                  { ""Ci"": 49, ""Cn"": ""MUŞ"" },
                  { ""Ci"": 50, ""Cn"": ""NEVŞEHİR"" },
                  { ""Ci"": 51, ""Cn"": ""NİĞDE"" },
                  { ""Ci"": 52, ""Cn"": ""ORDU"" },
                  { ""Ci"": 53, ""Cn"": ""RİZE"" },
                  { ""Ci"": 54, ""Cn"": ""SAKARYA"" },
                  { ""Ci"": 55, ""Cn"": ""SAMSUN"" },
                  { ""Ci"": 56, ""Cn"": ""SİİRT"" },
                  { ""Ci"": 57, ""Cn"": ""SİNOP"" },
                  { ""Ci"": 58, ""Cn"": ""SİVAS"" },
                  { ""Ci"": 59, ""Cn"": ""TEKİRDAĞ"" },
                  { ""Ci"": 60, ""Cn"": ""TOKAT"" },
                  { ""Ci"": 61, ""Cn"": ""TRABZON"" },
                  { ""Ci"": 62, ""Cn"": ""TUNCELİ"" },
                  { ""Ci"": 63, ""Cn"": ""ŞANLIURFA"" },
                  { ""Ci"": 64, ""Cn"": ""UŞAK"" },
                  { ""Ci"": 65, ""Cn"": ""VAN"" },
                  { ""Ci"": 66, ""Cn"": ""YOZGAT"" },
                  { ""Ci"": 67, ""Cn"": ""ZONGULDAK"" },
                  { ""Ci"": 68, ""Cn"": ""AKSARAY"" },
                  { ""Ci"": 69, ""Cn"": ""BAYBURT"" },
                  { ""Ci"": 70, ""Cn"": ""KARAMAN"" },
                  { ""Ci"": 71, ""Cn"": ""KIRIKKALE"" },
                  { ""Ci"": 72, ""Cn"": ""BATMAN"" },
                  { ""Ci"": 73, ""Cn"": ""ŞIRNAK"" },
                  { ""Ci"": 74, ""Cn"": ""BARTIN"" },
                  { ""Ci"": 75, ""Cn"": ""ARDAHAN"" },
                  { ""Ci"": 76, ""Cn"": ""IĞDIR"" },
                  { ""Ci"": 77, ""Cn"": ""YALOVA"" },
                  { ""Ci"": 78, ""Cn"": ""KARABÜK"" },
                  { ""Ci"": 79, ""Cn"": ""KİLİS"" },
                  { ""Ci"": 80, ""Cn"": ""OSMANİYE"" },
                  { ""Ci"": 81, ""Cn"": ""DÜZCE"" }
                ]
                ";


            // Newtonsoft.Json maps each object's "Ci" and "Cn" keys onto CityDto members by name
            // or attribute. Keys that match no member are skipped without an error by default,
            // which would leave those members at their default values. Malformed JSON throws from
            // this call instead of returning an empty list.
            List<CityDto> cities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CityDto>>(json);

            // The list keeps the array order of the JSON text, so the entry with Ci 0 comes first
            // and the entry with Ci 81 comes last.
            return cities;
        }
    }
}
