/*
 * Parses a GS1-style DataMatrix string from a medicine pack into GTIN, serial (PackageCode),
 * expiry date and batch, and can rebuild that string. The string constructor normalizes its input
 * and tries Reg.rx, whose fields come in 01-21-17-10 order; if that fails it falls back to
 * Reg.rx_2, whose order is 01-10-17-21. It maps the regex groups to fields and turns the YYMMDD
 * expiry into a date, treating day 00 as the month's last day. Any failure clears GTIN,
 * PackageCode and BatchNo, which makes Karekod_Mu return false, so callers check it before using
 * the fields.
 */
using System;
using System.Text.RegularExpressions;


namespace Torbetix.ComponentClass.Karekod
{
    public class Karekod : IDisposable
    {
        /// <summary>
        /// Holds 13 digits without the leading 0 that the "010" prefix carries; ITS_GTIN puts the 0
        /// back to form the 14-digit number.
        /// </summary>
        public string GTIN = "";
        public string ITS_GTIN = "";
        public string BatchNo = "";
        /// <summary>
        /// Expiry as yyMMdd text; OrjExpiryDate holds the same date as dd/MM/yyyy.
        /// </summary>
        public string ExpiryDate = "";
        public string OrjExpiryDate = "";
        public string PackageCode = "";
        /// <summary>
        /// Keeps its default DateTime.MinValue when parsing fails.
        /// </summary>
        public DateTime ExpirationDate;
        public string Message = "";
        public string ErrorCode = "";
        public string GLN1 = "";
        public string GLN2 = "";
        public string ikinciveru = "";
        /// <summary>
        /// The input after removing dashes and dots, trimming and upper-casing; it is set even when
        /// parsing fails.
        /// </summary>
        public string cevirilen_karekod = "";
        /// <summary>
        /// This constructor leaves ITS_GTIN, ExpiryDate and OrjExpiryDate empty; ToString relies
        /// only on ExpirationDate.
        /// </summary>
        public Karekod(string Gtin, string BatchNo, string PackageCode, DateTime ExpirationDate)
        {
            this.GTIN = Gtin;
            this.BatchNo = BatchNo;
            this.ExpirationDate = ExpirationDate;
            this.PackageCode = PackageCode;
        }

        public Karekod(string DIMBARKOD)
        {
            cevirilen_karekod=DIMBARKOD.Replace("-", "").Replace(".", "").Trim().ToUpper();
            MatchCollection maches = Reg.rx.Matches(DIMBARKOD.Replace("-", "").Replace(".", "").Trim().ToUpper());
            if (maches.Count > 0)
            {
                try
                {
                    // rx groups: 1 GTIN, 2 serial, 3 YY, 4 MM, 5 DD, 6 batch. The locals
                    // PackageCode and ITS_GTIN shadow the fields, which is why the assignments
                    // below use this.
                    GroupCollection groups = maches[0].Groups;
                    var Gtin_2= groups[1].ToString();
                    var ITS_GTIN = "0" + groups[1].ToString();
                    var PackageCode = groups[2].ToString();
                    var batchNo = groups[6].ToString();
                    int countDayMonth = 0;
                    // Example: YY 26, MM 05, DD 00 gives DaysInMonth(26, 5) = 31. The text becomes
                    // "31.05.26", which parses to 31 May 2026, so ExpiryDate is "260531".
                    if (groups[3].ToString() == "00")
                        countDayMonth = System.DateTime.DaysInMonth(int.Parse(groups[5].ToString()), int.Parse(groups[4].ToString()));
                    else
                        countDayMonth = System.DateTime.DaysInMonth(int.Parse(groups[3].ToString()), int.Parse(groups[4].ToString()));
                    // The date is rebuilt as day.month.year text and parsed as tr-TR, so the
                    // result does not depend on the machine's date format.
                    var tr = System.Globalization.CultureInfo.GetCultureInfo("tr-TR");
                    string time = (groups[3].ToString() != "00") ? System.DateTime.Parse(((groups[5].ToString()!="00")? groups[5].ToString():countDayMonth.ToString()) + "." + groups[4] + "." + groups[3], tr).ToString("dd/MM/yyyy", tr) : System.DateTime.Parse(countDayMonth + "." + groups[4] + "." + groups[5], tr).ToString("dd/MM/yyyy", tr);
                    this.GTIN = Gtin_2;
                    this.ITS_GTIN = ITS_GTIN;
                    this.ExpiryDate = Convert.ToDateTime(time, tr).ToString("yyMMdd");
                    this.BatchNo = batchNo;
                    this.PackageCode = PackageCode;
                    this.ExpirationDate = Convert.ToDateTime(time, tr);
                    this.OrjExpiryDate = Convert.ToDateTime(time, tr).ToString("dd/MM/yyyy");
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message.ToString());
                    // A failed parse clears these three fields, so Karekod_Mu returns false.
                    BatchNo = this.PackageCode = this.GTIN ="";
                }
            }

