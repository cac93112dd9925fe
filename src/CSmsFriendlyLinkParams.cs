/*
 * Builds short links for text messages that carry an item id with an order or invoice id in
 * compact base-62 form plus a one-character checksum, and parses such codes back. The URL builders
 * put a fixed address prefix before the code from Encrypt_OrderId or Encrypt_InvoiceId. The
 * decrypt methods verify the checksum and undo ChangeBase. CheckCellNo is a separate static test
 * on phone numbers.
 */
using System;

namespace EldeTro
{
    public class CSmsFriendlyLinkParams
    {
        public string OrderUrl(Int16 iItemId, int iOrderId, Int16 iLineType)
        {
            int iReservationsLineId = 0;
            return OrderUrl(iItemId, iOrderId, iLineType,iReservationsLineId);
        }
        public string OrderUrl(Int16 iItemId, int iOrderId, Int16 iLineType , int iReservationsLineId)
        {
            string s = "https://secure.booking-links.example/O?" + Encrypt_OrderId(iItemId, iOrderId, iLineType ,iReservationsLineId);
            return s;
        }
        public string ArrivalConfirmation(Int16 iItemId, int iOrderId, Int16 iLineType)
        {
            int iReservationsLineId = 0;
            string s = "https://secure.booking-links.example/A?" + Encrypt_OrderId(iItemId, iOrderId, iLineType , iReservationsLineId);

            return s;
        }

        public string AddToTab(Int16 iItemId, int iOrderId, Int16 iLineType, int iReservationsLineId)
        {
            string s = "https://secure.booking-links.example/TAB?" + Encrypt_OrderId(iItemId, iOrderId, iLineType, iReservationsLineId);
            return s;
        }

        public string InvoiceUrl(Int16 iItemId, Int32 iInvoiceInternalKey)
        {
            string s = "https://secure.booking-links.example/I?" + Encrypt_InvoiceId(iItemId, iInvoiceInternalKey);
            return s;
        }

        public string Encrypt_OrderId(Int16 iItemId, int iOrderId, Int16 iLineType)
        {
            int iReservationsLineId = 0;
            return Encrypt_OrderId(iItemId, iOrderId, iLineType, iReservationsLineId);
        }
        /// <summary>
        /// The layout is item, ".", then the order immediately followed by the line type, then "."
        /// and the reservations line only when it is above zero, then the checksum. Item 1, order
        /// 100 and line type 2 give "1.1c2" with checksum "g", so the code is "1.1c2g". The decoder
        /// reads the line type as the last character only, so round trips hold for line types 0 to
        /// 61.
        /// </summary>
        public string Encrypt_OrderId(Int16 iItemId, int iOrderId, Int16 iLineType, int iReservtionsLineId )
        {
            string sLink = ChangeBase(iItemId) + "." + ChangeBase(iOrderId) + ChangeBase(iLineType);
            if(iReservtionsLineId > 0 )
            {
                sLink = sLink + "." + ChangeBase(iReservtionsLineId);
            }

            sLink = sLink + CheckSum(sLink);
            return sLink;
        }
        /// <summary>
        /// The layout is item, ".", then the invoice key plus the checksum character, with no line
        /// type.
        /// </summary>
        public string Encrypt_InvoiceId(Int16 iItemId, Int32 iInvoiceInternalKey)
        {
            string sLink = ChangeBase(iItemId) + "." + ChangeBase(iInvoiceInternalKey);
            sLink = sLink + CheckSum(sLink);
            return sLink;
        }

        /// <summary>
        /// Returns all four values as zero when the checksum does not match or parsing throws, for
        /// example on null, empty or dotless input.
        /// </summary>
        public Tuple<Int16, int, Int16, int> Decrypt_OrderId(string sInput)
        {
            Int16 iItemId = 0;
            Int16 iLineType = 0;
            int iOrderId = 0;
            int iReservationsLineId = 0;
            try
            {
                // The checksum is the last character and covers everything before it; CheckSum
                // skips the dots.
                string sCheckSum = sInput.Substring(sInput.Length - 1, 1);
                sInput = sInput.Substring(0, sInput.Length - 1);

                if (CheckSum(sInput) == sCheckSum)
                {
                    var tTmp = sInput.Split(Convert.ToChar("."));

                    string s1 = tTmp[0];
                    string s2 = tTmp[1];

                    string sLineType = s2.Substring(s2.Length - 1, 1);
                    string sOrderId = s2.Substring(0, s2.Length - 1);

                    iItemId = (Int16)ReverseBase(s1);
                    iOrderId = ReverseBase(sOrderId);
                    iLineType = (Int16)ReverseBase(sLineType);
                    try
                    {
                        if (tTmp.Length > 2)
                        {
                            string s3 = tTmp[2];
                            iReservationsLineId = ReverseBase(s3);
                        }
                    }
                    catch
                    { iReservationsLineId = 0; }
                }
            }
            catch { }
            return new Tuple<Int16, int, Int16, int>(iItemId, iOrderId, iLineType , iReservationsLineId); 
        }
        /// <summary>
        /// The checksum is checked over the whole input minus its last character, which is also the
        /// last character of the second segment. A mismatch or a parse failure returns (0, 0).
        /// </summary>
        public Tuple<Int16, Int32> Decrypt_InvoiceId(string sInput)
        {
            Int16 iItemId = 0;
            Int32 iInvoiceInternalKey = 0;

            try
            {

                var tTmp = sInput.Split(Convert.ToChar("."));

                string s1 = tTmp[0];
                string s2 = tTmp[1];

                string sCheckSum = s2.Substring(s2.Length - 1, 1);
                string sInvoiceInternalKey = s2.Substring(0, s2.Length - 1);

                if (CheckSum(sInput.Substring(0, sInput.Length - 1)) == sCheckSum)
                {
                    iItemId = (Int16)ReverseBase(s1);
                    iInvoiceInternalKey = ReverseBase(sInvoiceInternalKey);
                }
            }
            catch { }
            return new Tuple<Int16, Int32>(iItemId, iInvoiceInternalKey);
        }

