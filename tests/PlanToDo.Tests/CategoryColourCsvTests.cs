/*
 * Drives the main window's category and display-colour settings dialogs and its CSV export through
 * the UI helpers, then checks both the message texts collected in a log and the rows left in the
 * test database. Each test opens the main form with Main, clicks a menu item inside UI.Modal, and
 * passes handlers for the dialogs and message boxes that follow, in the order they are listed. A
 * handler built with UI.Answer(log) records the message text, and passing false declines the
 * question. Tests share one TestDb fixture, so they add their own categories and items rather than
 * relying on an empty database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static PlanToDo.Tests.MainWindowTests;

namespace PlanToDo.Tests
{
    /// <summary>
    /// メイン画面の設定メニュー（分類設定, 表示色設定）と CSV出力
    /// </summary>
    public class CategoryColourCsvTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Shared fixture for this class; its Folder is where the CSV tests write their output
        /// files.
        /// </summary>
        readonly TestDb db;
        public CategoryColourCsvTests(TestDb db) { this.db = db; }

        /// <summary>グリッドで 列 が 値 の行</summary>
        static DataGridViewRow RowOf(DataGridView d, string 列, object 値)
        {
            // Both sides are compared as strings so that an int such as 23 matches a cell holding
            // a number or text; First throws when nothing matches, which fails the test.
            return d.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[列].Value) == Convert.ToString(値));
        }

        /// <summary>グリッドで 列 が 値 の行を選ぶ</summary>
        static void Pick(Form f, string grid, string 列, object 値)
        {
            DataGridView d = UI.Get<DataGridView>(f, grid);
            // Moving CurrentCell changes the current row, and the menu commands that follow act on
            // that row.
            d.CurrentCell = RowOf(d, 列, 値).Cells[列];
        }

        /// <summary>グリッドで 列 が 値 の行を右クリックする（コンテキストメニューを開く前）</summary>
        static void RightClick(Form f, string grid, string 列, object 値)
        {
            DataGridView d = UI.Get<DataGridView>(f, grid);
            UI.Call(f, grid + "_CellMouseDown", d, new DataGridViewCellMouseEventArgs(d.Columns[列].Index, RowOf(d, 列, 値).Index, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
        }

        static string Categories()
        {
            // Category names in No order joined with commas, so the tests can check the tail of
            // the list, for example ",遊び,仕事".
            return string.Join(",", TestDb.Query("SELECT 分類名 FROM TODO分類 ORDER BY No").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void Categories_new_edit_up_down_and_refused_edit_of_ToDo()
        {
            var log = new List<string>();
            frmPlanToDo f = Main(2);
            UI.Modal(() => UI.Click(f, "分類設定ToolStripMenuItem"), d =>
            {
                UI.Click(d, "新規ToolStripMenuItem1");
                UI.Click(d, "新規ToolStripMenuItem1");
                UI.Click(d, "上へToolStripMenuItem1");  //新しい行が選ばれている
                UI.Click(d, "修正ToolStripMenuItem");
                Assert.EndsWith(",遊び,仕事", Categories());
                UI.Click(d, "下へToolStripMenuItem1");
                RightClick(d, "dgv分類", "分類名", "ToDo");
                UI.Click(d, "修正ToolStripMenuItem");
                d.Close();
            }, Name("仕事"), Name("趣味"), Name("遊び"), UI.Answer(log));
            Assert.EndsWith(",仕事,遊び", Categories());
            Assert.Equal(new[] { "分類[ToDo]と[Schedule]は修正できません" }, log);
            ComboBox c = UI.Get<ComboBox>(f, "cmb分類");
            Assert.Equal(Categories(), string.Join(",", c.Items.Cast<DataRowView>().Select(r => r["分類名"])));
            // After the dialog closes, the combo is refilled in the same order and still selects
            // category 2.
            Assert.Equal(2, Convert.ToInt32(c.SelectedValue));
            f.Close();
        }

        [Fact]
        public void Category_delete_empty_refusals_and_two_questions_for_done_items()
        {
            // Sets up three cases: 空 has no items, 未完 has an open item, and 完了済 has a completed
            // item with one detail.
            TestDb.Exec("INSERT INTO TODO分類 VALUES (21, 21, '空', 'False'), (22, 22, '未完', 'False'), (23, 23, '完了済', 'False')");
            Item(22, "未完の項目", Day());
            int id = Item(23, "完了の項目", Day(-1), 0, Day(-1));
            Sub(id, 1, "完了の詳細", Day(-1));
            var log = new List<string>();
            frmPlanToDo f = Main(23);
            UI.Modal(() => UI.Click(f, "分類設定ToolStripMenuItem"), d =>
            {
                foreach (string n in new[] { "ToDo", "空", "未完", "完了済", "完了済", "完了済" })
                {
                    Pick(d, "dgv分類", "分類名", n);
                    UI.Click(d, "削除ToolStripMenuItem");
                    if (n == "完了済") Assert.Equal(log.Count < 7 ? 1 : 0, TestDb.Query("SELECT * FROM TODO分類 WHERE ID = 23").Rows.Count);
                }
                d.Close();
            }, UI.Answer(log), UI.Answer(log), UI.Answer(log, false), UI.Answer(log), UI.Answer(log, false), UI.Answer(log), UI.Answer(log));
            Assert.Equal(new[] {
                "[Schedule]と[ToDo]は削除できません",
                "分類[未完]の未完了データが\r\n1件あります。\r\nこの分類を削除できません。",
                "分類[完了済]の完了チェック済データが\r\n1件ありますが\r\n全データを削除してもよろしいですか?",
                "分類[完了済]の完了チェック済データが\r\n1件ありますが\r\n全データを削除してもよろしいですか?",
                "分類[完了済]の全データを削除します。\r\n【1件】\r\nこの分類のデータは永久に削除されます。OK?",
                "分類[完了済]の完了チェック済データが\r\n1件ありますが\r\n全データを削除してもよろしいですか?",
                "分類[完了済]の全データを削除します。\r\n【1件】\r\nこの分類のデータは永久に削除されます。OK?" }, log);
            Assert.DoesNotContain("完了済", Categories());
            Assert.DoesNotContain("空", Categories());
            Assert.Empty(TestDb.Query("SELECT * FROM TODOリスト WHERE ID = " + id).Rows);
            Assert.Empty(TestDb.Query("SELECT * FROM TODO詳細 WHERE ID = " + id).Rows);
            // Category 23 was both shown and deleted, so the combo falls back to index 0.
            Assert.Equal(0, UI.Get<ComboBox>(f, "cmb分類").SelectedIndex);  //表示中の分類が消えた
            f.Close();
        }

        [Fact]
        public void Colours_new_edit_pick_for_an_item_delete_and_refused_delete_of_a_default_colour()
        {
            var log = new List<string>();
            frmPlanToDo f = Main(2);
            UI.Modal(() => UI.Click(f, "表示色設定ToolStripMenuItem"), d =>
            {
                UI.Click(d, "新規ToolStripMenuItem");
                Pick(d, "dgv表示色", "項目名", "薄緑");
                UI.Click(d, "修正ToolStripMenuItem");
                Pick(d, "dgv表示色", "項目名", "完了");
                UI.Click(d, "削除ToolStripMenuItem");
                d.Close();
            }, c =>
            {
                // 登録 with no name is answered by the first UI.Answer and leaves the dialog open.
                // Each colour button then opens a picker that UI.Cancel dismisses, and the typed
                // values must survive that.
                UI.Set(c, "文字色", "ff80ff80");
                UI.Set(c, "背景色", "Navy");
                UI.Click(c, "btn登録");  //名前が空なら閉じない
                Assert.Equal(DialogResult.None, c.DialogResult);
                UI.Click(c, "btn文字色");  //取消した色はそのまま
                UI.Click(c, "btn背景色");
                Name("薄緑")(c);
            }, UI.Answer(log), UI.Cancel, UI.Cancel,
               c => { Assert.Equal("Color更新", c.Text); Name("若草")(c); }, UI.Answer(log));
            Assert.Equal(new[] { "色の名称を入れて下さい", "規定の色は削除できません" }, log);
            // The new colour is stored as ID 11, with the name from the later 修正 and 削除不能 false.
            DataRow r = Row("SELECT * FROM TODOColor WHERE ID = 11");
            Assert.Equal(new object[] { "若草", "ff80ff80", "Navy", false }, new[] { r["項目名"], r["文字色"], r["背景色"], r["削除不能"] });

            UI.Modal(() => UI.Click(f, "新規ToolStripMenuItem"), d =>
            {
                // btnColor's list holds only the user-added 若草, and 適用 copies its colours onto the
                // new item.
                UI.Click(d, "btnColor");
                UI.Get<TextBox>(d, "txt項目名").Text = "色付き";
                UI.Click(d, "btn登録");
            }, c =>
            {
                Assert.Equal(new[] { "若草" }, UI.Get<DataGridView>(c, "dgv表示色").Rows.Cast<DataGridViewRow>().Select(x => x.Cells["項目名"].Value));
                UI.Click(c, "適用ToolStripMenuItem");
            });
            r = Row("SELECT * FROM TODOリスト WHERE 項目名 = '色付き'");
            Assert.Equal(new object[] { "ff80ff80", "Navy" }, new[] { r["文字色"], r["背景色"] });

            UI.Modal(() => UI.Click(f, "表示色設定ToolStripMenuItem"), d =>
            {
                Pick(d, "dgv表示色", "項目名", "完了");
                // 完了 is picked first, but the right-click moves the current row to 若草, so the
                // confirmation names 若草.
                RightClick(d, "dgv表示色", "項目名", "若草");
                UI.Click(d, "削除ToolStripMenuItem");
                d.Close();
            }, UI.Answer(log));
            Assert.Equal("削除確認\r\n\r\n【若草】\r\n", log[2]);
            Assert.Empty(TestDb.Query("SELECT * FROM TODOColor WHERE ID = 11").Rows);
            f.Close();
        }

        [Fact]
        public void Csv_export_of_all_rows_and_of_the_selected_item_in_Shift_JIS_empty_name_refused()
        {
            int id = Item(2, "ＣＳＶ親", Day());
            Sub(id, 1, "詳細あ");
            Sub(id, 2, "詳細い", Day());
            Item(2, "ＣＳＶ他", Day(-1));
            var log = new List<string>();
            string all = Path.Combine(db.Folder, "all.csv"), one = Path.Combine(db.Folder, "one.csv");
            frmPlanToDo f = Main(2);
            UI.Modal(() => UI.Click(f, "全件ToolStripMenuItem"), d =>
            {
                // The first export, with no file name, is refused before the path is filled in.
                UI.Click(d, "btnエクスポート");
                UI.Get<TextBox>(d, "txtエクスポートファイル名").Text = all;
                UI.Click(d, "btnエクスポート");
            }, UI.Answer(log), UI.Answer(log));
            Assert.Equal(new[] { "ファイル名を入力してください。", "処理が完了しました。" }, log);
            string[] lines = File.ReadAllLines(all, Encoding.GetEncoding("Shift_JIS"));
            Assert.Equal("ID,予定ID,No,分類,項目名,登録日,時刻,進捗,完了チェック,完了日,ID2,No,項目名,完了チェック,完了日", lines[0]);
            Assert.Equal(TestDb.Query("SELECT * FROM TODOリスト").Rows.Count + 2 + 1, lines.Length);
            Assert.Contains(id + ",,,,,,,,,,2,2,詳細い,True," + Day(), lines);

            Select(UI.Get<DataGridView>(f, "dgvTODO"), "ＣＳＶ親");
            UI.Modal(() => UI.Click(f, "選択項目ToolStripMenuItem"), d =>
            {
                UI.Get<TextBox>(d, "txtエクスポートファイル名").Text = one;
                UI.Click(d, "btnエクスポート");
            }, UI.Answer(log));
            // The item line fills the first ten columns and leaves the detail columns empty.
            // Detail lines keep only the parent ID at the front and fill the last five columns.
            Assert.Equal(new[] {
                id + ",7," + id + ",2,ＣＳＶ親," + Day() + ",0,0,False,,,,,,",
                id + ",,,,,,,,,,1,1,詳細あ,False,",
                id + ",,,,,,,,,,2,2,詳細い,True," + Day() }, File.ReadAllLines(one, Encoding.GetEncoding("Shift_JIS")).Skip(1));
            f.Close();
        }
    }
}
