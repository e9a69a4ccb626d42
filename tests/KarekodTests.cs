/*
 * Reads GS1 square-code strings through Karekod and checks the GTIN, serial, batch and expiry it
 * yields. Both the plain order and a dash-separated batch-first order are tried. The expiry must
 * come out the same under tr-TR and en-US, and a bare 13-digit barcode must not count as a square
 * code.
 */
using System;
using System.Globalization;
using System.Threading;
using Torbetix.ComponentClass.Karekod;
using Xunit;

namespace Torbetix.Tests
{
    public class KarekodTests
    {
        /// <summary>
        /// Each test starts in tr-TR; the first test later switches to en-US on purpose to show the
        /// expiry does not depend on the culture's day and month order.
        /// </summary>
        public KarekodTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR"); }

        [Fact]
        public void SquareCodeGivesGtinExpiryAndSerial()
        {
            // Application identifiers here: 01 and 14 digits give the GTIN without its leading
            // zero, 21 the serial SN12345, 17 the expiry 270531 as YYMMDD, and 10 the trailing
            // batch LOT9.
            var k = new Karekod("010869953609012121SN123451727053110LOT9");
            Assert.True(k.Karekod_Mu());
            Assert.Equal("8699536090121", k.GTIN);
            Assert.Equal("SN12345", k.PackageCode);
            Assert.Equal("LOT9", k.BatchNo);
            Assert.Equal(new DateTime(2027, 5, 31), k.ExpirationDate);

            // A machine that orders month before day reads the same date.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            k = new Karekod("010869953609012121SN123451727053110LOT9");
            Assert.Equal(new DateTime(2027, 5, 31), k.ExpirationDate);
            // ExpiryDate keeps the raw six YYMMDD digits, while ExpirationDate is the parsed date.
            Assert.Equal("270531", k.ExpiryDate);
        }

        [Fact]
        public void BatchFirstOrderAndUnreadableCode()
        {
            // Dashes end the variable-length fields here, so the batch AB1 can come before the
            // expiry; the day 00 in 270500 still yields 31 May 2027, the last day of that month.
            var k = new Karekod("0108699536090121-10AB1-1727050021SER9");
            Assert.Equal("AB1", k.BatchNo);
            Assert.Equal("SER9", k.PackageCode);
            Assert.Equal(new DateTime(2027, 5, 31), k.ExpirationDate);
            // A plain barcode has no application identifiers, so it is not read as a square code.
            Assert.False(new Karekod("8699536090121").Karekod_Mu());
        }
    }
}
