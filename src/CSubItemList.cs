/*
 * Caches the sub-items of one item, read from the first table of BCDBInterface.dsSubItems into a
 * dictionary keyed by sub-item id. GetSI loads on first use when the list was built with a
 * database interface and a positive item id. Otherwise it serves whatever LoadFromDB last filled.
 */
using System;
using System.Collections.Generic;

namespace EldeTro
{
    public class CSubItemList
    {
        BCDBInterface _DBInterface = null;
        short _iItemId = 0;
        public Dictionary<int, CSubItemDetails > _lst = null;

        public CSubItemList()
        {
        }
        public CSubItemList(BCDBInterface a_DBInterface , short a_iItemId)
        {
            _DBInterface = a_DBInterface;
            _iItemId = a_iItemId;
        }
        void LoadFromDB()
        {
            LoadFromDB(_DBInterface, _iItemId);
        }
        /// <summary>
        /// Replaces the cache and remembers the interface and item id. Each column is read in its
        /// own try, so a missing or unconvertible column leaves that field at its default while the
        /// rest of the row still loads. sColor and sResFormName are always set to empty.
        /// </summary>
        public void LoadFromDB(BCDBInterface a_DBInterface, short a_iItemId)
        {
            _DBInterface = a_DBInterface;
            _iItemId = a_iItemId;
            CSubItemDetails si = null;
            System.Data.DataSet ds = _DBInterface.dsSubItems(_iItemId, 0);
            _lst = new Dictionary<int, CSubItemDetails>();
            // A null result, or one with no tables, leaves an empty dictionary, which GetSI does
            // not reload.
            for (int i = 0; ds != null && ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
            {

                System.Data.DataRow dr = ds.Tables[0].Rows[i];
                si = new CSubItemDetails();
                try { si.bAllowOverBooking = Convert.ToBoolean(dr["bAllowOverBooking"]); } catch { };

                try { si.bDorm = Convert.ToBoolean(dr["bDorm"]); } catch { };
                try { si.bExcStat = Convert.ToBoolean(dr["bExcStat"]); } catch { };
                try { si.bHide = Convert.ToBoolean(dr["bHide"]); } catch { };
                try { si.bMngByBed = Convert.ToBoolean(dr["bMngByBed"]); } catch { }
                try { si.iItemBranchId = Convert.ToInt16(dr["iItemBranchId"]); } catch { };
                try { si.iItemId = Convert.ToInt16(dr["iItemId"]); } catch { };
                try { si.iMaxAdults = Convert.ToInt16(dr["iMaxAdults"]); } catch { };
                try { si.iMaxChilds = Convert.ToInt16(dr["iMaxChilds"]); } catch { };
                try { si.iMaxInfants = Convert.ToInt16(dr["iMaxInfants"]); } catch { };
                try { si.iMaxPersons = Convert.ToInt16(dr["iMaxPersons"]); } catch { };
                try { si.iResFormDefaultAdults = Convert.ToInt16(dr["iResFormDefaultAdults"]); } catch { };
                try { si.iSort = Convert.ToInt16(dr["iSort"]); } catch { };
                try { si.iStandardPersons = Convert.ToInt16(dr["iStandardPersons"]); } catch { };
                try { si.iSubItemId = Convert.ToInt32(dr["iSubItemId"]); } catch { };
                try { si.sColor = ""; } catch { };
                try { si.sName = Convert.ToString(dr["sName"]); } catch { };
                try { si.sName_1 = Convert.ToString(dr["sName_1"]); } catch { };
                try { si.sResFormName = ""; } catch { };

                // Add throws ArgumentException on a repeated sub-item id, leaving the rows read so
                // far in the cache.
                _lst.Add(si.iSubItemId, si);
            }
        }
        /// <summary>
        /// Never returns null. An unknown id yields a new default CSubItemDetails that is not added
        /// to the cache. A known id returns the cached instance itself, so changes to it are seen
        /// by later calls.
        /// </summary>
        public CSubItemDetails GetSI(int iSubItemId)
        {
            CSubItemDetails si = null;
            if (_lst == null && _DBInterface != null && _iItemId > 0)
            {
                LoadFromDB();
            }
            if (_lst != null && _lst.ContainsKey(iSubItemId))
            {
                si = _lst[iSubItemId];
                return si;
            }
            else
            {
                return new CSubItemDetails();
            }
        }
    }

    /// <summary>
    /// Row of sub-item settings; sDesc, cPropertyOwnerPercent and iQty are not filled by
    /// CSubItemList.LoadFromDB.
    /// </summary>
    public class CSubItemDetails
    {
        public int iSubItemId = 0;
        public short iItemId = 0;
        public short iStandardPersons = 0;
        public short iMaxPersons = 0;
        public short iMaxAdults = 0;
        public short iMaxChilds = 0;
        public short iMaxInfants = 0;
        public short iResFormDefaultAdults = 0;
        public short iSort = 0;
        public short iItemBranchId = 0;
        public string sName;
        public string sDesc = "";
        public string sName_1 = "";
        public bool bAllowOverBooking = false;
        public decimal cPropertyOwnerPercent = 0;
        public bool bHide = false;
        public bool bDorm = false;
        public bool bMngByBed = false;
        public bool bExcStat = false;
        public string sResFormName = ""; 
        public string sColor = "";

        public short iQty = 0;
    }
}
