/*
 * Tests the concrete members of BCDBInterface over a Moq mock with CallBase on, so overloads and
 * helpers run their own code while the data members they call are recorded or return set-up
 * DataSets. The tests check the defaults the overloads pass down, how dictionaries and lookups are
 * built from returned rows, how unreadable parameters become zeros or default times, how two paid
 * result sets are merged, and that CSubItemList loads its list once.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Moq;
using Xunit;

namespace EldeTro.Tests
{
    public class DBInterfaceTests
    {
        /// <summary>
        /// CallBase lets members without a setup run their base code; xUnit builds a new instance
        /// per test, so setups never leak between tests.
        /// </summary>
        readonly Mock<BCDBInterface> DB = new Mock<BCDBInterface> { CallBase = true };

        /// <summary>
        /// Column names come from the comma list and column types from the first row's values, so
        /// every row must match the first; with no rows every column is a string, giving an empty
        /// table that still has the schema.
        /// </summary>
        static DataSet NewDataSet(string sColumns, params object[][] aRows)
        {
            var tbl = new DataTable();
            string[] aColumns = sColumns.Split(',');
            for (int i = 0; i < aColumns.Length; i++)
            {
                tbl.Columns.Add(aColumns[i], aRows.Length > 0 ? aRows[0][i].GetType() : typeof(string));
            }
            foreach (object[] aRow in aRows)
            {
                tbl.Rows.Add(aRow);
            }
            var ds = new DataSet();
            ds.Tables.Add(tbl);
            return ds;
        }

        /// <summary>
        /// Each shorthand must reach its full member with the listed defaults; for example
        /// dsRooms_Room(5, 9) calls dsRooms(5, 0, 0, 9) and dsRooms_SubItem(5, 40) calls dsRooms(5,
        /// 0, 40, 0).
        /// </summary>
        [Fact]
        public void Overloads_CallTheAbstractMemberWithTheDefaults()
        {
            BCDBInterface db = DB.Object;
            db.dsAgents(5);
            db.dsUsers(5);
            db.dsCountries(1);
            db.dsSubItems(5);
            db.dsSubItems(5, 40);
            db.dsSubItems(5, (Int16)2);
            db.dsRooms_Room(5, 9);
            db.dsRooms_SubItem(5, 40);
            db.dsReservationFormLines(5, eOrderLineType_t.Quotation, 77, 1);
            db.dvReservationFormAdds(5, eOrderLineType_t.Reservation, 77, true);
            db.dsActivities(5, 300);
            db.dsTblJoin(5, eJoinType_t.RoomsGroup);
            db.dsExtraInfo(5, 3);

            DB.Verify(d => d.dsAgents(5, 0));
            DB.Verify(d => d.dsUsers(5, 0));
            DB.Verify(d => d.dsCountries(1, 0));
            DB.Verify(d => d.dsSubItems(5, 0, 0));
            DB.Verify(d => d.dsSubItems(5, 0, 40));
            DB.Verify(d => d.dsSubItems(5, 2, 0));
            DB.Verify(d => d.dsRooms(5, 0, 0, 9));
            DB.Verify(d => d.dsRooms(5, 0, 40, 0));
            DB.Verify(d => d.dsReservationFormLines(5, eOrderLineType_t.Quotation, 77, 1, -1, false, eInvoiceType_t.Invoice, false));
            DB.Verify(d => d.dvReservationFormAdds(5, eOrderLineType_t.Reservation, 77, -1, true, false, eInvoiceType_t.Invoice));
            DB.Verify(d => d.dsActivities(5, 300, -1));
            DB.Verify(d => d.dsTblJoin_ByLeftId_n_RightId(5, eJoinType_t.RoomsGroup, 0, 0));
            DB.Verify(d => d.dsExtraInfo(5, 3, new DateTime(2000, 1, 1)));
        }

        /// <summary>
        /// Keys are iItemId~iCouponId; the first two rows share 3~9 and the first one wins, keeping
        /// "First" and 50.5. The bMyCoupon column fills bMyCoupons.
        /// </summary>
        [Fact]
        public void dicCouponTypes_KeysBysKey_FirstRowKept()
        {
            DB.Setup(d => d.dsCouponTypes(3, 0)).Returns(NewDataSet(
                "bActive,bMyCoupon,cCouponValue,iCouponCompanyId,iCouponId,iItemId,sDesc,iFlag,iCouponType",
                new object[] { true, false, 50.5m, 8, 9, 3, "First", 2, 1 },
                new object[] { false, true, 10m, 8, 9, 3, "Second", 0, 0 },
                new object[] { true, true, 10m, 8, 10, 3, "Other", 0, 0 }));

            var dic = DB.Object.dicCouponTypes(3, 0);

            Assert.Equal(new[] { "3~9", "3~10" }, dic.Keys);
            Assert.Equal("First", dic["3~9"].sDesc);
            Assert.Equal(50.5m, dic["3~9"].cCouponValue);
            Assert.True(dic["3~10"].bMyCoupons);
        }

        /// <summary>
        /// Ids 1 and 2 are answered without calling dsCurrency; other ids are found by iCurrencyId
        /// in its rows, and an id missing from them, such as 9, gives an empty symbol.
        /// </summary>
        [Fact]
        public void Currency_FixedForZeroToThree_LookedUpOtherwise()
        {
            DB.Setup(d => d.dsCurrency(It.IsAny<Int16>(), It.IsAny<Int16>())).Returns(NewDataSet(
                "iCurrencyId,sCurrencySymbol,sShortDesc", new object[] { 7, "CHF", "CHF" }, new object[] { 8, "kr", "SEK" }));

            Assert.Equal("$", DB.Object.GetCurrencySymbol(1));
            Assert.Equal("EURO", DB.Object.GetCurrencyShortDesc(2));
            DB.Verify(d => d.dsCurrency(It.IsAny<Int16>(), It.IsAny<Int16>()), Times.Never());

            Assert.Equal("kr", DB.Object.GetCurrencySymbol(8));
            Assert.Equal("SEK", DB.Object.GetCurrencyShortDesc(8));
            Assert.Equal("", DB.Object.GetCurrencySymbol(9));
        }

        /// <summary>
        /// The currency parameter "2" and the header's cDiscount of 12.5 are passed as currency and
        /// discount to dsResLines_Paid in "Paid_Per_Order" mode.
        /// </summary>
        [Fact]
        public void dsPaidPerOrder_PassesCurrencyAndOrderDiscount()
        {
            var dsPaid = new DataSet();
            DB.Setup(d => d.GetParam(5, "iCountryCurrency")).Returns("2");
            DB.Setup(d => d.dsResHeader(5, 77, 0)).Returns(NewDataSet("cDiscount", new object[] { 12.5m }));
            DB.Setup(d => d.dsResLines_Paid("Paid_Per_Order", 5, 77, 2, 12.5m)).Returns(dsPaid);

            Assert.Same(dsPaid, DB.Object.dsPaidPerOrder(5, 77));
        }

        /// <summary>
        /// A non-numeric parameter and a header DataSet with no tables both become 0.
        /// </summary>
        [Fact]
        public void dsPaidPerOrder_UnreadableInputs_GiveZeros()
        {
            DB.Setup(d => d.GetParam(5, "iCountryCurrency")).Returns("abc");
            DB.Setup(d => d.dsResHeader(5, 77, 0)).Returns(new DataSet());

            DB.Object.dsPaidPerOrder(5, 77);

            DB.Verify(d => d.dsResLines_Paid("Paid_Per_Order", 5, 77, 0, 0m));
        }

        /// <summary>
        /// The rooms and adds queries are matched by mode name alone, with any currency and
        /// discount.
        /// </summary>
        void SetupToPay(DataSet dsRooms, DataSet dsAdds)
        {
            DB.Setup(d => d.dsResLines_Paid("Paid_Per_Order_Rooms", 5, 77, It.IsAny<Int16>(), It.IsAny<decimal>())).Returns(dsRooms);
            DB.Setup(d => d.dsResLines_Paid("Paid_Per_Order_Adds", 5, 77, It.IsAny<Int16>(), It.IsAny<decimal>())).Returns(dsAdds);
        }

        /// <summary>
        /// The rooms row comes first and the extras row follows, two rows in one table.
        /// </summary>
        [Fact]
        public void dsReservationAmount_ToPay_MergesRoomsAndExtras()
        {
            SetupToPay(NewDataSet("sDesc,cAmount", new object[] { "Rooms", 400m }), NewDataSet("sDesc,cAmount", new object[] { "Extras", 60m }));

            DataTable tbl = DB.Object.dsReservationAmount_ToPay(5, 77).Tables[0];

            Assert.Equal(2, tbl.Rows.Count);
            Assert.Equal("Extras", tbl.Rows[1]["sDesc"]);
        }

        /// <summary>
        /// When one side has no rows, the other DataSet itself is returned; the unchanged row count
        /// shows nothing was added to dsRooms.
        /// </summary>
        [Fact]
        public void dsReservationAmount_ToPay_ReturnsEitherAloneAsItIs()
        {
            DataSet dsEmpty = NewDataSet("sDesc,cAmount");
            DataSet dsRooms = NewDataSet("sDesc,cAmount", new object[] { "Rooms", 400m });
            DataSet dsAdds = NewDataSet("sDesc,cAmount", new object[] { "Extras", 60m });

            SetupToPay(dsEmpty, dsAdds);
            Assert.Same(dsAdds, DB.Object.dsReservationAmount_ToPay(5, 77));

            SetupToPay(dsRooms, dsEmpty);
            Assert.Same(dsRooms, DB.Object.dsReservationAmount_ToPay(5, 77));
            Assert.Equal(1, dsRooms.Tables[0].Rows.Count);
        }

        /// <summary>
        /// The culture is made invariant so time parsing and output don't depend on the machine,
        /// and it is restored in finally. Valid times pass through; "00:00" counts as unset and
        /// gives 15:00, while unreadable text gives 11:00, as does item 7, which has no parameter
        /// set up.
        /// </summary>
        [Fact]
        public void CheckInOutTimes_FallBackToDefaults()
        {
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                DB.Setup(d => d.GetParam(5, "CheckInTime")).Returns("16:30");
                DB.Setup(d => d.GetParam(5, "CheckOutTime")).Returns("10:00");
                Assert.Equal("16:30", DB.Object.sCheckInTime_Default(5));
                Assert.Equal("10:00", DB.Object.sCheckOutTime_Default(5));

                DB.Setup(d => d.GetParam(6, "CheckInTime")).Returns("00:00");
                DB.Setup(d => d.GetParam(6, "CheckOutTime")).Returns("late");
                Assert.Equal("15:00", DB.Object.sCheckInTime_Default(6));
                Assert.Equal("11:00", DB.Object.sCheckOutTime_Default(6));
                Assert.Equal("11:00", DB.Object.sCheckOutTime_Default(7));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = ci;
            }
        }

        /// <summary>
        /// bVirtual of the header's first row decides; a header with no rows gives false.
        /// </summary>
        [Fact]
        public void IsVirtualPackage_ReadsTheHeader()
        {
            DB.Setup(d => d.dsPackageHeader(5, 2)).Returns(NewDataSet("bVirtual", new object[] { true }));
            DB.Setup(d => d.dsPackageHeader(5, 3)).Returns(NewDataSet("bVirtual"));

            Assert.True(DB.Object.IsVirtualPackage(5, 2));
            Assert.False(DB.Object.IsVirtualPackage(5, 3));
        }

        /// <summary>
        /// Both lookups come from one dsSubItems load; an unknown id gives an empty line with id 0
        /// rather than null.
        /// </summary>
        [Fact]
        public void SubItemList_LoadsOnFirstGetSI()
        {
            DB.Setup(d => d.dsSubItems(5, 0, 0)).Returns(NewDataSet("iSubItemId,iItemId,sName,iMaxPersons",
                new object[] { 40, 5, "Suite", 4 }, new object[] { 41, 5, "Double", 2 }));
            var SubItems = new CSubItemList(DB.Object, 5);

            Assert.Equal("Suite", SubItems.GetSI(40).sName);
            Assert.Equal(2, SubItems.GetSI(41).iMaxPersons);
            Assert.Equal(0, SubItems.GetSI(99).iSubItemId);
            DB.Verify(d => d.dsSubItems(5, 0, 0), Times.Once());
        }
    }
}
