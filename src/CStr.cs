/*
 * String helpers for fixed-width output, right-to-left text, and simple date, time and card-number
 * formatting. Every padding path goes through _Format, which truncates or pads to an exact width.
 * The decimal overloads start from the N2 number format and then strip its separators. ReverseHeb
 * flips text that contains Hebrew letters into visual order while keeping runs of English letters
 * and digits readable, using IsEnglishLetterOrNumber and _Reverse.
 */
using System;
using System.Data;

namespace EldeTro
{
    public static class CStr
    {
        public static string Format(int iValue, int iLength, string sFiller)
        {
            return _Format(iValue.ToString(), iLength, sFiller);
        }
        public static string Format(string sValue, int iLength , string sFiller)
        {
            return _Format(sValue,  iLength,   sFiller, false);
        }
        public static string Format(string sValue, int iLength, string sFiller , bool bFillerBefore)
        {
            return _Format(sValue, iLength, sFiller, bFillerBefore);
        }

        /// <summary>
        /// Writes a sign and the amount in hundredths with no decimal point, zero-padded to iLength
        /// in total: -12.3 with width 8 gives "-0001230". This relies on the current culture using
        /// '.' and ',' as N2 separators.
        /// </summary>
        public static string Format(decimal cValue , int iLength)
        {
            string sRet;
            string s = Math.Abs(cValue).ToString("N2");
            s = s.Replace(".", "");
            s = s.Replace(",", "");
            sRet = (cValue>= 0 ? "+" : "-") + _Format(s, iLength - 1, "0");
            return sRet;
        }
        /// <summary>
        /// With bNoSign the sign is dropped and the digits fill the whole width.
        /// </summary>
        public static string Format(decimal cValue, int iLength , bool bNoSign)
        {
            string sRet;
            string s = Math.Abs(cValue).ToString("N2");
            s = s.Replace(".", "");
            s = s.Replace(",", "");
            if (!bNoSign)
            {
                sRet = (cValue >= 0 ? "+" : "-") + _Format(s, iLength - 1, "0");
            }
            else
            {
                sRet = _Format(s, iLength, "0");
            }
            return sRet;
        }
        /// <summary>
        /// Keeps the decimal point. The integer part is zero-padded to iLength, or one less for
        /// negatives so the minus fits, and the two N2 decimals are padded with zeros up to
        /// iDecimalFracture. For example, 5.5 with 4 and 3 gives "0005.500". A value below 2 does
        /// not shorten the fraction.
        /// </summary>
        public static string Format(decimal cValue, int iLength , int iDecimalFracture)
        {
            cValue = Math.Round(cValue, 2); 
            string sRet;
            string[] a;

            string s = Math.Abs(cValue).ToString("N2");

            s = s.Replace(",", "");
            a = s.Split(Convert.ToChar("."));
            string sf = "";
            sf = a[1];

            while (sf.Length < iDecimalFracture)
            {
                sf = sf + "0";
            }
            sRet = (cValue >= 0 ? "" : "-") + _Format(a[0],  (cValue>=0?iLength: iLength - 1),  "0") + "." + sf;
            return sRet;
        }
        public static string _Format(string sValue, int iLength , string sFiller)
        {
            return _Format(sValue, iLength, sFiller, false);
        }
        /// <summary>
        /// A "0" filler pads on the left and, when the value is too long, keeps the rightmost
        /// characters: ("12345", 3) gives "345" and ("7", 3) gives "007". Any other filler keeps
        /// the leftmost characters and pads on the right unless bFillerBefore is set; null counts
        /// as "".
        /// </summary>
        public static string _Format(string sValue, int iLength , string sFiller , bool bFillerBefore )
        {
            if (sValue == null) sValue = "";
            if (sValue.Length > iLength)
            {
                if (sFiller == "0") sValue = sValue.Substring(sValue.Length-iLength ,iLength);
                else sValue = sValue.Substring(0, iLength);

            }
            while (sValue.Length < iLength)
            {
                if (sFiller == "0") sValue = sFiller + sValue;
                else if (bFillerBefore == false) sValue = sValue + sFiller;
                else sValue = sFiller + sValue; 

            }
            return sValue;
        }
        /// <summary>
        /// Also accepts "~", which ReverseHeb uses to glue the words of an English or numeric run
        /// together.
        /// </summary>
        public static bool IsEnglishLetterOrNumber(char ch)
        {
            if (ch == Convert.ToChar("~"))
            {
                return true;
            }
            else if ((Convert.ToInt32(ch) >= Convert.ToInt32(Convert.ToChar("0")) && Convert.ToInt32(ch) <= Convert.ToInt32(Convert.ToChar("9")))
                        || (Convert.ToInt32(ch) >= Convert.ToInt32(Convert.ToChar("a")) && Convert.ToInt32(ch) <= Convert.ToInt32(Convert.ToChar("z")))
                        || (Convert.ToInt32(ch) >= Convert.ToInt32(Convert.ToChar("A")) && Convert.ToInt32(ch) <= Convert.ToInt32(Convert.ToChar("Z"))))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the text unchanged when it holds no Hebrew letter, and returns the original text
        /// if any step throws.
        /// </summary>
        public static string ReverseHeb(string sValue)
        {
            if (_bHebExists(sValue) == false)
            {
                return sValue;
            }

            int ifs = -1;
            int ile = -1;

            int i = 0;

            string sValue_orig = sValue;

            try
            {
                
                if (sValue.Length > 1)
                {
                    // Reversing the whole string puts Hebrew into visual order but also flips
                    // English words and numbers, which the next steps turn back.
                    sValue = _Reverse(sValue);

                    i = sValue.IndexOf(" ");
                    while (i > -1)
                    {
                        bool bRightChrIsNum = false;
                        bool bLeftChrIsNum = false;

                        if (i - 1 >= 0)
                            bRightChrIsNum = IsEnglishLetterOrNumber(Convert.ToChar(sValue.Substring(i - 1, 1)));

                        if (bRightChrIsNum == true)
                        {
                            if (i + 1 < sValue.Length)
                                bLeftChrIsNum = IsEnglishLetterOrNumber(Convert.ToChar(sValue.Substring(i + 1, 1)));
                        }

                        // A space between two English letters or digits becomes "~", so the whole
                        // phrase is treated as one run and keeps its word order.
                        if (bLeftChrIsNum && bRightChrIsNum)
                        {
                            sValue = sValue.Substring(0, i) + "~" + sValue.Substring(i + 1);
                        }

                        i = sValue.IndexOf(" ", i + 1);
                    }


                    // Runs to one past the end so that a run reaching the last character is still
                    // flushed. Each run of English letters, digits and "~" is reversed in place:
                    // for a Hebrew word followed by " abc 12", the full reversal starts with "21
                    // cba", that run "21~cba" becomes "abc~12", and the English and digits read
                    // left to right again.
                    for (int ix = 0; ix <= sValue.Length; ix++)
                    {
                        if (ix < sValue.Length && IsEnglishLetterOrNumber(Convert.ToChar(sValue.Substring(ix, 1))) == true)
                        {
                            if (ifs == -1)
                            {
                                ifs = ix;
                            }
                            else
                            {
                                ile = ix;
                            }

                        }
                        else
                        {
                            if (ifs > -1)
                            {
                                sValue =  sValue.Substring(0, ifs) + _Reverse(sValue.Substring(ifs, (ile == -1 ? ifs : ile) - ifs + 1)) + (sValue.Length > (ile == -1 ? ifs : ile) ? sValue.Substring((ile == -1 ? ifs : ile) + 1) : "");

                                ifs = ile = -1;
                            }
                        }
                    }

                    // Every remaining "~", including any that came with the input, ends up as a
                    // space.
                    sValue = sValue.Replace("~", " ");
                }

            }
            catch
            {
                sValue = sValue_orig;
            }
            return sValue;
        }

        /// <summary>
        /// Looks for any character in the range from aleph to tav.
        /// </summary>
        public static bool _bHebExists(string sValue)
        {
            char ch;

            for (int i = 0; i < sValue.Length; i++)
            {
                ch = Convert.ToChar(sValue.Substring(i, 1));
                if (Convert.ToInt32(ch) >= Convert.ToInt32(Convert.ToChar("א")) && Convert.ToInt32(ch) <= Convert.ToInt32(Convert.ToChar("ת")))
                {
                    return true;
                }
            }
            return false;
        }


        public static bool _bIsHebNote(char ch)
        {
            if (Convert.ToInt32(ch) >= Convert.ToInt32(Convert.ToChar("א")) && Convert.ToInt32(ch) <= Convert.ToInt32(Convert.ToChar("ת")))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reverses the whole string only when its first or last character is a Hebrew letter. Null
        /// becomes "", and one-character strings are returned as they are.
        /// </summary>
        public static string _ReverseHeb(string sValue)
        {
            char ch, ch2;
            string sRet = "";
            if (sValue == null) sValue = "";
            if (sValue.Length > 1)
            {
                ch = Convert.ToChar(sValue.Substring(0, 1));
                ch2 = Convert.ToChar(sValue.Substring(sValue.Length - 1, 1));
                if ((Convert.ToInt32(ch) >= Convert.ToInt32(Convert.ToChar("א")) && Convert.ToInt32(ch) <= Convert.ToInt32(Convert.ToChar("ת"))) ||
                    (Convert.ToInt32(ch2) >= Convert.ToInt32(Convert.ToChar("א")) && Convert.ToInt32(ch2) <= Convert.ToInt32(Convert.ToChar("ת"))))
                {
                    for (int i = 0; i < sValue.Length; i++)
                    {
                        sRet = sRet + sValue.Substring(sValue.Length - 1 - i, 1);
                    }
                    sValue = sRet;
                }
            }
            return sValue;
        }
        /// <summary>
        /// Character-by-character reversal; null becomes "".
        /// </summary>
        public static string _Reverse(string sValue)
        {
            string sRet = "";
            if (sValue == null) sValue = "";
            if (sValue.Length > 0)
            {
                for (int i = 0; i < sValue.Length; i++)
                {
                    sRet = sRet + sValue.Substring(sValue.Length - 1 - i, 1);
                }
                sValue = sRet;
            }
            return sValue;
        }

        /// <summary>
        /// Gives the year, a two-digit month and a two-digit day with no separators.
        /// </summary>
        public static string FormatDate(System.DateTime dt)
        {
            string sy = dt.Year.ToString();
            string sm = dt.Month.ToString();
            if (sm.Length == 1) sm = "0" + sm;
            string sd = dt.Day.ToString();
            if (sd.Length == 1) sd = "0" + sd;
            return sy + sm + sd;
        }
        /// <summary>
        /// Gives the day, the month and the year without its first two digits, each as two digits
        /// for four-digit years.
        /// </summary>
        public static string FormatDate_DDMMYY(System.DateTime dt)
        {
            string sd, sm, sy;
            sy = dt.Year.ToString().Substring(2);
            sm = dt.Month.ToString();
            if (sm.Length == 1) sm = "0" + sm;
            sd = dt.Day.ToString();
            if (sd.Length == 1) sd = "0" + sd;
            return sd + sm + sy;
        }
        /// <summary>
        /// Gives the hour in 24-hour form and the minute, both as two digits, with no separator.
        /// </summary>
        public static string FormatTime(System.DateTime dt)
        {
            string shh, smm;

            smm = dt.Minute.ToString();
            if (smm.Length == 1) smm = "0" + smm;
            shh = dt.Hour.ToString();
            if (shh.Length == 1) shh = "0" + shh;
            return shh + smm;
        }


        /// <summary>
        /// Inserts a fixed marker after the first four characters of numbers longer than four;
        /// DeCode_CreditCardNo removes every occurrence of it.
        /// </summary>
        public static string EnCode_CreditCardNo(string sCCNo)
        {
            if (sCCNo.Length > 4)
            {
                sCCNo = sCCNo.Substring(0, 4) + "#xyz" + sCCNo.Substring(4);
            }
            return sCCNo;
        }

        public static string DeCode_CreditCardNo(string sCCNo)
        {
            sCCNo = sCCNo.Replace("#xyz", "");
            return sCCNo;
        }

        /// string to text area input
        /// Put <br /> for each \n
        public static string ParseXmlCompitible(string sInput)
        {
            // Turns "&amp;" back into "&" first so that text which is already escaped is not
            // escaped twice.
            if (sInput == null) sInput = "";
            sInput = sInput.Trim();
            sInput = sInput.Replace("&amp;", "&");

            if (sInput == null) return "";
            if (sInput.Length == 0) return "";

            System.Data.DataSet dataSet = new DataSet("myDataSet");
            DataTable dataTable = dataSet.Tables.Add("tblName");
            dataTable.Columns.Add("colName", Type.GetType("System.String"));
            // Add the first row of data to the table.
            DataRow dataRow = dataTable.NewRow();
            // A newline followed by <br /> collapses to one newline before the remaining tags
            // become newlines, so the round trip does not double line breaks.
            dataRow["colName"] = sInput.Replace("\n<br />", "\n").Replace("<br />", "\n");
            dataTable.Rows.Add(dataRow);

            string sRet;
            // GetXml writes the value with XML escaping. The text between the colName tags is then
            // cut out, and its newlines, including CRLF pairs, become <br />.
            sRet = dataSet.GetXml();

            int iFs = sRet.IndexOf("<colName>");
            int iLe = sRet.IndexOf("</colName>");
            iFs = iFs + "<colName>".Length;

            sRet = sRet.Substring(iFs, iLe - iFs).Replace("\r\n", "\n").Replace("\n", "<br />");

            return sRet;
        }

    }
}
