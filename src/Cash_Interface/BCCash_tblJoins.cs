/*
 * Abstract cache contract for bxtblJoins per item and join type, readable as a full list, by left
 * id, or by a left and right id pair. Subclasses share the storage declared here, and MarkDirty
 * returns a bool.
 */
using System;
using System.Collections.Generic;

namespace EldeTro.Cash_Interface {
    public abstract class BCCash_tblJoins : BCCash_Table {
        /// <summary>
        /// Per item and join type, a CCash_Node keyed by a tuple of join type and two ints.
        /// </summary>
        protected Dictionary<short, Dictionary<eJoinType_t, CCash_Node<Tuple<eJoinType_t, int, int>, bxtblJoins>>> _Data = new Dictionary<short, Dictionary<eJoinType_t, CCash_Node<Tuple<eJoinType_t, int, int>, bxtblJoins>>>();

        protected Dictionary<short, CCash_Locker> _Locker = new Dictionary<short, CCash_Locker>();

        /// <summary>
        /// Lookup tables by left id here and by right id below, each nested per item and join type.
        /// </summary>
        protected Dictionary<short, Dictionary<eJoinType_t, Dictionary<int, CCash_Index<bxtblJoins>>>> _Ix_LeftId = new Dictionary<short, Dictionary<eJoinType_t, Dictionary<int, CCash_Index<bxtblJoins>>>>();

        protected Dictionary<short, Dictionary<eJoinType_t, Dictionary<int, CCash_Index<bxtblJoins>>>> _Ix_RightId = new Dictionary<short, Dictionary<eJoinType_t, Dictionary<int, CCash_Index<bxtblJoins>>>>();

        public abstract List<bxtblJoins> Get(short iItemId, eJoinType_t eJoinType);

        public abstract bxtblJoins Get(short iItemId, eJoinType_t eJoinType, int iLeftId, int iRightId);

        public abstract List<bxtblJoins> Get(short iItemId, eJoinType_t eJoinType, int iLeftId);

        public abstract bool MarkDirty(short iItemId, eJoinType_t eJoinType, int iLeftId, int iRightId);

        public abstract void Clear(short iItemId);
    }
}
