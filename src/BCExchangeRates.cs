/*
 * Lazily caches exchange rates keyed by Int16. On first use the indexer calls the abstract Fill,
 * which must assign _dic, and it stores any absent key as 1. Reset drops the cache and sets dtDate
 * back to today.
 */
using System;
using System.Collections.Generic;

namespace EldeTro
{
    public abstract class BCExchangeRates
    {
        protected DateTime dtDate = DateTime.Today;
        protected Dictionary<Int16, decimal> _dic;
        public decimal this[Int16 i]
        {
            get
            {
                if (_dic == null)
                { Fill(); }

                if (!_dic.ContainsKey(i)) { _dic.Add(i, 1); }

                return _dic[i];
            }
            set
            {
                if (_dic == null)
                { Fill(); }

                if (!_dic.ContainsKey(i)) { _dic.Add(i, 1); }
                _dic[i] = value;
            }
        }

        public void Reset()
        {
            dtDate = DateTime.Today;
            _dic = null;
        }

        public abstract void Fill();
    }
}
