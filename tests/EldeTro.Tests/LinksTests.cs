/*
 * Tests CSmsFriendlyLinkParams: the base 62 codes of order and invoice ids with their check
 * character, the site links built on them, decoding and its zero result on a bad check, and the
 * mobile number check. It also tests ExtFlags, the EzBarcode JPEG output and the EzSerializer
 * UTF-8 round trip.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace EldeTro.Tests
{
    public class LinksTests
    {
        const string sSite = "https://secure.booking-links.example/";
        readonly CSmsFriendlyLinkParams LinkParams = new CSmsFriendlyLinkParams();

        /// <summary>
        /// Each link is the site, a short page prefix, "?" and the code.
        /// </summary>
        [Fact]
        public void Links_CarryTheBase62CodeWithItsCheckCharacter()
        {
            // 12 is "C", 4821 is "1Fl", line type 0 is "0"; 12+1+15+47+0 = 75, 75 mod 62 = 13 is "D".
            Assert.Equal("C.1Fl0D", LinkParams.Encrypt_OrderId(12, 4821, 0));
            Assert.Equal(sSite + "O?C.1Fl0D", LinkParams.OrderUrl(12, 4821, 0));
            Assert.Equal(sSite + "A?C.1Fl0D", LinkParams.ArrivalConfirmation(12, 4821, 0));
            Assert.Equal(sSite + "TAB?" + LinkParams.Encrypt_OrderId(12, 4821, 0, 77), LinkParams.AddToTab(12, 4821, 0, 77));
            // 100 is "1c"; 12+1+38 = 51 is "p".
            Assert.Equal("C.1cp", LinkParams.Encrypt_InvoiceId(12, 100));
            Assert.Equal(sSite + "I?C.1cp", LinkParams.InvoiceUrl(12, 100));
        }

        /// <summary>
        /// The order tuple's fourth item is the tab id, 0 when none was encoded.
        /// </summary>
        [Fact]
        public void Decrypt_GivesTheIdsBack()
        {
            Assert.Equal(Tuple.Create((Int16)12, 4821, (Int16)1, 0), LinkParams.Decrypt_OrderId(LinkParams.Encrypt_OrderId(12, 4821, 1)));
            Assert.Equal(Tuple.Create((Int16)12, 4821, (Int16)1, 77), LinkParams.Decrypt_OrderId(LinkParams.Encrypt_OrderId(12, 4821, 1, 77)));
            Assert.Equal(Tuple.Create((Int16)12, 100), LinkParams.Decrypt_InvoiceId(LinkParams.Encrypt_InvoiceId(12, 100)));
        }

        /// <summary>
        /// Only the last character differs from a valid code ("E" for "D", "q" for "p"), and that
        /// alone makes every id come back as 0.
        /// </summary>
        [Fact]
        public void Decrypt_WrongCheckCharacter_GivesZeros()
        {
            Assert.Equal(Tuple.Create((Int16)0, 0, (Int16)0, 0), LinkParams.Decrypt_OrderId("C.1Fl0E"));
            Assert.Equal(Tuple.Create((Int16)0, 0), LinkParams.Decrypt_InvoiceId("C.1cq"));
        }

        /// <summary>
        /// Mobile numbers pass in local, country-code and separated forms; a landline number and
        /// the empty string fail.
        /// </summary>
        [Theory]
        [InlineData("054-1234567", true)]
        [InlineData("972541234567", true)]
        [InlineData("+972-54-1234567", true)]
        [InlineData("02-6251234", false)]
        [InlineData("", false)]
        public void CheckCellNo_PassesMobileNumbersOnly(string sCellNo, bool bExpected)
        {
            Assert.Equal(bExpected, CSmsFriendlyLinkParams.CheckCellNo(sCellNo));
        }

        /// <summary>
        /// Without bit 0 every flag gets a value: 4 sets ClientConfirmed, and the rest are false.
        /// </summary>
        [Fact]
        public void ExtFlags_WithoutBit0_SetsEveryFlag()
        {
            var Flags = new ExtFlags(4);
            Assert.True(Flags.ClientConfirmed);
            Assert.False(Flags.NeedSendConfirmLink);
            Assert.False(Flags.NotRefundable);
            Assert.Equal(4, Flags.BitsFlag);
        }

        /// <summary>
        /// With bit 0, only raised bits give values and the others stay null; BitsFlag drops bit 0,
        /// so 37 gives 36. Equals compares the flags and is false for null or a string.
        /// </summary>
        [Fact]
        public void ExtFlags_WithBit0_SetsOnlyRaisedFlags()
        {
            var Flags = new ExtFlags(1 | 4 | 32);
            Assert.True(Flags.ClientConfirmed);
            Assert.True(Flags.NotRefundable);
            Assert.Null(Flags.NeedSendConfirmLink);
            Assert.Equal(4 | 32, Flags.BitsFlag);
            Assert.True(Flags.Equals(new ExtFlags(1 | 4 | 32)));
            Assert.False(Flags.Equals(new ExtFlags(4 | 32)));
            Assert.False(Flags.Equals(null));
            Assert.False(Flags.Equals("36"));
        }

        /// <summary>
        /// A JPEG starts with the bytes FF D8, and the decoded image must be as wide as
        /// Barcode.Image.
        /// </summary>
        [Fact]
        public void Barcode_ImageAsString_IsJpegInBase64()
        {
            var Barcode = new EzBarcode();
            Barcode.Generate(sSite + "O?C.1Fl0D");

            byte[] aJpeg = Convert.FromBase64String(Barcode.ImageAsString());
            Assert.Equal(0xFF, aJpeg[0]);
            Assert.Equal(0xD8, aJpeg[1]);
            using (var img = Image.FromStream(new MemoryStream(aJpeg)))
            {
                Assert.Equal(Barcode.Image.Width, img.Width);
            }
        }

        /// <summary>
        /// The XML declaration names utf-8, and Hebrew text survives the round trip.
        /// </summary>
        [Fact]
        public void Serializer_RoundTripsInUtf8()
        {
            var Serializer = new EzSerializer<CKeyDesc>();
            string sXml = Serializer.Serialize(new CKeyDesc { iKey = 5, sDesc = "חדר" });

            Assert.Contains("encoding=\"utf-8\"", sXml);
            var KeyDesc = (CKeyDesc)Serializer.Deserialize(sXml);
            Assert.Equal(5, KeyDesc.iKey);
            Assert.Equal("חדר", KeyDesc.sDesc);
        }
    }
}
