/*
 * Tests the price and flag logic of BCExtra through an empty subclass: weekend and discount
 * pricing, per-level price categories, the child price fallback, the bSet_ flags raised by
 * setters, the iFlag bit properties, the cook options string and treat lookups. Prices use a base
 * of 100, 120 on weekend days, and a weekend mask that covers the test's Saturday date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace EldeTro.Tests
{
    public class ExtraTests
    {
        /// <summary>
        /// Empty subclass, only so BCExtra can be created.
        /// </summary>
        class CTestExtra : BCExtra
        {
        }

        static readonly DateTime dtSaturday = new DateTime(2026, 12, 12);
        static readonly DateTime dtMonday = new DateTime(2026, 12, 14);
        /// <summary>
        /// Bits 32 and 64 form the weekend mask; with it the Saturday date prices as weekend and
        /// the Monday date does not.
        /// </summary>
        const int iFriSat = 32 + 64;

        static CTestExtra NewExtra(eDebitType_t eDebitType)
        {
            // Here cWeekendDiff acts as the whole weekend price, 120, not 100 plus 120.
            return new CTestExtra { cPrice = 100, cWeekendDiff = 120, eDebitType = eDebitType };
        }

        /// <summary>
        /// The weekend price comes first, then the percent discount: 120 less 10% is 108, 100 less
        /// 10% is 90. A mask of 1 doesn't cover the Saturday, and the overload without a date gives
        /// the base price.
        /// </summary>
        [Fact]
        public void GetPrice_AppliesWeekendPriceThenDiscount()
        {
            var Extra = NewExtra(eDebitType_t.PerPerson);
            Assert.Equal(108m, Extra.GetPrice(0, 10, dtSaturday, iFriSat));
            Assert.Equal(90m, Extra.GetPrice(0, 10, dtMonday, iFriSat));
            Assert.Equal(100m, Extra.GetPrice(0, 0, dtSaturday, 1));
            Assert.Equal(100m, Extra.GetPrice(0, 0));
        }

        /// <summary>
        /// Level 2 uses its category's price and weekend price; a category price of 0 (level 3) or
        /// no category at all (level 1) falls back to the base 100.
        /// </summary>
        [Fact]
        public void GetPrice_UsesThePriceCategoryOfTheLevel()
        {
            var Extra = NewExtra(eDebitType_t.PerUnit);
            Extra.lstPriceCategorys = new Dictionary<int, CExtraPriceCategory>
            {
                { 2, new CExtraPriceCategory { cPrice = 200, cWeekendPrice = 250 } },
                { 3, new CExtraPriceCategory { cPrice = 0 } },
            };
            Assert.Equal(200m, Extra.GetPrice(2, 0, dtMonday, iFriSat));
            Assert.Equal(250m, Extra.GetPrice(2, 0, dtSaturday, iFriSat));
            Assert.Equal(100m, Extra.GetPrice(3, 0, dtMonday, iFriSat));
            Assert.Equal(100m, Extra.GetPrice(1, 0, dtMonday, iFriSat));
        }

        /// <summary>
        /// With no child price, a per-person extra charges the level's adult price of 200 and a
        /// per-room one charges 0. A child price of 40 less 25% gives 30.
        /// </summary>
        [Fact]
        public void GetChildPrice_FallsBackToAdultPriceForPerPersonOnly()
        {
            var Extra = NewExtra(eDebitType_t.PerPerson);
            Extra.lstPriceCategorys = new Dictionary<int, CExtraPriceCategory> { { 2, new CExtraPriceCategory { cPrice = 200 } } };
            Assert.False(Extra.HasChildPrice);
            Assert.Equal(200m, Extra.GetChildPrice(2, 0));

            Extra.eDebitType = eDebitType_t.PerRoom;
            Assert.Equal(0m, Extra.GetChildPrice(2, 0));

            Extra.cChildPrice = 40;
            Assert.True(Extra.HasChildPrice);
            Assert.Equal(30m, Extra.GetChildPrice(2, 25, dtMonday, iFriSat));
        }

        /// <summary>
        /// Without categories the base cWeekendDiff of 120 counts. A category with no weekend price
        /// of its own says no for its level, while level 4, which has no category, follows the base
        /// until cWeekendDiff is 0.
        /// </summary>
        [Fact]
        public void bHasWeekendPrice_FollowsTheCategoryRealWeekendPrice()
        {
            var Extra = NewExtra(eDebitType_t.PerUnit);
            Assert.True(Extra.bHasWeekendPrice(2));

            Extra.lstPriceCategorys = new Dictionary<int, CExtraPriceCategory> { { 2, new CExtraPriceCategory { cPrice = 200 } } };
            Assert.False(Extra.bHasWeekendPrice(2));
            Assert.True(Extra.bHasWeekendPrice(4));

            Extra.cWeekendDiff = 0;
            Assert.False(Extra.bHasWeekendPrice(4));
        }

        /// <summary>
        /// Public fields whose names are "bSet_" followed by a property name, found by reflection.
        /// </summary>
        static IEnumerable<FieldInfo> SetFlags()
        {
            return typeof(BCExtra).GetFields().Where(f => f.Name.StartsWith("bSet_"));
        }

        /// <summary>
        /// Each property is found by cutting the five-letter "bSet_" prefix and gets a non-default
        /// value of its type (a string, enum value 1, or 1 converted), and its flag must go up. The
        /// last check compares flag names, so a failure shows which ones stayed up.
        /// </summary>
        [Fact]
        public void Setters_RaiseTheirFlag_AndClearLowersEveryOne()
        {
            var Extra = new CTestExtra();
            foreach (FieldInfo fi in SetFlags())
            {
                PropertyInfo pi = typeof(BCExtra).GetProperty(fi.Name.Substring(5));
                Type t = pi.PropertyType;
                object oValue = t == typeof(string) ? "x" : t.IsEnum ? Enum.ToObject(t, 1) : Convert.ChangeType(1, t);
                pi.SetValue(Extra, oValue);
                Assert.True((bool)fi.GetValue(Extra), fi.Name);
            }

            Extra.Clear_bSet_Flags();

            Assert.Equal(new string[0], SetFlags().Where(f => (bool)f.GetValue(Extra)).Select(f => f.Name).ToArray());
        }

        [Theory]
        [InlineData("bFavorite", 2)]
        [InlineData("bInventory", 4)]
        [InlineData("bHidePackageLines", 8)]
        [InlineData("bOverLoadOnRoom", 16)]
        [InlineData("bVatFree", 32)]
        [InlineData("bDateTiming", 64)]
        [InlineData("bDynamicInventory", 128)]
        public void FlagBits_AreSetOnceAndClearedByFalse(string sProperty, int iBit)
        {
            // iFlag starts at 1, a bit no listed property owns, and bSet_iFlag is lowered so the
            // test can see the setter raise it; setting true twice must add the bit once, and
            // false twice must leave only 1.
            var Extra = new CTestExtra { iFlag = 1 };
            Extra.bSet_iFlag = false;
            PropertyInfo pi = typeof(BCExtra).GetProperty(sProperty);

            pi.SetValue(Extra, true);
            pi.SetValue(Extra, true);
            Assert.Equal(1 | iBit, Extra.iFlag);
            Assert.True((bool)pi.GetValue(Extra));
            Assert.True(Extra.bSet_iFlag);

            pi.SetValue(Extra, false);
            pi.SetValue(Extra, false);
            Assert.Equal(1, Extra.iFlag);
            Assert.False((bool)pi.GetValue(Extra));
        }

        /// <summary>
        /// Options split on ";" and the empty entry is dropped; "XMX" separates the list from the
        /// multi-selection flag. Reading back gives the cleaned string; with no options the string
        /// is empty even when multi-selection is on.
        /// </summary>
        [Fact]
        public void CookOptions_RoundTripThroughsBonCookOptions()
        {
            var Extra = new CTestExtra { sBonCookOptions = "Rare;Medium;;WellXMXTrue" };
            Assert.Equal(new[] { "Rare", "Medium", "Well" }, Extra.BonCookOptions.lstOptions);
            Assert.True(Extra.BonCookOptions.bMultiSelection);
            Assert.Equal("Rare;Medium;WellXMXTrue", Extra.sBonCookOptions);
            Assert.Equal("", new CCookOptions { bMultiSelection = true }.ToString());
        }

        /// <summary>
        /// Dinner counts as a meal and spa does not. With no treats set, any treat counts as
        /// existing; once the list is set, only a matching sKey does.
        /// </summary>
        [Fact]
        public void IsMeal_AndIsTreatExists()
        {
            Assert.True(new CTestExtra { eExtraType = eExtraType_t.Dinner }.IsMeal);
            Assert.False(new CTestExtra { eExtraType = eExtraType_t.Spa }.IsMeal);

            var Extra = new CTestExtra();
            Assert.True(Extra.IsTreatExists(3, 8));
            var Treat = new CExtraTreat { iTreatItemId = 3, iTreatId = 7 };
            Extra.lstTreats = new Dictionary<string, CExtraTreat> { { Treat.sKey, Treat } };
            Assert.True(Extra.IsTreatExists(3, 7));
            Assert.False(Extra.IsTreatExists(3, 8));
        }
    }
}
