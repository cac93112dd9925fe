/*
 * Small value holders for list entries, key/description pairs and composite keys, plus a tri-state
 * user decision. The composite keys join their parts with "~" into one string for use as a lookup
 * key. CUserDecision keeps a firm Yes/No apart from a count of pending requests to ask.
 */
using System;

namespace EldeTro
{
    public  class CListItem 
    {
        /// <summary>
        /// An item created without a key carries "-1".
        /// </summary>
        public string sKey = "-1";
        public string sText = "";
    }
    public class CKeyDesc
    {
        public int iKey = 0;
        public string sDesc = null; 
    }
    public class COrderKey
    {
        public COrderKey()
        {
        }
        /// <summary>
        /// Leaves eOrderLineType at 0.
        /// </summary>
        public COrderKey(Int16 a_iItemId, int a_iOrderId)
        {
            iItemId = a_iItemId;
            iOrderId = a_iOrderId; 
        }
        public COrderKey(Int16 a_iItemId, int a_iOrderId , eOrderLineType_t a_eOrderLineType)
        {
            iItemId = a_iItemId;
            iOrderId = a_iOrderId;
            eOrderLineType = a_eOrderLineType;
        }

        public Int16 iItemId = 0;
        public int iOrderId = 0;
        public eOrderLineType_t eOrderLineType = 0;

        /// <summary>
        /// Joins item id, order id and the line type as an integer with "~"; item 3, order 1200 and
        /// line type 2 give "3~1200~2".
        /// </summary>
        public string sKey
        {
            get {

                return iItemId.ToString() + "~" + iOrderId.ToString() + "~" + ((int)eOrderLineType).ToString();
            
                }
        }
    }
    
    public class CTripleKey
    {
        private Int32 i1;
        private Int32 i2;
        private Int32 i3;
        public CTripleKey()
        {
        }
        public CTripleKey(Int32 a_i1, Int32 a_i2, Int32 a_i3)
        {
            i1 = a_i1;
            i2 = a_i2;
            i3 = a_i3;
        }
        public string sKey
        {
            get
            {

                return i1.ToString() + "~" + i2.ToString() + "~" + i3.ToString();

            }
        }
    }
    public  class CUserDecision
    {
        /// <summary>
        /// Holds Yes or No; it is cleared only by setting None when no ask requests remain pending.
        /// </summary>
        eUserDecision_t _eValue;
        int iNeedAsk_Counter;
        public CUserDecision()
        {
           
        }
        /// <summary>
        /// Yes or No always wins; otherwise the result is NeedAsk while any ask request is pending,
        /// else None.
        /// </summary>
        public eUserDecision_t Value
        {
            get
            {
                if (_eValue == eUserDecision_t.Yes || _eValue == eUserDecision_t.No)
                {
                    return _eValue;
                }

                if (iNeedAsk_Counter > 0)
                {
                    return eUserDecision_t.NeedAsk;
                }
                return eUserDecision_t.None;

            }
            set
            {
                switch (value )
                {
                    case eUserDecision_t.Yes:
                    case eUserDecision_t.No:
                        _eValue = value ;
                        break;
                    case eUserDecision_t.NeedAsk:
                        iNeedAsk_Counter++;
                        break;
                    // None withdraws one ask request and clears the stored Yes/No once none
                    // remain: NeedAsk, NeedAsk, None still reads NeedAsk; a second None gives
                    // None.
                    case eUserDecision_t.None:

                        if (iNeedAsk_Counter > 0)
                        {
                            iNeedAsk_Counter--;
                        }
                        if (iNeedAsk_Counter == 0)
                        {
                            _eValue = value;
                        }
                    break;
                }
            }
        }
    }
}
