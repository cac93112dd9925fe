/*
 * Declares an abstract per-language word cache: subclasses implement lookup, per-entry marking and
 * clearing over a map keyed by a language and word pair.
 */
using System;
using System.Collections.Generic;
using EldeTro.Cash_Interface;

namespace EldeTro.Cash_Interface
{
    public abstract class BCCash_Dictionary : BCCash_Table
    {
        public abstract String Get(eLang_t eLang, String sWord);
        public abstract void MarkDirty(eLang_t eLang, String sWord);
        public abstract void Clear();
        protected Dictionary<Tuple<eLang_t, String>, String> _Data = new Dictionary<Tuple<eLang_t, String>, string>();
    }
}
