/*
 * Describes how one section of a printed label is laid out: which EmSatirBolum section it is, its
 * horizontal and vertical alignment, font name, size and style flags, four border flags, a
 * dark-background flag and fallback text. Every style and border flag is a nullable bool, so null,
 * false and true are three distinct states, and a reader can tell an unset flag from an explicit
 * false. The object only stores these values and applies none of them itself.
 */
using Torbetix.Model.Enum;

namespace Torbetix.Model
{
    public class EtiketAyarSatir
    {
        
        // yazdırılacak olan bölümün ismi
        private EmSatirBolum _rowName;
        public EmSatirBolum rowName
        {
            get { return _rowName; }
            set { _rowName = value; }
        }

        // satırın yataydaki konumu
        private AlignType _txtAlign;
        public AlignType txtAlign
        {
            get { return _txtAlign; }
            set { _txtAlign = value; }
        }

        // satırın dikeydeki konumu
        private ValignType _txtValign;
        public ValignType txtValign
        {
            get { return _txtValign; }
            set { _txtValign = value; }
        }


        // kalın yazı
        private bool? _fontBold;
        /// <summary>
        /// Nullable, so code that reads it must handle null, for example with fontBold ?? false or
        /// GetValueOrDefault().
        /// </summary>
        public bool? fontBold
        {
            get { return _fontBold; }
            set { _fontBold = value; }
        }


        // italik/yatık

        private bool? _fontItalic;
        public bool? fontItalic
        {
            get { return _fontItalic; }
            set { _fontItalic = value; }
        }


        // üzerinden çizgi çizgi
        private bool? _fontStrikeout;
        public bool? fontStrikeout
        {
            get { return _fontStrikeout; }
            set { _fontStrikeout = value; }
        }


        //altı çizgili
        private bool? _fontUnderline;
        public bool? fontUnderline
        {
            get { return _fontUnderline; }
            set { _fontUnderline = value; }
        }


        // true ise arka plan zemini koyu ise beyaz font
        private bool? _txtBgDark;
        /// <summary>
        /// As with the font flags, null here is a separate state from false.
        /// </summary>
        public bool? txtBgDark
        {
            get { return _txtBgDark; }
            set { _txtBgDark = value; }
        }


        // font adı
        private string _fontName;
        /// <summary>
        /// The name is stored as given and is not checked against installed fonts.
        /// </summary>
        public string fontName
        {
            get { return _fontName; }
            set { _fontName = value; }
        }

        // font büyüklüğü
        private int _fontSize;
        /// <summary>
        /// A plain int, so an unset size reads as 0 rather than null. A consumer that builds a
        /// System.Drawing.Font from it must treat 0 specially, because Font rejects a size of zero
        /// or less.
        /// </summary>
        public int fontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }


        // kenar çizgilerini çizmek için
        // kenarlıkların çizilip/çizilmeyeceği
        private bool? _txtBorderLeft;
        /// <summary>
        /// Each side is a separate flag with no combined setting, so a full frame needs all four
        /// set to true, and any other mix asks for only some of the edges.
        /// </summary>
        public bool? txtBorderLeft
        {
            get { return _txtBorderLeft; }
            set { _txtBorderLeft = value; }
        }

        private bool? _txtBorderTop;
        public bool? txtBorderTop
        {
            get { return _txtBorderTop; }
            set { _txtBorderTop = value; }
        }


        private bool? _txtBorderBottom;
        public bool? txtBorderBottom
        {
            get { return _txtBorderBottom; }
            set { _txtBorderBottom = value; }
        }

        private bool? _txtBorderRight;
        public bool? txtBorderRight
        {
            get { return _txtBorderRight; }
            set { _txtBorderRight = value; }
        }

        // eğer xml'den okunan data içinde bu satır için 
        // bir veri atamamışsa (boş bırakılmışsa)
        private string _defaultText;
        /// <summary>
        /// Holds only the fallback string; choosing between it and the row's real value is up to
        /// the caller.
        /// </summary>
        public string defaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }
        
    }
}
