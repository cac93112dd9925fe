/*
 * Renders text as a QR code bitmap with QRCoder and returns it as a Base64 JPEG string. Generate
 * or the Image setter must run before ImageAsString, which reads Image.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using QRCoder;

namespace EldeTro
{
    public class EzBarcode
    {

        Bitmap _Image;

        public void Generate(string Text)
        {
            QRCoder.QRCodeGenerator qrGenerator = new QRCodeGenerator();
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(Text, QRCodeGenerator.ECCLevel.Q);
            QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
            // Error correction level Q, 20 pixels per module.
            Image = qrCode.GetGraphic(20);
        }

        public Bitmap Image
        {
            get { return _Image; }
            set { _Image = value; }
        }


        public string ImageAsString()
        {

            using (MemoryStream ms = new MemoryStream())
            {
                // Saved as JPEG, a lossy format, before Base64 encoding.
                Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                
                return Convert.ToBase64String(ms.ToArray());
            }

        }
    }
}
