using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace PlanToDo.Tests
{
    public class DialogTests : IClassFixture<TestDb>
    {
        [Fact]
        public void Message_box_answers_and_can_be_asked_twice()
        {
            var box = new frm汎用メッセージボックス();
            var log = new List<string>();
            box.Message = "一つ目\r\nです";
            box.NoButton = true;
            UI.Modal(() => box.ShowDialog(), UI.Answer(log, true));
            Assert.True(box.Result);
            box.Message = "二つ目";
            UI.Modal(() => box.ShowDialog(), UI.Answer(log, false));
            Assert.False(box.Result);
            box.NoButton = false;
            UI.Modal(() => box.ShowDialog(), f =>
            {
                Assert.False(UI.Get<Button>(f, "btnいいえ").Visible);
                Assert.Equal("OK", UI.Get<Button>(f, "btnはい").Text);
                UI.Click(f, "btnはい");
            });
            Assert.True(box.Result);
            Assert.Equal(new[] { "一つ目\r\nです", "二つ目" }, log);
            box.Dispose();
        }

        [Fact]
        public void Time_picker_gives_HH_mm_or_nothing()
        {
            var f = new frm時間();
            UI.Modal(() => f.ShowDialog(), d =>
            {
                UI.Get<ListBox>(d, "lst時").SelectedItem = "09";
                UI.Get<ListBox>(d, "lst分").SelectedItem = "35";
                UI.Click(d, "btn決定");
            });
            Assert.Equal("09:35", f.Time);
            f = new frm時間();
            UI.Modal(() => f.ShowDialog(), d => UI.Call(d, "frm時間_KeyDown", d, new KeyEventArgs(Keys.Escape)));
            Assert.Equal("", f.Time);
        }

        [Fact]
        public void Print_setting_name_is_required()
        {
            var f = new frm印刷設定 { fプリンタ名 = "PDF", f用紙名 = "A4" };
            var log = new List<string>();
            f.Show();
            UI.Modal(() => UI.Click(f, "btn登録"), UI.Answer(log));
            Assert.False(f.f登録);
            Assert.Equal(new[] { "印刷設定名を入力してください" }, log);
            f.f印刷設定名 = "週間";
            UI.Click(f, "btn登録");
            Assert.True(f.f登録);
        }

        static frmカレンダー描画 Calendar(string day)
        {
            var f = new frmカレンダー描画 { frday = day };
            f.Show();
            return f;
        }

        internal static void ClickDay(frmカレンダー描画 f, int day)
        {
            int pos = UI.Get<int>(f, "w") + day - 1;
            var p = new MouseEventArgs(MouseButtons.Left, 1,
                (pos % 7) * UI.Get<int>(f, "rw") + 5, UI.Get<int>(f, "yh") + (pos / 7) * UI.Get<int>(f, "gh") + 5, 0);
            UI.Call(f, "pictureBox1_MouseClick", f, p);
        }

        [Fact]
        public void Calendar_returns_the_clicked_day_only()
        {
            var f = Calendar("2026/12/11");
            ClickDay(f, 0);   //月の前の空き枠（12月1日は火曜日）
            Assert.False(f.fcOK);
            Assert.Equal("2026/12/11", f.frday);
            ClickDay(f, 24);
            Assert.True(f.fcOK);
            Assert.Equal("2026/12/24", f.frday);
        }

        [Fact]
        public void Calendar_moves_months_by_scroll_bar_and_keys()
        {
            var f = Calendar("2026/12/11");
            var txt = UI.Get<TextBox>(f, "txt月");
            Assert.Equal("2026年12月", txt.Text);
            var hsb = UI.Get<HScrollBar>(f, "hsb月");
            hsb.Value = 1;
            UI.Call(f, "hsb月_Scroll", hsb, new ScrollEventArgs(ScrollEventType.SmallIncrement, 1));
            Assert.Equal("2027年1月", txt.Text);
            UI.Call(f, "frmカレンダー描画_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.L));
            Assert.Equal("2027年2月", txt.Text);
            UI.Call(f, "frmカレンダー描画_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.K));
            Assert.Equal("2026年2月", txt.Text);
            ClickDay(f, 11);  //2026年2月11日 建国記念の日
            Assert.Equal("2026/02/11", f.frday);
        }
    }
}
