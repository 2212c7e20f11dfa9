/*
 * Exercises the print window end to end: each test opens the main window on yesterday, opens the
 * print form from a menu item inside UI.Modal, drives its private controls by reflection,
 * previews, and prints to a PDF printer. The printed file is found by polling the user's PDF
 * folder and checked with pdfinfo and pdftotext. xUnit builds the class once per test, so the
 * constructor re-seeds the shared class fixture database with INSERT OR IGNORE and leaves the same
 * rows each time. Modal windows raised during a test are answered in order by the handlers passed
 * to Open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static PlanToDo.Tests.MainWindowTests;

namespace PlanToDo.Tests
{
    /// <summary>
    /// 印刷画面：プレビューのページ数、PDF プリンタ（stubs/pdf-printer.sh）への印刷、印刷設定の保存・並べ替え・削除、詳細印刷
    /// </summary>
    public class PrintWindowTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Folder the PDF printer writes into; Print compares its contents before and after a job
        /// to find the new file.
        /// </summary>
        static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        /// <summary>
        /// 共通データ（何度走っても同じ）：ToDo 120 件（未完了、昨日登録）と完了 1 件、今日から 60 日間 1 日 1 件の Schedule、
        /// 項目 101 に詳細 40 件（うち 1 件完了）
        /// </summary>
        public PrintWindowTests()
        {
            // {0} fills the id, the second column and the number appended to the name; {1} is 2
            // for the 項目 rows and 1 for the 予定 rows, {3} the date, {4} a time value and {5} the
            // completion flag.
            string row = "INSERT OR IGNORE INTO TODOリスト VALUES ({0}, 0, {0}, {1}, '{2}{0}', '{3}', {4}, 0, '{5}', '', 'Black', 'White', 'False')";
            // 101 through 221 is 121 rows; only 221 gets "True", which leaves 120 open items dated
            // yesterday.
            for (int i = 101; i <= 221; i++)
                TestDb.Exec(string.Format(row, i, 2, "項目", Day(-1), 0, i == 221 ? "True" : "False"));
            // 60 rows, ids 301 to 360, one per day from Day(0) to Day(59), each with 930 in the
            // time slot.
            for (int i = 0; i < 60; i++)
                TestDb.Exec(string.Format(row, 301 + i, 1, "予定", Day(i), 930, "False"));
            // Only the 40th detail is "True", so item 101 has 39 open details; the detail print
            // test counts pages from both 39 and 40.
            for (int i = 1; i <= 40; i++)
                TestDb.Exec(string.Format("INSERT OR IGNORE INTO TODO詳細 VALUES (101, {0}, {0}, '詳細{0}', '{1}', '', 'Black', 'White', 'False')",
                                          i, i == 40 ? "True" : "False"));
        }

        /// <summary>
        /// 昨日を表示したメイン画面の 印刷（detailID があればその項目を選んで 詳細印刷）で印刷画面を開き、body を行って閉じる。
        /// body の間に開く画面は dialogs が順に受ける
        /// </summary>
        static void Open(Action<frm印刷> body, int detailID = 0, params Action<Form>[] dialogs)
        {
            frmPlanToDo main = Main(2, -1);
            // Selecting the row named 項目 plus the id makes 詳細印刷 act on that item.
            if (detailID > 0) Select(UI.Get<DataGridView>(main, "dgvTODO"), "項目" + detailID);
            // The menu click blocks on the modal print form, so the first handler receives that
            // form and each later modal window goes to the next of dialogs; Modal fails if any
            // handler is left unused.
            UI.Modal(() => UI.Click(main, detailID > 0 ? "詳細印刷ToolStripMenuItem" : "印刷ToolStripMenuItem"), new Action<Form>[] { d =>
            {
                var f = (frm印刷)d;
                C<PrintPreviewControl>(f, "printPreviewControl1").Refresh(); //開いた画面がプレビューを描く（後のモーダル画面の間に描かせない）
                body(f);
                // Closing the form ends the blocking click so Modal can return.
                f.Close();
            } }.Concat(dialogs).ToArray());
            main.Close();
        }

        /// <summary>
        /// Shorthand for UI.Get on the print form, reading a control field by its name.
        /// </summary>
        static T C<T>(frm印刷 f, string name) { return UI.Get<T>(f, name); }

        /// <summary>
        /// 用紙コンボで用紙を選ぶと、その印刷サイズのラジオボタンが選ばれる
        /// </summary>
        static void ChoosePaper(frm印刷 f, string paper)
        {
            // For example "Bible 95 x 171 mm" maps to rbBible, and "A4" or any other name maps to
            // rbA4.
            string size = paper.StartsWith("Mini6") ? "rbmini6" : paper.StartsWith("Bible") ? "rbBible" : "rbA4";
            // Checks a different size first, so the assertion below can pass only if choosing the
            // paper moved the selection.
            C<RadioButton>(f, size == "rbA4" ? "rbBible" : "rbA4").Checked = true;
            var cmb = C<ComboBox>(f, "cmb定形印刷用紙");
            // Clearing first makes assigning SelectedValue a change even when that paper is
            // already selected.
            cmb.SelectedIndex = -1;
            cmb.SelectedValue = paper;
            // Fails if the paper is not one of the combo's values.
            Assert.Equal(paper, cmb.SelectedValue);
            Assert.True(C<RadioButton>(f, size).Checked, paper + " -> " + size);
        }

        static void TickWeeks(frm印刷 f, string weeks)
        {
            // Each of the six boxes is set, not just ticked: names listed in weeks are checked and
            // all others cleared, so "" clears every box.
            foreach (var ck in new[] { "ck今週", "ck来週", "ck2週先", "ck3週先", "ck4週先", "ckn週先" })
                C<CheckBox>(f, ck).Checked = weeks.Split(' ').Contains(ck);
        }

        /// <summary>
        /// プレビューし、txtPage・ページ送りの上限・プレビューが描いたページ数が pages であること
        /// </summary>
        static void Preview(frm印刷 f, int pages)
        {
            // button2 previews; the page count text, the page spinner's maximum and the drawn
            // pages must all agree.
            UI.Click(f, "button2");
            Assert.Equal(pages.ToString(), C<TextBox>(f, "txtPage").Text);
            Assert.Equal(pages, C<NumericUpDown>(f, "numericUpDown1").Maximum);
            var preview = C<PrintPreviewControl>(f, "printPreviewControl1");
            preview.Refresh(); //描画でページを作る（Mono の PrintPreviewControl は page_infos に持つ）
            // page_infos is a private field of the control, so it is read by reflection.
            Assert.Equal(pages, UI.Get<PreviewPageInfo[]>(preview, "page_infos").Length);
        }

        /// <summary>
        /// 印刷（button1）し、PDF プリンタが書いた新しい PDF を待って返す
        /// </summary>
        static string Print(frm印刷 f)
        {
            // Snapshot of existing files, so only a file created by this job counts.
            var before = new HashSet<string>(Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder) : new string[0]);
            UI.Click(f, "button1");
            // One 30 second deadline covers both waiting for the file to appear and waiting for it
            // to be complete.
            var until = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < until)
            {
                Thread.Sleep(200);
                if (!Directory.Exists(PdfFolder)) continue;
                // The printer may create the file before it has finished writing it.
                string pdf = Directory.GetFiles(PdfFolder, "*.pdf").FirstOrDefault(p => !before.Contains(p));
                if (pdf == null) continue;
                long size = -1;
                // size starts at -1, so the loop always runs once; it ends when two reads 300 ms
                // apart give the same length and pdfinfo can parse the file, or when the deadline
                // passes.
                while (DateTime.Now < until && (size != new FileInfo(pdf).Length || PdfInfo(pdf) == null))
                {
                    size = new FileInfo(pdf).Length;
                    Thread.Sleep(300);
                }
                // The path is returned even if the deadline cut the wait short; AssertPdf then
                // fails on the unreadable file.
                return pdf;
            }
            throw new TimeoutException("no PDF from the print job in " + PdfFolder);
        }

        /// <summary>
        /// pdfinfo の出力（読めない PDF なら null）
        /// </summary>
        static string PdfInfo(string pdf)
        {
            // The path is quoted so folders with spaces stay one argument.
            string output = Run("pdfinfo", "\"" + pdf + "\"");
            // A missing "Pages:" line counts as unreadable, which lets Print use this as its
            // readiness test.
            return output != null && output.Contains("Pages:") ? output : null;
        }

        /// <summary>
        /// poppler-utils のコマンドの標準出力（UTF-8）、失敗なら null
        /// </summary>
        static string Run(string tool, string args)
        {
            // UseShellExecute must be false for standard output to be redirected.
            var p = Process.Start(new ProcessStartInfo(tool, args)
            {
                RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8
            });
            // Reading to the end before WaitForExit keeps a full output pipe from stalling the
            // tool.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return p.ExitCode == 0 ? output : null;
        }

        /// <summary>
        /// PDF のページ数と用紙の大きさ（pt、"226 x 357" のように）を確かめ、PDF を消す
        /// </summary>
        static void AssertPdf(string pdf, int pages, string pageSize, string text = null)
        {
            try
            {
                string info = PdfInfo(pdf);
                Assert.NotNull(info);
                Assert.Contains("Pages:", info);
                // Substring(6) drops "Pages:", so "Pages:          2" yields "2".
                Assert.Equal(pages.ToString(), info.Split('\n').First(l => l.StartsWith("Pages:")).Substring(6).Trim());
                // Substring(10) drops "Page size:"; sizes are in points, so 80 x 126 mm is about
                // 226.8 x 357.2 pt and is expected as "226 x 357".
                Assert.StartsWith(pageSize + " pts", info.Split('\n').First(l => l.StartsWith("Page size:")).Substring(10).Trim());
                // The PDF is deleted in finally, even when an assertion fails, so later snapshots
                // stay small.
                if (text != null) PdfText(pdf, text);
            }
            finally { File.Delete(pdf); }
        }

        /// <summary>
        /// 項目名が印刷された PDF の文字にあること（pdftotext）。libgdiplus の DrawString が PageUnit を無視する間は位置がずれる
        /// </summary>
        static void PdfText(string pdf, string text)
        {
            // "-" sends the extracted text to standard output.
            string s = Run("pdftotext", "-enc UTF-8 \"" + pdf + "\" -");
            Assert.NotNull(s);
            Assert.Contains(text, s);
        }

        /// <summary>
        /// Worked counts for 120 rows: 23 rows per page needs 6 pages (5 × 23 = 115, then 5), 33
        /// rows needs 4 (99, then 21), and 118 rows per A4 page needs 2.
        /// </summary>
        [Theory]
        //ToDo 120 件：行数 23 (Mini6 9pt), 33 (Bible), 59×2 (A4)
        [InlineData("Mini6 80 x 126 mm", "rbToDo", "9", "", 6, "226 x 357")]
        [InlineData("Bible 95 x 170 mm", "rbToDo", "9", "", 4, "269 x 481")]
        [InlineData("A4", "rbToDo", "9", "", 2, "595 x 841")]
        //週間スケジュール：チェックした週ごとに 1 ページ
        [InlineData("Mini6 80 x 126 mm", "rbWeeklySchedule", "9", "ck今週 ck来週", 2, "226 x 357")]
        [InlineData("Bible 95 x 171 mm", "rbWeeklySchedule", "9", "ck2週先 ck3週先 ck4週先", 3, "269 x 484")]
        [InlineData("A4", "rbWeeklySchedule", "9", "ck今週 ckn週先", 2, "595 x 841")]
        //期間スケジュール：今日から 60 日、日付行 60 + 予定 60 = 120 行
        [InlineData("Mini6 80 x 126 mm", "rbScheduleBetween", "9", "", 6, "226 x 357")]
        [InlineData("Bible 95 x 170 mm", "rbScheduleBetween", "9", "", 4, "269 x 481")]
        [InlineData("A4", "rbScheduleBetween", "9", "", 2, "595 x 841")]
        public void Previews_and_prints_each_layout(string paper, string content, string font, string weeks, int pages, string pageSize)
        {
            Open(f =>
            {
                ChoosePaper(f, paper);
                C<RadioButton>(f, content).Checked = true;
                C<ComboBox>(f, "cmbフォントサイズ").Text = font;
                TickWeeks(f, weeks);
                // The n-weeks value only matters when ckn週先 is ticked.
                C<NumericUpDown>(f, "nudn週先").Value = 6;
                var start = C<HScrollBar>(f, "hsb期間開始");
                var end = C<HScrollBar>(f, "hsb期間終了");
                start.Value = 0;
                // The end bar's value counts from a month ahead, plus one; with a 30-day month
                // this is 29 + 1 = 30. The assertion below checks that it lands on Day(59).
                end.Value = (DateTime.Today.AddDays(59) - DateTime.Today.AddMonths(1)).Days + 1;
                // Setting Value in code does not raise Scroll, so the handler is called directly
                // to refresh the date text boxes.
                UI.Call(f, "hsb期間終了_Scroll", end, new ScrollEventArgs(ScrollEventType.EndScroll, end.Value));
                Assert.Equal(Day() + " " + Day(59), C<TextBox>(f, "txt期間開始").Text + " " + C<TextBox>(f, "txt期間終了").Text);

                Preview(f, pages);
                AssertPdf(Print(f), pages, pageSize, content == "rbToDo" ? "項目101" : null);
            });
        }

        [Fact]
        public void Preview_and_print_refuse_without_week_or_paper()
        {
            // Collects the message box texts in the order they appear.
            var log = new List<string>();
            Open(f =>
            {
                C<RadioButton>(f, "rbWeeklySchedule").Checked = true;
                TickWeeks(f, "");
                // Previewing with no week ticked raises the first message.
                UI.Click(f, "button2");
                var before = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder).Length : 0;
                UI.Click(f, "button1");
                // Waits long enough for a PDF to appear if printing had gone ahead, then checks
                // the file count is unchanged.
                Thread.Sleep(5000); //印刷されていれば PDF ができる間
                Assert.Equal(before, Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder).Length : 0);
                // With no paper selected, printing raises the third message.
                C<ComboBox>(f, "cmb定形印刷用紙").SelectedIndex = -1;
                UI.Click(f, "button1");
            }, 0, UI.Answer(log), UI.Answer(log), UI.Answer(log));
            Assert.Equal(new[] { "項目のチェックがありません", "項目のチェックがありません", "用紙サイズが選択されていません" }, log);
        }

        [Fact]
        public void Opens_empty_and_expands_a_saved_setting()
        {
            // Clearing saved settings makes the form open with an empty list and its default
            // values.
            TestDb.Exec("DELETE FROM TODO印刷設定");
            Open(f =>
            {
                Assert.Equal(0, C<DataGridView>(f, "dgv印刷条件").Rows.Count);
                Assert.Equal("9", C<ComboBox>(f, "cmbフォントサイズ").Text);
                Assert.Equal("1.0", C<ComboBox>(f, "cmbライン幅").Text);
            });
            // One saved setting, ID 3 and No 1, whose values the assertions below expect to be
            // expanded into the controls.
            TestDb.Exec("INSERT INTO TODO印刷設定 VALUES (3, 1, 'Bible週間', '', '', 'Bible', '左とじ', 'WS', 'ToDo', 'False', 'False'," +
                        " 'False', 'True', 'False', 'True', 'False', 'True', 6, 2, 40, 'IPAGothic', 11, 'Black', 1.5, 'Blue', 1.5, -2, 0.5, 3, 'True')");
            Open(f =>
            {
                var g = C<DataGridView>(f, "dgv印刷条件");
                Assert.Equal("Bible週間", g.Rows[0].Cells["印刷名称"].Value);
                Assert.True(C<RadioButton>(f, "rbBible").Checked); //Load が現在行の設定を展開する
                // Switching to A4 first proves the CellClick below re-expands the row rather than
                // leaving the Load state.
                C<RadioButton>(f, "rbA4").Checked = true;
                UI.Call(f, "dgv印刷条件_CellClick", g, new DataGridViewCellEventArgs(1, 0));
                Assert.True(C<RadioButton>(f, "rbBible").Checked);
                Assert.True(C<RadioButton>(f, "rb左とじ").Checked);
                Assert.True(C<RadioButton>(f, "rbWeeklySchedule").Checked);
                Assert.False(C<CheckBox>(f, "ck今週").Checked);
                Assert.True(C<CheckBox>(f, "ck来週").Checked && C<CheckBox>(f, "ck3週先").Checked && C<CheckBox>(f, "chk縦枠線").Checked);
                Assert.Equal(6m, C<NumericUpDown>(f, "nudn週先").Value);
                Assert.Equal(Day(40), C<TextBox>(f, "txt期間終了").Text);
                Assert.Equal("11", C<ComboBox>(f, "cmbフォントサイズ").Text);
                Assert.Equal("1.5", C<ComboBox>(f, "cmbライン幅").Text);
                Assert.Equal(-2m, C<NumericUpDown>(f, "nud縦").Value);
                Assert.Equal(3m, C<NumericUpDown>(f, "nudセパレータ").Value);
                UI.Click(f, "button2");
                // The expanded setting previews to 3 pages.
                Assert.Equal("3", C<TextBox>(f, "txtPage").Text);
            });
        }

        /// <summary>
        /// 印刷設定の名称ダイアログ（frm印刷設定）にプリンタと用紙が出ていることを確かめ、名前を入れて登録する
        /// </summary>
        static Action<Form> Name(string printer, string paper, string oldName, string name)
        {
            return d =>
            {
                Assert.IsType<frm印刷設定>(d);
                // The three texts are joined with "|" so one assertion reports all of them.
                Assert.Equal(printer + "|" + paper + "|" + oldName,
                             UI.Get<TextBox>(d, "txtプリンタ").Text + "|" + UI.Get<TextBox>(d, "txt用紙").Text + "|" + UI.Get<TextBox>(d, "txt印刷設定名").Text);
                UI.Get<TextBox>(d, "txt印刷設定名").Text = name;
                UI.Click(d, "btn登録");
            };
        }

        /// <summary>
        /// One "ID,No,名称,用紙,サイズ,内容" entry per row ordered by No, for example "1,1,週間Mini6,Mini6 80
        /// x 126 mm,Mini6,WS", so moves show up as changed No values.
        /// </summary>
        static string Saved()
        {
            return string.Join(" / ", TestDb.Query("SELECT * FROM TODO印刷設定 ORDER BY No").Rows.Cast<System.Data.DataRow>()
                .Select(r => string.Join(",", r["ID"], r["No"], r["印刷名称"], r["用紙サイズ"], r["印刷サイズ"], r["印刷内容"])));
        }

        /// <summary>
        /// Grid row names in display order, then "@" and the current row's name.
        /// </summary>
        static string Grid(frm印刷 f)
        {
            var g = C<DataGridView>(f, "dgv印刷条件");
            return string.Join(" ", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["印刷名称"].Value)) + " @" + g.CurrentRow.Cells["印刷名称"].Value;
        }

        [Fact]
        public void Print_settings_save_new_update_move_and_delete()
        {
            TestDb.Exec("DELETE FROM TODO印刷設定");
            // The form's printer combo is expected to show the default printer; the three Name
            // handlers answer the two new saves and the update in order.
            string printer = new PrinterSettings().PrinterName;
            Open(f =>
            {
                Assert.Equal(printer, C<ComboBox>(f, "cmb定形印刷プリンタ").Text);

                ChoosePaper(f, "Mini6 80 x 126 mm");
                C<RadioButton>(f, "rbWeeklySchedule").Checked = true;
                C<CheckBox>(f, "ckチェック済印刷").Checked = true;
                // Saving opens the name dialog, answered by the first Name handler with a blank
                // old name.
                UI.Click(f, "新規保存ToolStripMenuItem");
                Assert.Equal("True", Row("SELECT CAST(チェック済印刷 AS TEXT) AS c FROM TODO印刷設定 WHERE ID = 1")["c"]);
                ChoosePaper(f, "A4");
                C<RadioButton>(f, "rbToDo").Checked = true;
                // The second save adds ID 2 at No 2 and becomes the current row.
                UI.Click(f, "新規保存ToolStripMenuItem");
                Assert.Equal("1,1,週間Mini6,Mini6 80 x 126 mm,Mini6,WS / 2,2,ToDoA4,A4,A4,TD", Saved());
                Assert.Equal("週間Mini6 ToDoA4 @ToDoA4", Grid(f));

                ChoosePaper(f, "Bible 95 x 171 mm");
                C<RadioButton>(f, "rbScheduleBetween").Checked = true;
                UI.Click(f, "更新保存ToolStripMenuItem");
                Assert.Equal("1,1,週間Mini6,Mini6 80 x 126 mm,Mini6,WS / 2,2,期間Bible,Bible 95 x 171 mm,Bible,BS", Saved());
                Assert.Equal("週間Mini6 期間Bible @期間Bible", Grid(f));

                // Moving up swaps No values: ID 2 takes No 1 and ID 1 takes No 2, and the moved
                // row stays current.
                UI.Click(f, "上へToolStripMenuItem");
                Assert.Equal("2,1,期間Bible,Bible 95 x 171 mm,Bible,BS / 1,2,週間Mini6,Mini6 80 x 126 mm,Mini6,WS", Saved());
                Assert.Equal("期間Bible 週間Mini6 @期間Bible", Grid(f));
                // Up at the top and down at the bottom change nothing, so up, down, down restores
                // the first order with ID 1 at No 1.
                UI.Click(f, "上へToolStripMenuItem"); //先頭ではそのまま
                UI.Click(f, "下へToolStripMenuItem");
                UI.Click(f, "下へToolStripMenuItem"); //末尾ではそのまま
                Assert.Equal("週間Mini6 期間Bible @期間Bible", Grid(f));
                Assert.StartsWith("1,1,週間Mini6", Saved());

                var g = C<DataGridView>(f, "dgv印刷条件"); //一行目を選ぶとその設定が展開される
                // The click handler works on the current row, so the current cell is set before
                // calling it.
                g.CurrentCell = g["印刷名称", 0];
                UI.Call(f, "dgv印刷条件_CellClick", g, new DataGridViewCellEventArgs(2, 0));
                Assert.True(C<RadioButton>(f, "rbmini6").Checked && C<RadioButton>(f, "rbWeeklySchedule").Checked);
                Assert.Equal("Mini6 80 x 126 mm", C<ComboBox>(f, "cmb定形印刷用紙").SelectedValue);

                // Right-clicking row 1 makes it the row the delete menu acts on.
                UI.Call(f, "dgv印刷条件_CellMouseDown", g, new DataGridViewCellMouseEventArgs(2, 1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                Assert.True(g[2, 1].Selected); //右クリックした行を選ぶ
                UI.Click(f, "削除ToolStripMenuItem"); //確認なしで消す
                Assert.Equal("1,1,週間Mini6,Mini6 80 x 126 mm,Mini6,WS", Saved());
                Assert.Equal("週間Mini6 @週間Mini6", Grid(f));
            }, 0, Name(printer, "Mini6 80 x 126 mm", "", "週間Mini6"), Name(printer, "A4 210 × 297 mm", "", "ToDoA4"),
               Name(printer, "Bible 95 x 171 mm", "ToDoA4", "期間Bible"));
        }

        [Fact]
        public void Detail_print_of_one_item_keeps_its_setting_as_ID_0()
        {
            TestDb.Exec("DELETE FROM TODO印刷設定");
            Open(f =>
            {
                Assert.Equal("詳細印刷 (詳細のみ印刷可能)", f.Text);
                Assert.True(C<RadioButton>(f, "rbToDo").Checked && C<CheckBox>(f, "ck詳細印刷").Checked);
                Assert.False(C<RadioButton>(f, "rbWeeklySchedule").Enabled || C<RadioButton>(f, "rbScheduleBetween").Enabled);
                // Only the first three fields are compared, since the other values come from the
                // form's defaults.
                Assert.Equal("0,1,詳細印刷設定", string.Join(",", Saved().Split(',').Take(3))); //Load のプレビューで保存

                ChoosePaper(f, "Bible 95 x 170 mm");
                Preview(f, 2); //項目101 の未完了の詳細 39 件、Bible 9pt は 33 行
                Assert.Equal("0,1,詳細印刷設定,Bible 95 x 170 mm,Bible,TD", Saved());
                // The printed detail list carries the main window's displayed date, yesterday.
                AssertPdf(Print(f), 2, "269 x 481", Day(-1)); //メイン画面の表示日
            }, 101);
            Open(f =>
            {
                // The second open reuses the ID 0 setting saved by the first.
                Assert.True(C<RadioButton>(f, "rbBible").Checked); //保存した ID 0 の設定で開く
                Assert.Equal("Bible 95 x 170 mm", C<ComboBox>(f, "cmb定形印刷用紙").SelectedValue);
                ChoosePaper(f, "Mini6 80 x 127 mm");
                // Including completed details raises the count to 40, still 2 pages at 23 rows
                // (23, then 17).
                C<CheckBox>(f, "ckチェック済印刷").Checked = true;
                Preview(f, 2); //詳細 40 件、Mini6 9pt は 23 行
                Assert.Equal("0,1,詳細印刷設定,Mini6 80 x 127 mm,Mini6,TD", Saved());
                // 127 mm is 360 pt, so a 1 mm taller paper changes the expected height from 357 to
                // 360.
                AssertPdf(Print(f), 2, "226 x 360");
            }, 101);
        }
    }
}
