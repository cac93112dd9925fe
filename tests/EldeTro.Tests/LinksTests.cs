using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace EldeTro.Tests
{
    public class LinksTests
    {
        [Fact]
        public void Barcode_ImageAsString_IsJpegInBase64()
        {
            var Barcode = new EzBarcode();
            Barcode.Generate("https://secure.booking-links.example/O?1.2A0");

            byte[] aJpeg = Convert.FromBase64String(Barcode.ImageAsString());
            Assert.Equal(0xFF, aJpeg[0]);
            Assert.Equal(0xD8, aJpeg[1]);
            using (var img = Image.FromStream(new MemoryStream(aJpeg)))
            {
                Assert.Equal(Barcode.Image.Width, img.Width);
            }
        }
    }
}