        /// <summary>
        /// Adds the base-62 digit values of letters and digits, skipping anything else such as
        /// dots, and returns the sum modulo 62 as one base-62 character. For "1.1c2" the sum is
        /// 1+1+38+2 = 42, which gives "g".
        /// </summary>
        private string CheckSum(string s)
        {
            int ich = 0;
            int a = 0;
            for (int i = 0; i < s.Length; i++)
            {
                ich = Convert.ToChar(s.Substring(i, 1));
                if ((48 <= ich && ich <= 57) || (65 <= ich && ich <= 90) || (97 <= ich && ich <= 122))
                {
                    a = a + ReverseBase(s.Substring(i, 1));
                }
            }
            int r = 0;
            Math.DivRem(a, 62, out r);
            return ChangeBase(r);
        }

        // based base 62
        public string ChangeBase(int i)
        {
            if (i == 0) return "0";
            int r = 0;
            // Recurses on the quotient so the most significant digit comes first: 100 = 1×62 + 38
            // gives "1" + "c" = "1c". A negative input gives a negative remainder, which
            // ConvertDigit renders as "?".
            int q = Math.DivRem(i, 62, out r);
            return (q > 0 ? ChangeBase(q) : "") + ConvertDigit(r);
        }

        public int ReverseBase(string s)
        {
            if (string.IsNullOrEmpty(s)) return 0;
            // Takes the last character as the lowest digit and multiplies the value of the rest by
            // 62. Characters outside 0-9, A-Z and a-z count as 0.
            return ConvertChars(s.Substring(s.Length - 1)) + 62 * ReverseBase(s.Substring(0, s.Length - 1));
        }

        private int ConvertChars(string s)
        {
            int a = 0;
            // Digits 0-9 map to 0-9, A-Z to 10-35 and a-z to 36-61.
            int ich = Convert.ToChar(s);
            if (48 <= ich && ich <= 57)
            {
                a = ich - 48;
            }
            else if (65 <= ich && ich <= 90)
            {
                a = ich - 65 + 10;
            }
            else if (97 <= ich && ich <= 122)
            {
                a = ich - 97 + 10 + 26;
            }
            return a;
        }

        private string ConvertDigit(int i)
        {
            char ch;
            string s = "";

            int iA = 65;
            int iLowerA = 97;
            // Inverse of ConvertChars: 0-9 stay digits, 10-35 become A-Z, 36-61 become a-z and
            // anything else becomes "?"; 38 gives 'c'.
            if (0 <= i && i < 10)
            {
                s = i.ToString();
            }
            else if (10 <= i && i < 36)
            {
                ch = Convert.ToChar(i - 10 + iA);
                s = ch.ToString();
            }
            else if (36 <= i && i < 62)
            {
                ch = Convert.ToChar(i - 26 - 10 + iLowerA);
                s = ch.ToString();
            }
            else
            {
                s = "?";
            }

            return s;
        }

        /// <summary>
        /// Trims whitespace, removes dashes and plus signs, picks one digit according to the
        /// leading character and returns true only when that digit is "5". For "0521234567" it
        /// checks index 1, and for "972521234567" it checks index 3. With any other leading
        /// character it tests the first character itself, and any exception, such as a too-short
        /// number, gives false.
        /// </summary>
        public static bool CheckCellNo(string sCellNo)
        {
            try
            {
                bool bRet = false;
                if (sCellNo == null || sCellNo.Length == 0) return false;

                sCellNo = sCellNo.Trim();
                sCellNo = sCellNo.Replace("-", "");
                sCellNo = sCellNo.Replace("+", "");
                string sTmp = sCellNo.Substring(0, 1);
                switch (sTmp)
                {
                    case "+": sTmp = sCellNo.Substring(4, 1);
                        break;
                    case "9": sTmp = sCellNo.Substring(3, 1);
                            if (sTmp == "-")
                                sTmp = sCellNo.Substring(4, 1);
                        break;
                    case "0": sTmp = sCellNo.Substring(1, 1);
                        break;

                }
                if (sTmp == "5")
                {
                    bRet = true;
                }
                return bRet;
            }
            catch
            {
            }
            return false;
        }
    }
}
