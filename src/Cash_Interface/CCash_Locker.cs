using System;
using System.Collections.Generic;

namespace EldeTro.Cash_Interface
{
    /// <summary>
    /// Read/write gate for one cache table: readers are counted, and a writer first blocks new
    /// readers, then waits for current readers to leave. Each check and count runs under this
    /// object's monitor, and waits release it while they poll every 50 ms.
    /// </summary>
    public class CCash_Locker
    {
        private Int32                             iReadCounter;
        private Boolean                           bOnWrite;

        /// <summary>
        /// Waits while a writer holds or is claiming the lock, then counts this reader in. Every
        /// call must be paired with exactly one Exit_Read, or writers wait forever.
        /// </summary>
        public void Enter_Read()
        {
            lock (this)
            {
                while (bOnWrite)
                {
                    System.Threading.Monitor.Wait(this, 50);
                }
                iReadCounter++;
            }
        }

        public void Exit_Read()
        {
            lock (this)
            {
                iReadCounter--;
            }
        }

        /// <summary>
        /// Waits for any other writer to finish, then raises bOnWrite before draining readers. This
        /// order stops new readers from starving the writer.
        /// </summary>
        public void Enter_Write()
        {
            lock (this)
            {
                while (bOnWrite)
                {
                    System.Threading.Monitor.Wait(this, 50);
                }
                bOnWrite = true;
                while (iReadCounter > 0)
                {
                    System.Threading.Monitor.Wait(this, 50);
                }
            }
        }

        /// <summary>
        /// Lowering the flag lets waiting readers and the next writer continue.
        /// </summary>
        public void Exit_Write()
        {
            lock (this)
            {
                bOnWrite = false;
            }
        }
    }

    /// <summary>
    /// List of rows matching one index key. When bClean is false, the list must be reloaded before
    /// it is used.
    /// </summary>
    public class CCash_Index<T>
    {
        public Boolean                      bClean;
        public List<T>                      LinePoiters;

        public CCash_Index()
        {
            bClean = false;
            LinePoiters = new List<T>();
        }
    }

    /// <summary>
    /// Key-to-row map for one group. It starts with bClean false, so the first access must load it.
    /// </summary>
    public class CCash_Node<TKey,T>
    {
        public Boolean                      bClean;
        public Dictionary<TKey, T>          lst;

        public CCash_Node()
        {
            bClean = false;
            lst = new Dictionary<TKey, T>();
        }
    }
}
