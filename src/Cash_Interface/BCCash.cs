/*
 * Base types for an in-memory cache of database tables: a table base with a trust flag, and a
 * container with one slot per table kind plus an abstract Clear for one item id.
 */
using System;
using System.Collections.Generic;

namespace EldeTro.Cash_Interface
{
    public abstract class BCCash_Table
    {
        /// <summary>
        /// Starts true; the public property only writes it, so only derived tables can read it.
        /// </summary>
        protected bool _bTrustCash = true;

        public bool bTrustCash
        {
            set { _bTrustCash = value; }
        }
    }

    public abstract class BCCash
    {
        /// <summary>
        /// All slots start null until a derived cache assigns them.
        /// </summary>
        public List<BCCash_Table> lstCashTables = null;

        public BCCash_Clients Clients = null;
        public BCCash_Orders Orders = null;
        public BCCash_Activities Activities = null;
        public BCCash_ResLines ResLines = null;
        public BCCash_Adds Adds = null;
        public BCCash_ServiceWorkers ServiceWorkers = null;
        public BCCash_ActivitiesTypes ActivitiesTypes = null;
        public BCCash_ActvTreatTypes ActvTreatTypes = null;
        public BCCash_Users Users = null;
        public BCCash_ItemExtrasPriceList ItemExtrasPriceList = null;
        public BCCash_Items Items = null;
        public BCCash_ItemBranches ItemBranches = null;
        public BCCash_SubItems SubItems = null;
        public BCCash_tblSIRoomsNames tblSIRoomsNames = null;
        public BCCash_WorkersScheduler WorkersScheduler = null;
        public BCCash_tblJoins tblJoins = null;
        public BCCash_AddsMnged AddsMnged = null;
        public BCCash_Dictionary Dictionary = null;
        public BCCash_Params Params = null;
        public BCCash_ResLinesLines ResLinesLines = null;
        /// <summary>
        /// Each derived cache decides what clearing one item id removes.
        /// </summary>
        public abstract void Clear(Int16 iItemId);
    }
}
