/*
 * Tests the main window and the dialogs it opens for items and sub-items: new, duplicate, edit,
 * new sub-item and sub-item duplicate. They also cover the done tick boxes in both grids. Each
 * test seeds rows with Item and Sub, opens the window with Main, and drives menus and dialogs
 * through UI. It then checks both the stored rows, read back through TestDb, and the grid
 * contents. In UI.Modal, the handlers after the action are listed in the order the test expects
 * the dialogs and message boxes to open. The static helpers are internal so PatternPlanTests can
 * reuse them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PlanToDo.Tests
{
    /// <summary>
    /// メイン画面から開く項目・詳細の画面（frm新規, frm修正, frm詳細新規）と完了チェック
    /// </summary>
    public class MainWindowTests : IClassFixture<TestDb>
    {
        internal static string Day(int d = 0) { return DateTime.Today.AddDays(d).ToString("yyyy/MM/dd"); }

        /// <summary>メイン画面を表示し、分類を選ぶ</summary>
        internal static frmPlanToDo Main(int 分類 = 2, int 日 = 0)
        {
            frmPlanToDo f = new frmPlanToDo();
            f.Show();
            UI.Get<ComboBox>(f, "cmb分類").SelectedValue = 分類;
            // hsb日付 is a day offset from today. Setting −1 makes the window show Day(-1), as the
            // edit test asserts.
            UI.Get<HScrollBar>(f, "hsb日付").Value = 日;
            return f;
        }

        /// <summary>TODOリストに1行（ID を返す）</summary>
        internal static int Item(int 分類, string 名, string 登録日, int 時刻 = 0, string 完了日 = "", string 文字色 = "Black", string 背景色 = "White", string Bold = "False")
        {
            // The next ID is the current maximum plus one, or 1 when the table is empty.
            int id = Convert.ToInt32(TestDb.Query("SELECT IFNULL(MAX(ID), 0) + 1 FROM TODOリスト").Rows[0][0]);
            // Values are positional and must follow the table's column order. The done flag is
            // stored as the text True when a completion date is given and False otherwise. The
            // duplicate test expects the second value, 7, to be copied as 予定ID.
            TestDb.Exec("INSERT INTO TODOリスト VALUES (" + id + ", 7, " + id + ", " + 分類 + ", '" + 名 + "', '" + 登録日 + "', " + 時刻
                + ", 0, '" + (完了日 != "") + "', '" + 完了日 + "', '" + 文字色 + "', '" + 背景色 + "', '" + Bold + "')");
            return id;
        }

        internal static void Sub(int id, int id2, string 名, string 完了日 = "")
        {
            // ID2 and No are both set to id2, and the colours are always Blue on White, not bold.
            TestDb.Exec("INSERT INTO TODO詳細 VALUES (" + id + ", " + id2 + ", " + id2 + ", '" + 名 + "', '" + (完了日 != "") + "', '" + 完了日 + "', 'Blue', 'White', 'False')");
        }

        /// <summary>グリッドの項目名の列で 名 の行を選び、その行番号を返す</summary>
        internal static int Select(DataGridView d, string 名)
        {
            foreach (DataGridViewRow r in d.Rows)
            {
                // The cell is picked by its DataPropertyName, not its column name. This lets the
                // same helper work for the detail grid, whose column is named 詳細項目名. First throws
                // if no column is bound to 項目名.
                DataGridViewCell c = r.Cells.Cast<DataGridViewCell>().First(x => x.OwningColumn.DataPropertyName == "項目名");
                if (Convert.ToString(c.Value) == 名) { d.CurrentCell = c; return r.Index; }
            }
            throw new Exception(名 + " is not in " + d.Name);
        }

        /// <summary>名前を入れて登録するだけの画面</summary>
        internal static Action<Form> Name(string 名)
        {
            return d => { UI.Get<TextBox>(d, "txt項目名").Text = 名; UI.Click(d, "btn登録"); };
        }

        /// <summary>
        /// Single throws unless exactly one row matches, so each test's item names must be unique
        /// in the tables it queries.
        /// </summary>
        internal static DataRow Row(string sql) { return TestDb.Query(sql).Rows.Cast<DataRow>().Single(); }

        static string[] Names(DataGridView d, string col)
        {
            // This reads the raw cell Value, unlike PP.Col, which reads the formatted text.
            return d.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
        }

        [Fact]
        public void New_ToDo_and_timed_Schedule_item_empty_name_refused_bad_time_red()
        {
            var log = new List<string>();
            frmPlanToDo f = Main(2);
            // The first 登録 has no name and must be refused with one message box. The second 登録
            // saves the item and closes the dialog.
            UI.Modal(() => UI.Click(f, "新規ToolStripMenuItem"), d =>
            {
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd(ddd)"), UI.Get<TextBox>(d, "txt登録日").Text);
                UI.Click(d, "btn登録");
                UI.Get<TextBox>(d, "txt項目名").Text = "買い物";
                UI.Click(d, "btn登録");
            }, UI.Answer(log));
            Assert.Equal(new[] { "項目を入れて下さい" }, log);
            DataRow r = Row("SELECT * FROM TODOリスト WHERE 項目名 = '買い物'");
            // Integer columns come back as long and the tick box comes back as a bool, so the
            // expected values use 2L, 0L and false.
            Assert.Equal(new object[] { 2L, Day(), 0L, false, "", "Black", "White" },
                new[] { r["分類"], r["登録日"], r["時刻"], r["完了チェック"], r["完了日"], r["文字色"], r["背景色"] });
            Assert.Contains("買い物", Names(UI.Get<DataGridView>(f, "dgvTODO"), "項目名"));

            UI.Get<ComboBox>(f, "cmb分類").SelectedValue = 1;
            UI.Modal(() => UI.Click(f, "新規ToolStripMenuItem"), d =>
            {
                UI.Get<TextBox>(d, "txt項目名").Text = "会議";
                MaskedTextBox t = UI.Get<MaskedTextBox>(d, "txtTime");
                // 2561 fails the time check. The dialog must stay open with the time shown in red
                // until a valid 0930 is entered.
                t.Text = "2561";
                UI.Click(d, "btn登録");
                Assert.Equal(Color.Red, t.ForeColor);
                t.Text = "0930";
                UI.Click(d, "btn登録");
            });
            r = Row("SELECT * FROM TODOリスト WHERE 項目名 = '会議'");
            Assert.Equal(new object[] { 1L, Day(), 930L }, new[] { r["分類"], r["登録日"], r["時刻"] });
            DataGridView g = UI.Get<DataGridView>(f, "dgvTODO");
            // Column 1 formats the stored 930 as 09:30.
            Assert.Equal("09:30", g[1, Select(g, "会議")].FormattedValue);
            f.Close();
        }

        [Fact]
        public void Start_keeps_an_existing_database_and_opens_on_today()
        {
            int id = Item(2, "前回の項目", Day());
            TestDb.Exec("UPDATE TODOColor SET 文字色 = 'Green' WHERE ID = 1");
            Program.データベース作成();
            Assert.Equal("前回の項目", Row("SELECT * FROM TODOリスト WHERE ID = " + id)["項目名"]);
            Assert.Equal("Green", Row("SELECT * FROM TODOColor WHERE ID = 1")["文字色"]);
            Assert.Equal(5, TestDb.Query("SELECT * FROM TODOColor").Rows.Count);
            // The colour is reset before the window opens, so it does not affect what is drawn.
            TestDb.Exec("UPDATE TODOColor SET 文字色 = 'Black' WHERE ID = 1");
            frmPlanToDo f = new frmPlanToDo();
            f.Show();
            Assert.Equal(Day(), UI.Get<TextBox>(f, "txt日付").Text);
            Assert.Equal("Schedule", UI.Get<ComboBox>(f, "cmb分類").Text);
            f.Close();
        }

        [Fact]
        public void New_item_takes_a_date_and_times_from_the_pickers_and_the_calendar_moves_the_shown_day()
        {
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Every dialog for a date or a time is answered the same way: the calendar picks day 1
            // of this month, and the time picker picks 10:15.
            Action<Form> pickFirst = c => DialogTests.ClickDay((frmカレンダー描画)c, 1);
            Action<Form> pick1015 = t => { UI.Get<ListBox>(t, "lst時").SelectedItem = "10"; UI.Get<ListBox>(t, "lst分").SelectedItem = "15"; UI.Click(t, "btn決定"); };
            frmPlanToDo f = Main(1);
            UI.Modal(() => UI.Click(f, "新規ToolStripMenuItem"), d =>
            {
                UI.Get<TextBox>(d, "txt項目名").Text = "打合せ";
                UI.Click(d, "btn日");
                UI.Click(d, "btn時間");
                UI.Click(d, "btnTime");
                UI.Click(d, "btn登録");
            }, pickFirst, pick1015, pick1015);
            DataRow r = Row("SELECT * FROM TODOリスト WHERE 分類 = 1");
            // The picked date (M月d日) and time (10:15) are appended to the name, and btnTime also
            // stores the time as 1015. Row only works if this is the only class-1 row the query
            // sees.
            Assert.Equal(new object[] { "打合せ" + first.ToString("M月d日") + "10:15", 1015L }, new[] { r["項目名"], r["時刻"] });
            UI.Modal(() => UI.Click(f, "btnカレンダー"), pickFirst);
            Assert.Equal(first.ToString("yyyy/MM/dd"), UI.Get<TextBox>(f, "txt日付").Text);
            f.Close();
        }

        [Fact]
        public void Duplicate_Schedule_item_copies_time_colours_and_two_sub_items()
        {
            // The item has time 905 and hex/Navy colours, and its second sub-item is already done.
            // This shows which values the duplicate carries over and which it resets.
            int id = Item(1, "朝会", Day(), 905, "", "ff80ff80", "Navy");
            Sub(id, 1, "議題");
            Sub(id, 2, "資料", Day());
            frmPlanToDo f = Main(1);
            Select(UI.Get<DataGridView>(f, "dgvTODO"), "朝会");
            UI.Modal(() => UI.Click(f, "複製ToolStripMenuItem"), d =>
            {
                Assert.Equal("複製", d.Text);
                // The time 905 must be shown zero-padded as 0905 in the masked box.
                Assert.Equal("0905", UI.Get<MaskedTextBox>(d, "txtTime").Text);
                UI.Get<TextBox>(d, "txt項目名").Text = "朝会2";
                UI.Click(d, "btn登録");
            });
            DataRow r = Row("SELECT * FROM TODOリスト WHERE 項目名 = '朝会2'");
            Assert.Equal(new object[] { 7L, 1L, 905L, "ff80ff80", "Navy" }, new[] { r["予定ID"], r["分類"], r["時刻"], r["文字色"], r["背景色"] });
            DataTable s = TestDb.Query("SELECT * FROM TODO詳細 WHERE ID = " + r["ID"] + " ORDER BY No");
            // 完了日 is empty for both rows, so each string ends right after the tick value. Both
            // copied sub-items therefore lose their done state and date.
            Assert.Equal(new[] { "議題False", "資料False" }, s.Rows.Cast<DataRow>().Select(x => x["項目名"] + "" + x["完了チェック"] + x["完了日"]));
            // After the duplicate, the main grid must select the new item, and the detail grid
            // must show its copied sub-items.
            Assert.Equal("朝会2", UI.Get<DataGridView>(f, "dgvTODO").CurrentRow.Cells["項目名"].Value);
            Assert.Equal(new[] { "議題", "資料" }, Names(UI.Get<DataGridView>(f, "dgv詳細"), "詳細項目名"));
            f.Close();
        }

        [Fact]
        public void Edit_item_refuses_future_and_before_registration_completion_dates()
        {
            var log = new List<string>();
            // The item is registered on Day(-2) and done on Day(-1). The window is opened on
            // Day(-1) so the item is listed.
            int id = Item(2, "修正元", Day(-2), 0, Day(-1), "Navy", "Yellow");
            frmPlanToDo f = Main(2, -1);
            Assert.Equal(Day(-1), UI.Get<TextBox>(f, "txt日付").Text);
            Select(UI.Get<DataGridView>(f, "dgvTODO"), "修正元");
            UI.Modal(() => UI.Click(f, "修正ToolStripMenuItem"), d =>
            {
                HScrollBar 完了 = UI.Get<HScrollBar>(d, "hsb完了日");
                // The scroll bars are offsets from the stored dates. A value of 2 moves the done
                // date to Day(+1), which is in the future and is refused.
                完了.Value = 2;
                UI.Click(d, "btn登録");
                // A value of −2 gives Day(-3), which is before the Day(-2) registration and is
                // refused.
                完了.Value = -2;
                UI.Click(d, "btn登録");
                完了.Value = 0;
                // With the done date back at offset 0 (Day(-1)), registration offset −1 gives
                // Day(-3). The stored row below expects those dates.
                UI.Get<HScrollBar>(d, "hsb登録日").Value = -1;
                UI.Get<TextBox>(d, "txt項目名").Text = "修正後";
                UI.Click(d, "btn文字色");  //取消した色はそのまま
                UI.Click(d, "btn背景色");
                UI.Click(d, "btn登録");
            }, UI.Answer(log), UI.Answer(log), UI.Cancel, UI.Cancel);
            Assert.Equal(new[] { "完了日を未来にすることはできません。\r\n（ただし、登録日と同日なら可）", "完了日が登録日の前です。\r\n登録できません" }, log);
            DataRow r = Row("SELECT * FROM TODOリスト WHERE ID = " + id);
            Assert.Equal(new object[] { "修正後", Day(-3), Day(-1), true, "Navy", "Yellow" }, new[] { r["項目名"], r["登録日"], r["完了日"], r["完了チェック"], r["文字色"], r["背景色"] });
            Assert.Contains("修正後", Names(UI.Get<DataGridView>(f, "dgvTODO"), "項目名"));

            int sid = Item(1, "会議修正", Day(-1), 900);
            UI.Get<ComboBox>(f, "cmb分類").SelectedValue = 1;
            Select(UI.Get<DataGridView>(f, "dgvTODO"), "会議修正");
            UI.Modal(() => UI.Click(f, "修正ToolStripMenuItem"), d =>
            {
                MaskedTextBox t = UI.Get<MaskedTextBox>(d, "txtTime");
                t.Text = "2561";
                UI.Click(d, "btn登録");  //誤った時刻では閉じない
                Assert.Equal(Color.Red, t.ForeColor);
                // A refused time must leave Change false, so the main window does not treat the
                // item as edited.
                Assert.False(((frm修正)d).Change);
                t.Text = "1030";
                UI.Click(d, "btn登録");
            });
            Assert.Equal(1030L, Row("SELECT * FROM TODOリスト WHERE ID = " + sid)["時刻"]);
            f.Close();
        }

        /// <summary>完了チェックのセルをマウスでクリックする（グリッド自身のマウス処理）</summary>
        static void ClickCheck(DataGridView d, string 列, int i)
        {
            // The click is aimed at the centre of the cell's displayed rectangle. The cell must
            // therefore be visible, or the rectangle is empty.
            Rectangle c = d.GetCellDisplayRectangle(d.Columns[列].Index, i, false);
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, c.X + c.Width / 2, c.Y + c.Height / 2, 0);
            // The grid's own protected mouse methods are called in down, up, click order. This
            // lets DataGridView's check-box handling toggle the cell as a real click would.
            foreach (string on in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) UI.Call(d, on, m);
        }

        static string Done(string table, int id)
        {
            // The tick column is cast to TEXT so the result reads True or False, as stored.
            DataRow r = Row("SELECT CAST(完了チェック AS TEXT) AS c, 完了日 FROM " + table + " WHERE ID = " + id);
            return r["c"] + "," + r["完了日"];
        }

        [Fact]
        public void Tick_and_untick_done_in_both_grids_stored_at_once_and_item_shown_in_its_colours()
        {
            int id = Item(2, "チェック", Day(), 0, "", "ff80ff80", "Navy", "True");
            Sub(id, 1, "詳細チェック");
            frmPlanToDo f = Main(2);
            DataGridView g = UI.Get<DataGridView>(f, "dgvTODO");
            int i = Select(g, "チェック");
            DataGridViewCellStyle st = g["項目名", i].Style;
            // The grid cell must take the item's own stored colours and Bold, not the class
            // colours.
            Assert.Equal(Color.FromArgb(0x80, 0xff, 0x80).ToArgb(), st.ForeColor.ToArgb());
            Assert.Equal(Color.Navy.ToArgb(), st.BackColor.ToArgb());
            Assert.True(st.Font.Bold);
            DataGridView s = UI.Get<DataGridView>(f, "dgv詳細");
            Assert.Equal(Color.Blue.ToArgb(), s["詳細項目名", 0].Style.ForeColor.ToArgb());

            ClickCheck(g, "完了チェック", i);
            ClickCheck(s, "詳細完了チェック", 0);
            // The window is closed right after the clicks. Both ticks and today's date must
            // already be in the tables, so each click is written at once.
            f.Close();  //クリックのすぐ後に閉じても保存されている
            Assert.Equal("True," + Day(), Done("TODOリスト", id));
            Assert.Equal("True," + Day(), Done("TODO詳細", id));

            f = Main(2);
            g = UI.Get<DataGridView>(f, "dgvTODO");
            ClickCheck(g, "完了チェック", Select(g, "チェック"));
            f.Close();
            // Unticking must store False and clear the completion date.
            Assert.Equal("False,", Done("TODOリスト", id));
        }

        [Fact]
        public void New_sub_item_then_duplicate_it()
        {
            int id = Item(2, "親", Day());
            TestDb.Exec("UPDATE TODOColor SET 文字色 = 'Green' WHERE ID = 10");
            frmPlanToDo f = Main(2);
            Select(UI.Get<DataGridView>(f, "dgvTODO"), "親");
            UI.Modal(() => UI.Click(f, "詳細新規ToolStripMenuItem"), d =>
            {
                Assert.EndsWith(". 親", d.Text);
                UI.Get<TextBox>(d, "txt項目名").Text = "子1";
                UI.Click(d, "btn文字色");  //取消した色はそのまま
                UI.Click(d, "btn背景色");
                UI.Click(d, "btn登録");
            }, UI.Cancel, UI.Cancel);
            // Row 10 is reset before the duplicate. The copy must still be Green, so it takes 子1's
            // colours rather than row 10's.
            TestDb.Exec("UPDATE TODOColor SET 文字色 = 'Black' WHERE ID = 10");
            DataGridView s = UI.Get<DataGridView>(f, "dgv詳細");
            Select(s, "子1");
            UI.Modal(() => UI.Click(f, "詳細複製ToolStripMenuItem"), d =>
            {
                Assert.Equal("複製", d.Text);
                Assert.Equal("子1", UI.Get<TextBox>(d, "txt項目名").Text);
                UI.Get<TextBox>(d, "txt項目名").Text = "子2";
                UI.Click(d, "btn登録");
            });
            DataTable t = TestDb.Query("SELECT * FROM TODO詳細 WHERE ID = " + id + " ORDER BY No");
            // Both ID2 and No count up from 1 within the parent item. The copy gets 2 for both.
            Assert.Equal(new[] { "1,1,子1,False,Green,White", "2,2,子2,False,Green,White" },
                t.Rows.Cast<DataRow>().Select(x => x["ID2"] + "," + x["No"] + "," + x["項目名"] + "," + x["完了チェック"] + "," + x["文字色"] + "," + x["背景色"]));
            Assert.Equal(new[] { "子1", "子2" }, Names(s, "詳細項目名"));
            f.Close();
        }
    }
}
