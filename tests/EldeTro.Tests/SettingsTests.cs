/*
 * Tests the logo and image link lines of the reservation terms settings, CUserDecision, and the
 * keys joined with "~". The logo's sValue_1 holds width, style, hide hotel name and take from
 * site, in that order.
 */
using Xunit;

namespace EldeTro.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Logo_NormalisesItsValueWithoutMarkingIt()
        {
            // The defaults are width 100, style 2 and both flags off.
            var Logo = new CResTermsSetting_Logo();
            Assert.Equal(eResTermsSettings_LineType_t.Logo, Logo.eLineType);
            Assert.Equal("100~2~0~0", Logo.sValue_1);

            // A value with only a width takes defaults for the other parts.
            Logo.Fill("logo.png", "250");
            Assert.Equal("250~2~0~0", Logo.sValue_1);
            Assert.Equal("logo.png", Logo.sValue_0);

            Logo.Fill("", "300~3~1~1");
            Assert.Equal(eResTermsSettings_Style_t.FFloatOposite, Logo.Style);
            Assert.True(Logo.bHideHotelName);
            Assert.True(Logo.bLogo_TakeFromSite);

            // Unreadable parts reset the value to the defaults, and Fill leaves bNeedUpdate false.
            Logo.Fill("", "abc~x");
            Assert.Equal("100~2~0~0", Logo.sValue_1);
            Assert.False(Logo.bNeedUpdate);
        }

        /// <summary>
        /// Width 100 and style BBlock equal the defaults, so the line stays unmarked; real changes
        /// mark it and rewrite sValue_1.
        /// </summary>
        [Fact]
        public void Logo_SettersMarkTheLineOnlyOnChange()
        {
            var Logo = new CResTermsSetting_Logo();
            Logo.Width = 100;
            Logo.Style = eResTermsSettings_Style_t.BBlock;
            Assert.False(Logo.bNeedUpdate);

            Logo.Width = 120;
            Logo.bHideHotelName = true;
            Assert.True(Logo.bNeedUpdate);
            Assert.Equal("120~2~1~0", Logo.sValue_1);
        }

        /// <summary>
        /// Setting LnkUrl to null leaves the line unmarked; a new image URL marks it and is kept in
        /// sValue_1.
        /// </summary>
        [Fact]
        public void ImgLink_SettersMarkTheLine()
        {
            var ImgLink = new CResTermsSetting_ImgLink();
            Assert.Equal(eResTermsSettings_LineType_t.ImgLink, ImgLink.eLineType);
            ImgLink.LnkUrl = null;
            Assert.False(ImgLink.bNeedUpdate);

            ImgLink.ImageUrl = "img.png";
            Assert.True(ImgLink.bNeedUpdate);
            Assert.Equal("img.png", ImgLink.sValue_1);
        }

        /// <summary>
        /// Each NeedAsk is counted and each None takes one back, so after two NeedAsk values a
        /// single None still leaves NeedAsk; a real answer replaces it.
        /// </summary>
        [Fact]
        public void UserDecision_CountsNeedAsk_AndKeepsTheAnswer()
        {
            var Decision = new CUserDecision();
            Decision.Value = eUserDecision_t.NeedAsk;
            Decision.Value = eUserDecision_t.NeedAsk;
            Decision.Value = eUserDecision_t.None;
            Assert.Equal(eUserDecision_t.NeedAsk, Decision.Value);
            Decision.Value = eUserDecision_t.None;
            Assert.Equal(eUserDecision_t.None, Decision.Value);

            Decision.Value = eUserDecision_t.NeedAsk;
            Decision.Value = eUserDecision_t.No;
            Assert.Equal(eUserDecision_t.No, Decision.Value);
        }

        /// <summary>
        /// Quotation is written as 1; the room key runs order, sub-item, room.
        /// </summary>
        [Fact]
        public void Keys_JoinTheirPartsWithTilde()
        {
            Assert.Equal("3~77~1", new COrderKey(3, 77, eOrderLineType_t.Quotation).sKey);
            Assert.Equal("1~2~3", new CTripleKey(1, 2, 3).sKey);
            Assert.Equal("5~6~7", new CMealsRpt_Room { iOrderId = 5, iSubItemId = 6, iRoomId = 7 }.sKey);
        }
    }
}
