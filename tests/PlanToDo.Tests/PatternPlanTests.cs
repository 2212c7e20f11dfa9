using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PlanToDo.Tests.MainWindowTests;

namespace PlanToDo.Tests
{
    static class PP
    {
        public static string[] Col(DataGridView g, string col)
        {
            // FormattedValue is used, so time columns compare as 09:30 rather than 930.
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].FormattedValue)).ToArray();
        }

        public static void Select(DataGridView g, int row, string col)
        {
            g.CurrentCell = g.Rows[row].Cells[col];
        }

        public static string[] Rows(string sql)
        {
            // Each row becomes its column values joined with |, in the table's column order. So
            // SELECT * results depend on that order.
            return TestDb.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        //frm詳細パターン適用 で名称 name のパターンの「適用」を押す
        public static void Apply(Form f, string name)
        {
            var g = UI.Get<DataGridView>(f, "dgv主項目");
            // IndexOf gives −1 when no pattern has the name, and Rows[-1] then throws.
            Select(g, Array.IndexOf(Col(g, "パターン名称"), name), "パターン名称");
            // The CellClick handler is called with the 適用 column and the current row, as a click
            // on that row's apply cell would.
            UI.Call(f, "dgv主項目_CellClick", g, new DataGridViewCellEventArgs(g.Columns["適用"].Index, g.CurrentRow.Index));
        }
    }

    public class PatternTests : IClassFixture<TestDb>
    {
        [Fact]
        public void pattern_list_new_and_edit_pattern_and_items()
        {
            // Row 11 supplies the hex text and back colours that the colour dialog applies to the
            // second pattern item.
            TestDb.Exec("INSERT INTO TODOColor VALUES (11, '薄緑', 'ff80ff80', 'ffffff80', 'False', 'False')");
            frmPlanToDo main = Main(2);
            UI.Modal(() => UI.Click(main, "詳細パターン登録ToolStripMenuItem"), f =>
            {
                var 主 = UI.Get<DataGridView>(f, "dgv主項目");
                var 詳細 = UI.Get<DataGridView>(f, "dgv詳細項目");

                // The new pattern is named 朝の準備 and then renamed 朝の支度 by パターン修正. So the grid must
                // show only the final name on the current row.
                UI.Click(f, "パターン新規ToolStripMenuItem");
                UI.Click(f, "パターン修正ToolStripMenuItem");
                Assert.Contains("朝の支度", PP.Col(主, "パターン名称"));
                Assert.Equal("朝の支度", 主.CurrentRow.Cells["パターン名称"].Value);
                int id = Convert.ToInt32(主.CurrentRow.Cells["sID"].Value);

                // Each 項目新規 opens one name dialog. The items get No 1 and 2 and default to Black
                // text.
                UI.Click(f, "項目新規ToolStripMenuItem");
                UI.Click(f, "項目新規ToolStripMenuItem");
                Assert.Equal(new[] { "1", "2" }, PP.Col(詳細, "dNo"));
                Assert.Equal(new[] { "洗顔", "朝食" }, PP.Col(詳細, "パターン項目名"));
                Assert.Equal(Color.Black.ToArgb(), 詳細.Rows[1].Cells["パターン項目名"].Style.ForeColor.ToArgb());

                //2行目の名前と色（frmColor で選ぶ）を変える
                PP.Select(詳細, 1, "パターン項目名");
                UI.Click(f, "項目修正ToolStripMenuItem");

                // Each row is laid out as pattern ID, ID2, No, name, text colour, back colour and
                // Bold. The edited row carries row 11's colours and the new name.
                Assert.Equal(new[] { id + "|1|1|洗顔|Black|White|False", id + "|2|2|朝食を取る|ff80ff80|ffffff80|False" },
                    PP.Rows("SELECT * FROM TODOパターン詳細項目 ORDER BY No"));
                Assert.Equal(new[] { "洗顔", "朝食を取る" }, PP.Col(詳細, "パターン項目名"));
                Assert.Equal(unchecked((int)0xff80ff80), 詳細.Rows[1].Cells["パターン項目名"].Style.ForeColor.ToArgb());
                Assert.Equal(unchecked((int)0xffffff80), 詳細.Rows[1].Cells["パターン項目名"].Style.BackColor.ToArgb());
                f.Close();
            }, Name("朝の準備"), Name("朝の支度"), Name("洗顔"), Name("朝食"),
               d =>
               {
                   UI.Get<TextBox>(d, "txt項目名").Text = "朝食を取る";
                   // btnColor opens the colour list, where 適用 sets both colours. The text and back
                   // colour dialogs that follow are cancelled, so they keep those colours.
                   UI.Click(d, "btnColor");
                   UI.Click(d, "btn文字色");  //取消した色はそのまま
                   UI.Click(d, "btn背景色");
                   UI.Click(d, "btn登録");
               }, c => UI.Click(c, "適用ToolStripMenuItem"), UI.Cancel, UI.Cancel);
            main.Close();
        }
    }

    public class PlanTests : IClassFixture<TestDb>
    {
        [Fact]
        public void plan_new_edit_and_sub_items()
        {
            var log = new List<string>();
            string shown = null;
            frmPlanToDo main = Main(1);
            UI.Modal(() => UI.Click(main, "予定ToolStripMenuItem"), f =>
            {
                var 予定 = UI.Get<DataGridView>(f, "dgv予定");
                var 詳細 = UI.Get<DataGridView>(f, "dgv予定詳細");

                UI.Click(f, "新規ToolStripMenuItem");
                // The two cancelled colour dialogs leave the plan at Blue on White. The time 0930
                // is stored as 930.
                Assert.Equal(new[] { "1|1|1|930|会議|Blue|White|False" }, PP.Rows("SELECT * FROM TODO予定"));  //取消した色はそのまま
                Assert.Equal(new[] { "09:30" }, PP.Col(予定, "時刻"));
                Assert.Equal(Color.Blue.ToArgb(), 予定.Rows[0].Cells["予定項目名"].Style.ForeColor.ToArgb());

                UI.Click(f, "修正ToolStripMenuItem");
                // The edit dialog must open showing the stored time and name, captured by its
                // handler before they are changed.
                Assert.Equal("0930 会議", shown);
                Assert.Equal(new[] { "1|1|1|1400|定例会議|Blue|White|False" }, PP.Rows("SELECT * FROM TODO予定"));
                Assert.Equal(new[] { "14:00" }, PP.Col(予定, "時刻"));

                UI.Click(f, "詳細新規ToolStripMenuItem");
                UI.Click(f, "詳細新規ToolStripMenuItem");
                PP.Select(詳細, 1, "項目名");
                UI.Click(f, "詳細修正ToolStripMenuItem");
                // Sub-items number ID2 and No from 1. The edit renames the second sub-item 議事録 to
                // 議事録作成.
                Assert.Equal(new[] { "1|1|1|資料", "1|2|2|議事録作成" }, PP.Rows("SELECT ID, ID2, No, 項目名 FROM TODO予定詳細 ORDER BY No"));
                Assert.Equal(new[] { "資料", "議事録作成" }, PP.Col(詳細, "項目名"));

                //名前が空なら登録しない
                UI.Click(f, "新規ToolStripMenuItem");
                // The last handler clicks 登録 with an empty name, so a message box appears. The
                // handler then closes the dialog, and no second plan row is added.
                Assert.Single(PP.Rows("SELECT * FROM TODO予定"));
                f.Close();
            }, d =>
            {
                // The plan dialog takes its class from the main window, which was opened on class
                // 1. That class enables the time box.
                Assert.Equal("Schedule", UI.Get<ComboBox>(d, "cmb分類").Text);  //メイン画面の分類
                Assert.True(UI.Get<MaskedTextBox>(d, "txtTime").Enabled);
                UI.Get<MaskedTextBox>(d, "txtTime").Text = "0930";
                UI.Click(d, "btn文字色");
                UI.Click(d, "btn背景色");
                Name("会議")(d);
            }, UI.Cancel, UI.Cancel, d =>
            {
                shown = UI.Get<MaskedTextBox>(d, "txtTime").Text + " " + UI.Get<TextBox>(d, "txt項目名").Text;
                UI.Get<MaskedTextBox>(d, "txtTime").Text = "1400";
                Name("定例会議")(d);
            }, Name("資料"), Name("議事録"), Name("議事録作成"),
               d => { UI.Click(d, "btn登録"); d.Close(); }, UI.Answer(log));
            Assert.Equal(new[] { "項目を入れて下さい" }, log);
            main.Close();
        }
    }

    public class ApplyPatternTests : IClassFixture<TestDb>
    {
        [Fact]
        public void apply_a_pattern_to_a_todo_item()
        {
            // Pattern 50 has two items. Pattern 51 has none and is used to check that applying an
            // empty pattern adds nothing.
            TestDb.Exec("INSERT INTO TODOパターン主項目 VALUES (50, 50, '出張'), (51, 51, '空')");
            TestDb.Exec("INSERT INTO TODOパターン詳細項目 VALUES (50, 1, 1, '切符', 'Red', 'White', 'True'), (50, 2, 2, '宿', 'Black', 'White', 'False')");
            // Another item is inserted first, so the target is not the only row. Apply must use
            // the selected item's ID.
            Item(2, "他の項目", Day());
            int id = Item(2, "大阪出張", Day());
            // The existing sub-item has ID2 3 and No 1. The applied rows must continue from these
            // values rather than starting at 1.
            TestDb.Exec("INSERT INTO TODO詳細 VALUES (" + id + ", 3, 1, '既存', 'True', '" + Day() + "', 'Black', 'White', 'False')");

            frmPlanToDo main = Main(2);
            Select(UI.Get<DataGridView>(main, "dgvTODO"), "大阪出張");
            UI.Modal(() => UI.Click(main, "詳細パターン適用ToolStripMenuItem"), d => PP.Apply(d, "出張"));
            // The new rows get ID2 4 and 5 and No 2 and 3, and are not done.
            Assert.Equal(new[] { id + "|3|1|既存|True", id + "|4|2|切符|False", id + "|5|3|宿|False" },
                PP.Rows("SELECT ID, ID2, No, 項目名, 完了チェック FROM TODO詳細 ORDER BY No"));
            // The pattern's colours and Bold are copied, and the completion date is left empty.
            Assert.Equal(new[] { "Red|White|True|" }, PP.Rows("SELECT 文字色, 背景色, Bold, 完了日 FROM TODO詳細 WHERE ID2 = 4"));
            Assert.Equal(new[] { "既存", "切符", "宿" }, PP.Col(UI.Get<DataGridView>(main, "dgv詳細"), "詳細項目名"));

            UI.Modal(() => UI.Click(main, "詳細パターン適用ToolStripMenuItem"), d =>
            {
                var g = UI.Get<DataGridView>(d, "dgv主項目");
                // Row index −1 is the header row, so a double-click there must not apply a
                // pattern.
                UI.Call(d, "dgv主項目_CellDoubleClick", g, new DataGridViewCellEventArgs(1, -1));  //見出しのダブルクリックでは適用しない
                PP.Apply(d, "空");
            });
            // The empty pattern adds no rows, so the table keeps its three sub-items.
            Assert.Equal(3, TestDb.Query("SELECT * FROM TODO詳細").Rows.Count);
            main.Close();
        }

        [Fact]
        public void apply_a_pattern_to_a_plan()
        {
            TestDb.Exec("INSERT INTO TODOパターン主項目 VALUES (60, 60, '旅行')");
            TestDb.Exec("INSERT INTO TODOパターン詳細項目 VALUES (60, 1, 1, '荷造り', 'ff80ff80', 'White', 'False'), (60, 2, 2, '戸締り', 'Black', 'White', 'False')");
            // Plan 21 is a second plan, so selecting 出発 by name has to find the right row.
            TestDb.Exec("INSERT INTO TODO予定 VALUES (20, 1, 20, 800, '出発', 'Blue', 'White', 'False'), (21, 1, 21, 900, '帰着', 'Blue', 'White', 'False')");
            TestDb.Exec("INSERT INTO TODO予定詳細 VALUES (20, 1, 1, '切符', 'Black', 'White', 'False')");
            frmPlanToDo main = Main(1);
            UI.Modal(() => UI.Click(main, "予定ToolStripMenuItem"), f =>
            {
                var 予定 = UI.Get<DataGridView>(f, "dgv予定");
                PP.Select(予定, Array.IndexOf(PP.Col(予定, "予定項目名"), "出発"), "予定項目名");
                UI.Click(f, "詳細パターン適用ToolStripMenuItem");
                // The pattern items are appended after plan 20's existing sub-item as No 2 and 3.
                // The copy is both stored and shown in the detail grid.
                Assert.Equal(new[] { "20|1|1|切符", "20|2|2|荷造り", "20|3|3|戸締り" },
                    PP.Rows("SELECT ID, ID2, No, 項目名 FROM TODO予定詳細 WHERE ID = 20 ORDER BY No"));
                Assert.Equal(new[] { "切符", "荷造り", "戸締り" }, PP.Col(UI.Get<DataGridView>(f, "dgv予定詳細"), "項目名"));
                f.Close();
            }, d => PP.Apply(d, "旅行"));
            main.Close();
        }
    }
}
