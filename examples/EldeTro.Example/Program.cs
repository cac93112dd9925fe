/*
 * Builds an order link, decodes the code after its "?" back into the ids, prints a signed
 * fixed-width amount, and renders the link as a QR code JPEG in base64.
 */
using System;

namespace EldeTro.Example
{
    class Program
    {
        static void Main()
        {
            var LinkParams = new CSmsFriendlyLinkParams();
            Int16 iItemId = 12;
            int iOrderId = 4821;
            Int16 iLineType = 0;

            string sLink = LinkParams.OrderUrl(iItemId, iOrderId, iLineType);
            Console.WriteLine("Order link: " + sLink);

            // Only the text after "?" is the code; a wrong check character makes every decoded id
            // 0.
            var tIds = LinkParams.Decrypt_OrderId(sLink.Substring(sLink.IndexOf("?") + 1));
            Console.WriteLine("Decoded: item " + tIds.Item1 + ", order " + tIds.Item2 + ", line type " + tIds.Item3);

            Console.WriteLine("Amount -1234.50 in 10 places: " + CStr.Format(-1234.50m, 10));

            var Barcode = new EzBarcode();
            Barcode.Generate(sLink);
            Console.WriteLine("QR code JPEG, base64 length: " + Barcode.ImageAsString().Length);
        }
    }
}
