/*
 * Tests the time picker, print-setting and calendar dialogs by calling their event handlers by
 * name through UI and then reading the resulting form fields and the rendered calendar bitmap.
 * Calendar clicks and colour checks both go through Cell, which rebuilds the form's own grid from
 * its private layout fields. Because of this, the helpers stay correct only while that grid
 * arithmetic matches the form's click handler. Each test asserts on fields the dialog sets (Time,
 * f登録, fcOK, frday), not on DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace PlanToDo.Tests
{
    public class DialogTests : IClassFixture<TestDb>
    {
        [Fact]
        public void Time_picker_closed_with_Escape_gives_nothing()
        {
            var f = new frm時間();
            // Pressing Escape in the key handler must close the dialog with Time left as the empty
            // string.
            UI.Modal(() => f.ShowDialog(), d => UI.Call(d, "frm時間_KeyDown", d, new KeyEventArgs(Keys.Escape)));
            Assert.Equal("", f.Time);
        }

        [Fact]
        public void Print_setting_name_is_required()
        {
            var f = new frm印刷設定 { fプリンタ名 = "PDF", f用紙名 = "A4" };
            var log = new List<string>();
            f.Show();
            // The first click, with no setting name, must raise exactly one message box. UI.Answer
            // records that box's text in log, and f登録 must stay false. The second click runs
            // without a modal wrapper, because no box is expected once the name is set.
            UI.Modal(() => UI.Click(f, "btn登録"), UI.Answer(log));
            Assert.False(f.f登録);
            Assert.Equal(new[] { "印刷設定名を入力してください" }, log);
            f.f印刷設定名 = "週間";
            UI.Click(f, "btn登録");
            Assert.True(f.f登録);
        }

        static frmカレンダー描画 Calendar(string day)
        {
            // frday is set before Show so the first drawing already uses that month and base day.
            var f = new frmカレンダー描画 { frday = day };
            f.Show();
            return f;
        }

        /// <summary>
        /// 日付 day の枠（pictureBox1_MouseClick と同じ格子）
        /// </summary>
        static Rectangle Cell(frmカレンダー描画 f, int day)
        {
            // The index into a seven-column grid is w plus the day offset. For example, if w were
            // 2, day 11 gives pos 12, which is column 5 (12 % 7) and row 1 (12 / 7). The cell then
            // starts at x = 5·rw and y = yh + gh. Day 0 gives pos w − 1, which is a cell before
            // the 1st.
            int pos = UI.Get<int>(f, "w") + day - 1;
            return new Rectangle((pos % 7) * UI.Get<int>(f, "rw"), UI.Get<int>(f, "yh") + (pos / 7) * UI.Get<int>(f, "gh"), UI.Get<int>(f, "rw"), UI.Get<int>(f, "gh"));
        }

        internal static void ClickDay(frmカレンダー描画 f, int day)
        {
            Rectangle c = Cell(f, day);
            // The click goes 5 px inside the cell's top-left corner, so it cannot fall on the
            // boundary with a neighbouring cell.
            UI.Call(f, "pictureBox1_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, c.X + 5, c.Y + 5, 0));
        }

        /// <summary>
        /// 描かれた月の day の枠の内側に赤い点があるか（日曜・休日の数字）
        /// </summary>
        static bool Red(frmカレンダー描画 f, int day)
        {
            Bitmap b = (Bitmap)UI.Get<PictureBox>(f, "pictureBox1").Image;
            Rectangle c = Cell(f, day);
            // A 3 px margin is skipped on every side so grid lines are not sampled. Any pixel with
            // R above 200 and G below 100 counts as red text.
            for (int x = c.X + 3; x < c.Right - 3; x++)
                for (int y = c.Y + 3; y < c.Bottom - 3; y++)
                    if (b.GetPixel(x, y).R > 200 && b.GetPixel(x, y).G < 100) return true;
            return false;
        }

        [Fact]
        public void Calendar_returns_the_clicked_day_only()
        {
            var f = Calendar("2026/12/11");
            Rectangle c = Cell(f, 11);  //基準日の枠に印
            // The pixel 5 px in from the bottom-right corner of day 11's cell must be LightYellow.
            // This shows the base day is marked by a filled background, not only by its digits.
            Assert.Equal(Color.LightYellow.ToArgb(), ((Bitmap)UI.Get<PictureBox>(f, "pictureBox1").Image).GetPixel(c.Right - 5, c.Bottom - 5).ToArgb());
            // A click on a blank cell before the 1st must leave fcOK false and frday unchanged.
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
            // The scroll value is set first and then the Scroll handler is called, because setting
            // Value in code does not raise Scroll. The handler is expected to read the new value
            // and move one month forward.
            hsb.Value = 1;
            UI.Call(f, "hsb月_Scroll", hsb, new ScrollEventArgs(ScrollEventType.SmallIncrement, 1));
            Assert.Equal("2027年1月", txt.Text);
            UI.Call(f, "frmカレンダー描画_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.L));
            Assert.Equal("2027年2月", txt.Text);
            // From 2027年2月, Ctrl+K must land on 2026年2月. So Ctrl+K steps back a full year, while
            // Ctrl+L stepped forward one month.
            UI.Call(f, "frmカレンダー描画_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.K));
            Assert.Equal("2026年2月", txt.Text);
            Assert.True(Red(f, 11) && Red(f, 15));  //建国記念の日（水）と日曜日は赤
            // Day 12 is an ordinary Thursday, so its cell must contain no red pixel.
            Assert.False(Red(f, 12));
            ClickDay(f, 11);  //2026年2月11日 建国記念の日
            Assert.Equal("2026/02/11", f.frday);
        }
    }
}
