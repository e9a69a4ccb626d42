namespace ZalleTra.Dto
{
    /// <summary>
    /// Codes of the label enums, taken from Torbetix's EnumExtension (both programs' enums hold
    /// the same values), so ZalleTra names the same EtiketSablon files and report controls.
    /// </summary>
    public static class Enum
    {
        public static string ToCode(EtiketTipi etiketTipi) => Torbetix.Model.Enum.EnumExtension.ToCode((Torbetix.Model.Enum.EtiketTipi)etiketTipi);
        public static string ToStr(Torbetix.Model.Enum.EmSatirBolum satirBolum) => Torbetix.Model.Enum.EnumExtension.ToStr(satirBolum);
    }
}
