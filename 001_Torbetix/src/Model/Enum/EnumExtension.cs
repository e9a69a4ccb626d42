namespace Torbetix.Model.Enum
{
    public static class EnumExtension
    {
        /// <summary>
        /// Base name of the label type's files in EtiketSablon (.repx and .json). ZalleTra names the
        /// same files, so both programs must give the same code.
        /// </summary>
        public static string ToCode(this EtiketTipi etiketTipi)
        {
            switch (etiketTipi)
            {
                case EtiketTipi.MedulaIlacEtiket: return "med0";
                case EtiketTipi.MedulaHesapEtiket: return "med1";
                case EtiketTipi.EldenEtiket: return "eld0";
                case EtiketTipi.FiyatEtiketYerli: return "fiy0";
                case EtiketTipi.FiyatEtiketIthal: return "fiy1";
                case EtiketTipi.EmanetEtiket: return "em0";
                case EtiketTipi.MajistralEtiket: return "maj0";
                case EtiketTipi.KargoEtiket: return "kar0";
                case EtiketTipi.Raf0Etiket: return "raf0";
                case EtiketTipi.Raf1Etiket: return "raf1";
                case EtiketTipi.Raf2Etiket:
                default: return "raf2";
            }
        }

        /// <summary>
        /// Row name as the reports name their labels: "xr" + ToStr().
        /// </summary>
        public static string ToStr(this EmSatirBolum satirBolum)
        {
            return satirBolum.ToString();
        }
    }
}
