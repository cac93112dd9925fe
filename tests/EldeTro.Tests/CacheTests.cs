/*
 * Tests the caching of BCCash_Users through a subclass over an in-memory table that counts its
 * line and table loads, plus the adds copy constructors, CCash_Locker and BCExchangeRates. xUnit
 * makes a new test class instance for each test, so every test starts with an empty cache and zero
 * counts. The counters show when the cache went to its source: a keyed Get uses the keyed _ds, a
 * whole-item Get uses the item _ds. Copy can hold a reader inside the cache on a gate event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using EldeTro.Cash_Interface;
using Xunit;

namespace EldeTro.Tests
{
    public class CacheTests
    {
        /// <summary>
        /// A caller's users cache over an in-memory table, counting the loads it makes.
        /// </summary>
        class CTestUsers : BCCash_Users
        {
            /// <summary>
            /// Backing rows for both _ds overloads; tests change or add rows after loading to see
            /// whether a reload picked them up.
            /// </summary>
            public DataTable tblUsers = new DataTable();
            /// <summary>
            /// Counts keyed single-line loads; iTableLoads counts whole-item loads.
            /// </summary>
            public int iLineLoads;
            public int iTableLoads;
            /// <summary>
            /// Gate for Copy: it starts set, so copies pass straight through, and a test resets it
            /// to hold a Get inside Copy.
            /// </summary>
            public ManualResetEvent evCopy = new ManualResetEvent(true);
            /// <summary>
            /// Raised by Copy on entry, so a test can wait until a reader is inside the cache
            /// before acting.
            /// </summary>
            public ManualResetEvent evInCopy = new ManualResetEvent(false);

            public CTestUsers()
            {
                tblUsers.Columns.Add("iItemId", typeof(Int16));
                tblUsers.Columns.Add("iUserId", typeof(Int32));
                tblUsers.Columns.Add("sFullName", typeof(string));
                tblUsers.Rows.Add((Int16)5, 1, "Dana");
                tblUsers.Rows.Add((Int16)5, 2, "Yossi");
            }

            /// <summary>
            /// The DataView filter result is copied to a new table, so the cache never sees the
            /// live tblUsers rows.
            /// </summary>
            DataSet Select(string sFilter)
            {
                var ds = new DataSet();
                ds.Tables.Add(new DataView(tblUsers, sFilter, "", DataViewRowState.CurrentRows).ToTable());
                return ds;
            }

            protected override DataSet _ds(short iItemId, int PK)
            {
                iLineLoads++;
                return Select("iItemId = " + iItemId + " AND iUserId = " + PK);
            }

            protected override DataSet _ds(short iItemId)
            {
                iTableLoads++;
                return Select("iItemId = " + iItemId);
            }

            /// <summary>
            /// Signals entry, then blocks until evCopy is set; it returns a new object, which is
            /// why repeated Gets never hand out the same instance.
            /// </summary>
            protected override bxUsers Copy(bxUsers ToCopy) { evInCopy.Set(); evCopy.WaitOne(); return new xUsers(ToCopy); }

            /// <summary>
            /// Copies line by line, so each item also passes through the gate.
            /// </summary>
            protected override List<bxUsers> Copy(List<bxUsers> lstToCopy) { return lstToCopy.Select(Copy).ToList(); }

            public override bxUsers NewLine(short iItemId, int PK) { return new xUsers { iItemId = iItemId, iUserId = PK }; }

            /// <summary>
            /// A missing row leaves the line as NewLine made it, with only its keys.
            /// </summary>
            protected override void Clean(ref bxUsers L, DataRow dr)
            {
                if (dr != null) L.sFullName = Convert.ToString(dr["sFullName"]);
            }
        }

        readonly CTestUsers Users = new CTestUsers();

        /// <summary>
        /// The second Get must not load again, and each call hands out its own copy.
        /// </summary>
        [Fact]
        public void Get_LoadsALineOnce_ThenServesItFromTheCache()
        {
            Assert.Equal("Dana", Users.Get(5, 1).sFullName);
            Assert.Equal("Dana", Users.Get(5, 1).sFullName);
            Assert.Equal(1, Users.iLineLoads);
            Assert.NotSame(Users.Get(5, 1), Users.Get(5, 1));
        }

        /// <summary>
        /// Loading the whole item also serves single lookups: Get(5, 2) afterwards costs no line
        /// load.
        /// </summary>
        [Fact]
        public void GetAll_LoadsTheTableOnce_AndServesItsLines()
        {
            Assert.Equal(new[] { "Dana", "Yossi" }, Users.Get(5).Select(u => u.sFullName));
            Assert.Equal("Yossi", Users.Get(5, 2).sFullName);
            Users.Get(5);
            Assert.Equal(1, Users.iTableLoads);
            Assert.Equal(0, Users.iLineLoads);
        }

        /// <summary>
        /// The row changes after the table was cached; marking key 1 dirty reloads only that line,
        /// seen through the item list, with no second table load.
        /// </summary>
        [Fact]
        public void MarkDirty_OfACachedKey_ReloadsThatLineOnly()
        {
            Users.Get(5);
            Users.tblUsers.Rows[0]["sFullName"] = "Dana Levi";
            Users.MarkDirty(5, 1);

            Assert.Equal("Dana Levi", Users.Get(5).First(u => u.iUserId == 1).sFullName);
            Assert.Equal(1, Users.iTableLoads);
            Assert.Equal(1, Users.iLineLoads);
        }

        /// <summary>
        /// A row added after the table load reaches the cache through MarkDirty; one line load
        /// serves both the item list and the single Get.
        /// </summary>
        [Fact]
        public void MarkDirty_OfANewKey_IsLoadedByEitherGet()
        {
            Users.Get(5);
            Users.tblUsers.Rows.Add((Int16)5, 3, "Noa");
            Users.MarkDirty(5, 3);

            Assert.Equal("Noa", Users.Get(5).First(u => u.iUserId == 3).sFullName);
            Assert.Equal("Noa", Users.Get(5, 3).sFullName);
            Assert.Equal(1, Users.iLineLoads);
        }

        /// <summary>
        /// evInCopy proves the reader is inside Copy before MarkDirty starts; MarkDirty must still
        /// be running after 200 ms, and both threads must finish once the gate opens. Background
        /// threads keep a hung test from holding the process open.
        /// </summary>
        [Fact]
        public void MarkDirty_WhileAGetReads_WaitsForIt_AndBothFinish()
        {
            Users.Get(5, 1);
            Users.evCopy.Reset();
            Users.evInCopy.Reset();
            var tGet = new Thread(() => Users.Get(5, 1)) { IsBackground = true };
            tGet.Start();
            Assert.True(Users.evInCopy.WaitOne(2000));
            var tDirty = new Thread(() => Users.MarkDirty(5, 1)) { IsBackground = true };
            tDirty.Start();
            Assert.False(tDirty.Join(200));

            Users.evCopy.Set();
            Assert.True(tGet.Join(2000));
            Assert.True(tDirty.Join(2000));
        }

        /// <summary>
        /// Clear drops the item's table, so the second Get(5) loads it again, for two table loads.
        /// </summary>
        [Fact]
        public void Clear_MakesTheNextGetLoadTheTable()
        {
            Users.Get(5);
            Users.Clear(5);
            Users.Get(5);
            Assert.Equal(2, Users.iTableLoads);
        }

        /// <summary>
        /// bTrustCash is set through a BCCash_Table reference; with it off, each of the two line
        /// Gets and two table Gets goes to the source.
        /// </summary>
        [Fact]
        public void TrustOff_ThroughBCCashTable_ReloadsOnEveryGet()
        {
            BCCash_Table Table = Users;
            Table.bTrustCash = false;

            Users.Get(5, 1);
            Users.Get(5, 1);
            Users.Get(5);
            Users.Get(5);

            Assert.Equal(2, Users.iLineLoads);
            Assert.Equal(2, Users.iTableLoads);
        }

        /// <summary>
        /// The copy constructors must carry the package fields across, along with bClean and the
        /// coupon date.
        /// </summary>
        [Fact]
        public void AddsCopies_KeepThePackageFields()
        {
            var Copy = new xAddsMnged(new xAddsMnged { iPackageId = 4, bIsPackageHeader = true, bClean = true, iLineId = 9 });
            Assert.Equal(4, Copy.iPackageId);
            Assert.True(Copy.bIsPackageHeader);
            Assert.True(Copy.bClean);

            var dt = new DateTime(2026, 12, 1);
            var AddsCopy = new xAdds(new xAdds { iPackageId = 4, bIsPackageHeader = true, bBonPrinted = true, dtCouponRecieved = dt });
            Assert.True(AddsCopy.bIsPackageHeader);
            Assert.True(AddsCopy.bBonPrinted);
            Assert.Equal(dt, AddsCopy.dtCouponRecieved);
        }

        /// <summary>
        /// Two threads each run a million balanced read enter and exit pairs, so a locker left
        /// unbalanced by concurrent use would keep the writer below out. Then a held read must
        /// block the writer, and a held write must block a new reader. Exit_Write runs on the test
        /// thread, not the one that entered, so the test expects a write hold not to be tied to its
        /// thread.
        /// </summary>
        [Fact]
        public void Locker_WriterWaitsForReaders_AndReadersForTheWriter()
        {
            var Locker = new CCash_Locker();
            ThreadStart ReadMany = () => { for (int i = 0; i < 1000000; i++) { Locker.Enter_Read(); Locker.Exit_Read(); } };
            var aReaders = new[] { new Thread(ReadMany), new Thread(ReadMany) };
            foreach (Thread t in aReaders) t.Start();
            foreach (Thread t in aReaders) t.Join();

            Locker.Enter_Read();
            var tWrite = new Thread(Locker.Enter_Write) { IsBackground = true };
            tWrite.Start();
            Assert.False(tWrite.Join(200));
            Locker.Exit_Read();
            Assert.True(tWrite.Join(2000));

            var tRead = new Thread(Locker.Enter_Read) { IsBackground = true };
            tRead.Start();
            Assert.False(tRead.Join(200));
            Locker.Exit_Write();
            Assert.True(tRead.Join(2000));
        }

        /// <summary>
        /// Fill counts its calls and loads a single rate, 3.5 for id 1.
        /// </summary>
        class CTestRates : BCExchangeRates
        {
            public int iFills;

            public override void Fill()
            {
                iFills++;
                _dic = new Dictionary<Int16, decimal> { { 1, 3.5m } };
            }
        }

        /// <summary>
        /// The first read fills; an unknown id reads as 1 without a second fill; Reset makes the
        /// next read fill again.
        /// </summary>
        [Fact]
        public void ExchangeRates_FillOnFirstUse_OneForUnknown_RefillAfterReset()
        {
            var Rates = new CTestRates();
            Assert.Equal(3.5m, Rates[1]);
            Assert.Equal(1m, Rates[9]);
            Assert.Equal(1, Rates.iFills);

            Rates.Reset();
            Assert.Equal(3.5m, Rates[1]);
            Assert.Equal(2, Rates.iFills);
        }

        /// <summary>
        /// A set on an unfilled object fills first, so the value for 2 survives and id 1 still
        /// reads 3.5 after a single fill.
        /// </summary>
        [Fact]
        public void ExchangeRates_SetOnANewObject_FillsFirst()
        {
            var Rates = new CTestRates();
            Rates[2] = 4m;
            Assert.Equal(4m, Rates[2]);
            Assert.Equal(3.5m, Rates[1]);
            Assert.Equal(1, Rates.iFills);
        }
    }
}
