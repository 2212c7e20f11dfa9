using System.Drawing;
using Xunit;

namespace PlanToDo.Tests
{
    public class HelperRuleTests : IClassFixture<TestDb>
    {
        [Theory]
        [InlineData("0930", true)]
        [InlineData("093 ", true)]   //空白は 0
        [InlineData("2400", true)]
        [InlineData("2401", false)]
        [InlineData("2460", false)]
        [InlineData("2500", false)]
        [InlineData("１２３０", false)] //全角数字
        [InlineData("", false)]
        public void timeCheck_accepts_HHmm_up_to_2400(string text, bool ok)
        {
            // The boundary cases are these. 2400 is accepted, but 2401, 2460 and 2500 are refused.
            // Full-width digits and empty text are refused.
            Assert.Equal(ok, new InputCheck().timeCheck(text));
        }

        [Theory]
        [InlineData("2026/12/11 (金)", true)]
        [InlineData("09:30", false)]
        public void IsDate_needs_a_leading_yyyy_MM_dd(string text, bool ok)
        {
            Assert.Equal(ok, new InputCheck().IsDate(text));
        }

        [Theory]
        [InlineData("2026/12/13", true)]  //日曜日
        [InlineData("2026/11/03", true)]  //文化の日（火曜日）
        [InlineData("2026/12/11", false)] //金曜日
        public void 休日_is_Sunday_or_public_holiday(string day, bool holiday)
        {
            Assert.Equal(holiday, new InputCheck().休日(day));
        }

        [Theory]
        [InlineData(2, "2026/12/13", "Black")]       //ToDo (1)
        [InlineData(1, "2026/12/11", "Blue")]        //Schedule (2)
        [InlineData(1, "2026/12/13", "Red")]         //休日 (3)
        [InlineData(1, "2026/11/03(火)", "Red")]     //frm新規の日付欄の形
        public void colorLetter_takes_the_seed_row_of_the_case(int 分類, string 日付, string 文字色)
        {
            // The case rows are compared by ARGB value, so a named colour and the same colour
            // given as hex would both pass.
            Assert.Equal(Color.FromName(文字色).ToArgb(), new colorLetter().ret文字色(分類, 日付, false).ToArgb());
        }

        [Fact]
        public void colorLetter_reads_a_changed_ff_colour()
        {
            // Row 1 is changed to hex text, and the result must be the colour parsed from it, not
            // a named colour.
            TestDb.Exec("UPDATE TODOColor SET 文字色 = 'ff80ff80' WHERE ID = 1");
            try
            {
                Assert.Equal(Color.FromArgb(0x80, 0xff, 0x80).ToArgb(), new colorLetter().ret文字色(2, "2026/12/11", false).ToArgb());
            }
            finally { TestDb.Exec("UPDATE TODOColor SET 文字色 = 'Black' WHERE ID = 1"); }
        }
    }
}
