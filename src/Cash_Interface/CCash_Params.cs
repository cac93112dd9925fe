/*
 * Defines a parameter row holding both a string and a date value, its copy type, and an abstract
 * string-keyed cache that adds per-item text and date reads by parameter key.
 */
using System;

namespace EldeTro.Cash_Interface
{
    public abstract class bxParams
    {
        public Int16                        iItemId;
        public String                       sParam;
        public String                       sValue;
        public DateTime                     dtValue;
    }

    public class xParams : bxParams
    {
        public xParams()
        {
        }
        /// <summary>
        /// Copies all four fields; each row carries both sValue and dtValue, matching the two
        /// readers GetParam and GetdtParam.
        /// </summary>
        public xParams(bxParams ToCopy)
        {
            iItemId = ToCopy.iItemId;
            sParam = ToCopy.sParam;
            sValue = ToCopy.sValue;
            dtValue = ToCopy.dtValue;
        }
    }


    public abstract class BCCash_Params : BCCash_KeyValueTbl<String, bxParams>
    {
        public abstract String GetParam(Int16 iItemId, String PK);
        public abstract DateTime GetdtParam(Int16 iItemId, String PK);

    }
}
