namespace ZalleTra.Utilities
{
    /// <summary>
    /// ZalleTra's name for Torbetix's reader of Turkish money text ("1.234,56" gives 1234.56).
    /// </summary>
    public static class DataHelper
    {
        public static decimal stringToDecimal(string incomingValue) => Torbetix.Connection.DataHelper.stringToDecimal(incomingValue);
    }
}
