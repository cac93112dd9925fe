/*
 * Tests the CStr helpers: fixed-width fields, visual order of Hebrew text, compact dates and
 * times, the card number mask, and XML escaping.
 */
using System;
using Xunit;

namespace EldeTro.Tests
{
    public class TextTests
    {
        /// <summary>
        /// Text is filled on the right unless the last flag is set. Decimals are written in
        /// hundredths after a sign: 12.50 in 8 places is "+" then 0001250, and true drops the sign.
        /// With a decimal count, 4 integer places and 2 decimals give 0007.25, and in -0012.500 the
        /// minus takes one integer place.
        /// </summary>
        [Fact]
        public void Format_FillsFixedWidthFields()
        {
            Assert.Equal("AB   ", CStr.Format("AB", 5, " "));
            Assert.Equal("   AB", CStr.Format("AB", 5, " ", true));
            Assert.Equal("00042", CStr.Format(42, 5, "0"));
            Assert.Equal("+0001250", CStr.Format(12.50m, 8));
            Assert.Equal("-0001250", CStr.Format(-12.50m, 8));
            Assert.Equal("001250", CStr.Format(12.50m, 6, true));
            Assert.Equal("0007.25", CStr.Format(7.25m, 4, 2));
            Assert.Equal("-0012.500", CStr.Format(-12.5m, 5, 3));
        }

        /// <summary>
        /// With false a sign is still written, one minus or one plus; 1234.56 is 123456 hundredths
        /// in seven places.
        /// </summary>
        [Fact]
        public void Format_DecimalWithSignFlag_CarriesOneMinus()
        {
            Assert.Equal("-0001250", CStr.Format(-12.50m, 8, false));
            Assert.Equal("+0123456", CStr.Format(1234.56m, 8, false));
        }

        /// <summary>
        /// With a space filler the left part is kept; with "0" the right part is kept, as for
        /// numbers.
        /// </summary>
        [Theory]
        [InlineData("ABCDEF", " ", "ABC")]
        [InlineData("123456", "0", "456")]
        public void Format_TooLongValue_IsCut(string sValue, string sFiller, string sExpected)
        {
            Assert.Equal(sExpected, CStr.Format(sValue, 3, sFiller));
        }

        /// <summary>
        /// Hebrew words are reversed letter by letter and the runs put in reverse order, while
        /// numbers and Latin words keep their own order; text with no Hebrew comes back unchanged.
        /// </summary>
        [Fact]
        public void ReverseHeb_GivesVisualOrder_KeepingNumbersAndLatinWords()
        {
            Assert.Equal("123 םולש", CStr.ReverseHeb("שלום 123"));
            Assert.Equal("Deluxe 12 רדח", CStr.ReverseHeb("חדר Deluxe 12"));
            Assert.Equal("Room 12", CStr.ReverseHeb("Room 12"));
            Assert.Equal("רדח Deluxe Suite", CStr.ReverseHeb("Deluxe Suite חדר"));
            Assert.Equal("EF GH ו AB CD םולש", CStr.ReverseHeb("שלום AB CD ו EF GH"));
        }

        /// <summary>
        /// _ReverseHeb reverses only when Hebrew is present; _Reverse always reverses.
        /// </summary>
        [Fact]
        public void ReverseHelpers_ReverseOnlyWhereTheyShould()
        {
            Assert.Equal("םולש", CStr._ReverseHeb("שלום"));
            Assert.Equal("abc", CStr._ReverseHeb("abc"));
            Assert.Equal("cba", CStr._Reverse("abc"));
            Assert.True(CStr._bHebExists("Room א"));
            Assert.False(CStr._bHebExists("Room 1"));
        }

        /// <summary>
        /// Dates come out as yyyyMMdd and ddMMyy, and times as HHmm with leading zeros.
        /// </summary>
        [Fact]
        public void FormatDateAndTime_AreCompact()
        {
            var dt = new DateTime(2026, 3, 7, 9, 5, 0);
            Assert.Equal("20260307", CStr.FormatDate(dt));
            Assert.Equal("070326", CStr.FormatDate_DDMMYY(dt));
            Assert.Equal("0905", CStr.FormatTime(dt));
        }

        /// <summary>
        /// A marker goes in after the first four digits and decoding removes it; a four-digit
        /// number is left as it is.
        /// </summary>
        [Fact]
        public void CreditCardNo_MaskIsAddedAndRemoved()
        {
            string sMasked = CStr.EnCode_CreditCardNo("4580123412341234");
            Assert.Equal("4580#xyz123412341234", sMasked);
            Assert.Equal("4580123412341234", CStr.DeCode_CreditCardNo(sMasked));
            Assert.Equal("1234", CStr.EnCode_CreditCardNo("1234"));
        }

        /// <summary>
        /// Input is trimmed, &lt; and &gt; are escaped, an existing &amp;amp; is kept as it is, and
        /// CRLF becomes &lt;br /&gt;; null gives an empty string.
        /// </summary>
        [Fact]
        public void ParseXmlCompitible_EscapesAndMarksLineBreaks()
        {
            Assert.Equal("a &amp; b<br />&lt;c&gt;", CStr.ParseXmlCompitible(" a &amp; b\r\n<c> "));
            Assert.Equal("", CStr.ParseXmlCompitible(null));
        }
    }
}
