/*
 * Caches one table's rows per item id, keyed within an item by TKey, and fills them lazily from
 * DataSets that the subclass's _ds queries return. Get checks per-key and per-item clean flags,
 * reloads whatever is missing or dirty, and hands back Copy results. MarkDirty and Clear reset
 * flags so that later Gets reload. Each item gets its own CCash_Locker on first use, and
 * exceptions are swallowed, so failures come back as default or null results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace EldeTro.Cash_Interface {
    public abstract class BCCash_KeyValueTbl<TKey, T> : BCCash_Table {
        /// <summary>
        /// Cached entries per item id, then per key; _Clean reuses an existing entry rather than
        /// adding a second one.
        /// </summary>
        protected Dictionary<short, Dictionary<TKey, T>> _Data = new Dictionary<short, Dictionary<TKey, T>>();

        /// <summary>
        /// Per-key flag that is true after _Clean loads the key and false after MarkDirty; a
        /// missing key counts as not clean.
        /// </summary>
        protected Dictionary<short, Dictionary<TKey, bool>> _IsClean = new Dictionary<short, Dictionary<TKey, bool>>();

        /// <summary>
        /// True after a full load in Clean(item) completes; Clear sets it back to false.
        /// </summary>
        protected Dictionary<short, bool> _ItemIsClean = new Dictionary<short, bool>();

        /// <summary>
        /// Lockers are added under a lock on this dictionary itself; each C# lock on a locker wraps
        /// only its Enter or Exit call, not the work between them.
        /// </summary>
        protected Dictionary<short, CCash_Locker> _Locker = new Dictionary<short, CCash_Locker>();

        /// <summary>
        /// Clean(item, PK) uses only the first row of Tables[0]; an empty table means the key has
        /// no row.
        /// </summary>
        protected abstract DataSet _ds(short iItemId, TKey PK);

        /// <summary>
        /// Clean(item) takes each row's key from column 1 and unboxes it straight to TKey, so that
        /// column's type must match TKey exactly, for example a short column for short keys.
        /// </summary>
        protected abstract DataSet _ds(short iItemId);

        protected abstract T Copy(T ToCopy);

        protected abstract List<T> Copy(List<T> lstToCopy);

        public abstract T NewLine(short iItemId, TKey PK);

        /// <summary>
        /// dr is null when the single-key query found no row; the entry is still cached and flagged
        /// clean afterwards.
        /// </summary>
        protected abstract void Clean(ref T L, DataRow dr);

        /// <summary>
        /// Empties the item's entries and flags but keeps its locker, so either Get overload
        /// reloads from the database on its next call.
        /// </summary>
        public void Clear(short iItemId) {
            try {
                lock(this._Locker) { if (this._Locker.ContainsKey(iItemId) == false) this._Locker.Add(iItemId, new CCash_Locker()); }

                lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Write(); }

                if (this._Data.ContainsKey(iItemId) == true) _Data[iItemId].Clear();
                if (this._IsClean.ContainsKey(iItemId) == true) _IsClean[iItemId].Clear();
                if (this._ItemIsClean.ContainsKey(iItemId) == true) _ItemIsClean[iItemId] = false;
            }

            catch 
            {
                return;     
            }

            finally {
                lock(this._Locker[iItemId]) { this._Locker[iItemId].Exit_Write(); }
            }
        }

        /// <summary>
        /// With _bTrustCash false the clean check is skipped and the key is reloaded on every call;
        /// otherwise it is reloaded only when its flag is missing or false. Any exception yields
        /// default(T).
        /// </summary>
        public T Get(short iItemId, TKey PK) {		
            bool bIsClean = false;

            if (_bTrustCash) {
                try {
                    lock(this._Locker) { if (this._Locker.ContainsKey(iItemId) == false) this._Locker.Add(iItemId, new CCash_Locker()); }

                    lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Read(); }

                    if (_IsClean.ContainsKey(iItemId) == true && _IsClean[iItemId].ContainsKey(PK) == true && _IsClean[iItemId][PK] == true) {
                        bIsClean = true;    
                    }
                }
                catch {
                }

                finally {
                    lock(this._Locker[iItemId]) { _Locker[iItemId].Exit_Read(); }
                }
            }

            if (bIsClean == false) {
                try {
                    lock(this._Locker) { if (this._Locker.ContainsKey(iItemId) == false) this._Locker.Add(iItemId, new CCash_Locker()); }

                    lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Write(); }

                    // A key with no database row is still cached through NewLine and flagged
                    // clean, so later trusted calls skip the query.
                    Clean(iItemId, PK);
                }
                catch {
                }

                finally {
                    lock(this._Locker[iItemId]) { _Locker[iItemId].Exit_Write(); }
                }
            }

            try {
                lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Read(); }

                return this.Copy(_Data[iItemId][PK]);
            }
            catch {
            }

            finally {
                lock(this._Locker[iItemId]) { _Locker[iItemId].Exit_Read(); }
            }

            return default(T);
        }

        /// <summary>
        /// The item counts as clean only after a full load with every key flag true. For example,
        /// with _bTrustCash set and one of three keys marked dirty, Clean(item) requeries just that
        /// key.
        /// </summary>
        public List<T> Get(short iItemId) {
            bool bIsClean = false;

            if (_bTrustCash) {
                try {
                    lock(this._Locker) { if (this._Locker.ContainsKey(iItemId) == false) this._Locker.Add(iItemId, new CCash_Locker()); }

                    lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Read(); }

                    if (_ItemIsClean.ContainsKey(iItemId) == true && _IsClean.ContainsKey(iItemId) == true && _ItemIsClean[iItemId] == true) {
                        bIsClean = true;
                        foreach (KeyValuePair<TKey, bool> ID in _IsClean[iItemId]) {
                            if (_IsClean[iItemId][ID.Key] == false)
                                bIsClean = false;
                        }
                    }
                }
                catch {
                }
                finally {
                    lock(this._Locker[iItemId]) { _Locker[iItemId].Exit_Read(); }
                }
            }

            if (bIsClean == false) {
                try {
                    lock(this._Locker) { if (this._Locker.ContainsKey(iItemId) == false) this._Locker.Add(iItemId, new CCash_Locker()); }

                    lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Write(); }

                    Clean(iItemId);
                }
                catch {
                }

                finally {
                    lock(this._Locker[iItemId]) { _Locker[iItemId].Exit_Write(); }
                }
            }

            try {
                lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Read(); }

                // An item whose full query returned no rows has no _Data entry, so this lookup
                // throws and the method returns null rather than an empty list.
                return Copy(_Data[iItemId].Values.ToList());
            }
            catch {
            }

            finally {
                lock(this._Locker[iItemId]) { _Locker[iItemId].Exit_Read(); }
            }

            return null;
        }

        protected T Clean(short iItemId, TKey PK) {
            DataSet ds = this._ds(iItemId, PK);

            if (ds.Tables[0].Rows.Count == 0)
                return _Clean(iItemId, PK, null);

            DataRow dr = ds.Tables[0].Rows[0];

            return _Clean(iItemId, PK, dr);
        }

        /// <summary>
        /// An exception during the full load stops the loop and skips setting _ItemIsClean, so a
        /// later Get(item) attempts the full load again.
        /// </summary>
        protected void Clean(short iItemId) {
            if (_ItemIsClean.ContainsKey(iItemId) == false)
                _ItemIsClean.Add(iItemId, false);

            try {
                if (this._bTrustCash && _ItemIsClean[iItemId] == true) {
                    // Dirty keys are gathered first so that _IsClean[item] is not changed while it
                    // is being enumerated.
                    List<TKey> lstToBeRefreshed = new List<TKey>();

                    foreach (KeyValuePair<TKey, bool> ID in _IsClean[iItemId]) {
                        if (_IsClean[iItemId][ID.Key] == false)
                            lstToBeRefreshed.Add(ID.Key);
                    }

                    foreach (TKey PK in lstToBeRefreshed) {
                        Clean(iItemId, PK);
                    }
                }

                else {
                    foreach (DataRow dr in this._ds(iItemId).Tables[0].Rows) {
                        _Clean(iItemId, (TKey)dr[1], dr);
                    }

                    _ItemIsClean[iItemId] = true;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Finds or creates the entry, lets the subclass fill it, then creates the flag maps as
        /// needed and marks the key clean.
        /// </summary>
        protected T _Clean(short iItemId, TKey PK, DataRow dr) {
            if (this._Data.ContainsKey(iItemId) == false) this._Data.Add(iItemId, new Dictionary<TKey, T>());

            T L;

            if (this._Data[iItemId].ContainsKey(PK) == true)
                L = this._Data[iItemId][PK];

            else {
                L = this.NewLine(iItemId, PK);
                this._Data[iItemId].Add(PK, L);
            }

            this.Clean(ref L, dr);

            if (this._IsClean.ContainsKey(iItemId) == false) this._IsClean.Add(iItemId, new Dictionary<TKey, bool>());
            if (this._IsClean[iItemId].ContainsKey(PK) == false) this._IsClean[iItemId].Add(PK, false);

            this._IsClean[iItemId][PK] = true;

            return L;
        }

        /// <summary>
        /// A cached key is flagged dirty for the next Get. An unknown key after a full load gets a
        /// NewLine flagged dirty, so either Get loads it.
        /// </summary>
        public void MarkDirty(short iItemId, TKey PK) {
            bool bContains = false;
            bool bIsClean = false;

            try {
                lock(this._Locker) { if (this._Locker.ContainsKey(iItemId) == false) this._Locker.Add(iItemId, new CCash_Locker()); }

                lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Read(); }

                if (_Data.ContainsKey(iItemId) && _Data[iItemId].ContainsKey(PK))
                    bContains = true;

                if (_ItemIsClean.ContainsKey(iItemId) && _ItemIsClean[iItemId] == true)
                    bIsClean = true;
            }
            catch {
            }

            finally {
                lock(this._Locker[iItemId]) { _Locker[iItemId].Exit_Read(); }
            }

            if (bContains == true) {
                try {
                    lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Write(); }

                    _IsClean[iItemId][PK] = false;
                }
                catch {
                }

                finally {
                    lock(this._Locker[iItemId]) { _Locker[iItemId].Exit_Write(); }
                }
            }

            // If the item was never fully loaded, nothing is added: an unknown key has no clean
            // flag, so Get(item, PK) loads it anyway.
            if (bContains == false && bIsClean == true) {
                try {
                    lock(this._Locker[iItemId]) { _Locker[iItemId].Enter_Write(); }

                    // Rechecked inside the write section because Clear may have reset the flag
                    // since the read section ended.
                    if (_ItemIsClean.ContainsKey(iItemId) && _ItemIsClean[iItemId] == true) {
                        T L = this.NewLine(iItemId, PK);
                        this._Data[iItemId].Add(PK, L);
                        this._IsClean[iItemId].Add(PK, false);
                    }
                }
                catch {
                }

                finally {
                    lock(this._Locker[iItemId]) { _Locker[iItemId].Exit_Write(); }
                }
            }
        }
    }
}