            else if (maches.Count == 0)
            {
                // If rx_2 also finds no match, maches[0] throws; the catch below then clears the
                // fields in the same way.
                maches = Reg.rx_2.Matches(DIMBARKOD.Replace("-", "").Replace(".", "").Trim().ToUpper());
                try
                {
                    // rx_2 swaps two positions: group 2 is the batch and group 6 is the serial.
                    GroupCollection groups = maches[0].Groups;
                    var Gtin_2 = groups[1].ToString();
                    var ITS_GTIN = "0" + groups[1].ToString();
                    var PackageCode = groups[6].ToString();
                    var batchNo = groups[2].ToString();
                    int countDayMonth = 0;
                    if (groups[3].ToString() == "00")
                        countDayMonth = System.DateTime.DaysInMonth(int.Parse(groups[5].ToString()), int.Parse(groups[4].ToString()));
                    else
                        countDayMonth = System.DateTime.DaysInMonth(int.Parse(groups[3].ToString()), int.Parse(groups[4].ToString()));
                    string time = (groups[3].ToString() != "00") ? System.DateTime.Parse(((groups[5].ToString() != "00") ? groups[5].ToString() : countDayMonth.ToString()) + "." + groups[4] + "." + groups[3]).ToString("dd/MM/yyyy") : System.DateTime.Parse(countDayMonth + "." + groups[4] + "." + groups[5]).ToString("dd/MM/yyyy");
                    this.GTIN = Gtin_2;
                    this.ITS_GTIN = ITS_GTIN;
                    this.ExpiryDate = Convert.ToDateTime(time).ToString("yyMMdd");
                    this.BatchNo = batchNo;
                    this.PackageCode = PackageCode;
                    this.ExpirationDate = Convert.ToDateTime(time);
                    this.OrjExpiryDate = Convert.ToDateTime(time).ToString("dd/MM/yyyy");
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message.ToString());
                    BatchNo = this.PackageCode = this.GTIN = "";
                }
            }
        }
        public bool Karekod_Mu()
        {
            // ExpiryDate is not checked, so a Karekod built by the four-part constructor passes as
            // long as its three strings are non-empty.
            if (GTIN == "" || PackageCode == "" || BatchNo == "")
                return false;
            else
                return true;
        }

        public static DateTime toDateTime(string xd)
        //(160500)
        {
            // Expects at least six characters as YYMMDD with the year in 2000–2099. For example,
            // "160500" has day 00, which becomes the last day of May 2016, giving 31 May 2016.
            var year = ("20" + xd.Substring(0, 2));
            var month = (xd.Substring(2, 2));
            var day = (xd.Substring(4, 2));

            var year_ = Convert.ToInt32(year);
            var month_ = Convert.ToInt32(month);
            if (day.Equals("00"))
            {
                return new DateTime(year_, month_, DateTime.DaysInMonth(year_, month_));
            }
            else
            {
                var day_ = Convert.ToInt32(day);
                return new DateTime(year_, month_, day_);
            }
        }
        public override string ToString()
        {
            // Rebuilds the string in the layout that rx expects. No separator is placed between
            // the variable-length fields.
            return "010" + GTIN + "21" + PackageCode + "17" + ExpirationDate.ToString("yyMMdd") + "10" + BatchNo;
        }

        public void PrintConsole()
        {
            Console.WriteLine("barkod: " + GTIN);
            Console.WriteLine("BN: " + BatchNo);
            Console.WriteLine("PN: " + PackageCode);
            Console.WriteLine("XD: " + ExpiryDate);
            Console.WriteLine("XD: " + ExpirationDate);
        }

        public void Dispose()
        {
            // The fields are only strings and a DateTime, so Dispose just suppresses finalization,
            // which lets the class be used in using blocks.
            GC.SuppressFinalize(this);
        }
    }
    public static class Reg
    {
        /// <summary>
        /// DD allows 00 for "last day of month". The serial and batch take 1–20 letters or digits,
        /// and $ anchors the batch at the end.
        /// </summary>
        public static Regex rx = new Regex(@"010(\d{13})21([^\W_]{1,20})-?17(\d{2})(0[1-9]|1[012])(00|0[1-9]|[12][0-9]|3[01])10([^\W_]{1,20})$");
        /// <summary>
        /// The batch allows 1–4 characters and the serial up to 20; any character except a
        /// backslash is accepted.
        /// </summary>
        public static Regex rx_2 = new Regex(@"010(\d{13})10([^\\]{1,4})-?17(\d{2})(0[1-9]|1[012])(00|0[1-9]|[12][0-9]|3[01])21([^\\]{1,20})$");
    }
}
