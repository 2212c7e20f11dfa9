using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace PlanToDo.Tests
{
    public class PrintWindowTests : IClassFixture<TestDb>
    {
        static readonly string Today = DateTime.Today.ToString("yyyy/MM/dd");

        static frm印刷 Open()
        {
            var f = new frm印刷 { fDate = Today, f分類 = 2 };
            f.Show();
            return f;
        }

        static T C<T>(frm印刷 f, string name) { return UI.Get<T>(f, name); }

        [Fact]
        public void Opens_empty_and_expands_a_saved_setting()
        {
            TestDb.Exec("DELETE FROM TODO印刷設定");
            using (var f = Open())
            {
                Assert.Equal(0, C<DataGridView>(f, "dgv印刷条件").Rows.Count);
                Assert.Equal("9", C<ComboBox>(f, "cmbフォントサイズ").Text);
                Assert.Equal("1.0", C<ComboBox>(f, "cmbライン幅").Text);
            }
            TestDb.Exec("INSERT INTO TODO印刷設定 VALUES (3, 1, 'Bible週間', '', '', 'Bible', '左とじ', 'WS', 'ToDo', 'False', 'False'," +
                        " 'False', 'True', 'False', 'True', 'False', 'True', 6, 2, 40, 'IPAGothic', 11, 'Black', 1.5, 'Blue', 1.5, -2, 0.5, 3, 'True')");
            using (var f = Open())
            {
                var g = C<DataGridView>(f, "dgv印刷条件");
                Assert.Equal("Bible週間", g.Rows[0].Cells["印刷名称"].Value);
                Assert.True(C<RadioButton>(f, "rbBible").Checked); //Load が現在行の設定を展開する
                C<RadioButton>(f, "rbA4").Checked = true;
                UI.Call(f, "dgv印刷条件_CellClick", g, new DataGridViewCellEventArgs(1, 0));
                Assert.True(C<RadioButton>(f, "rbBible").Checked);
                Assert.True(C<RadioButton>(f, "rb左とじ").Checked);
                Assert.True(C<RadioButton>(f, "rbWeeklySchedule").Checked);
                Assert.False(C<CheckBox>(f, "ck今週").Checked);
                Assert.True(C<CheckBox>(f, "ck来週").Checked && C<CheckBox>(f, "ck3週先").Checked && C<CheckBox>(f, "chk縦枠線").Checked);
                Assert.Equal(6m, C<NumericUpDown>(f, "nudn週先").Value);
                Assert.Equal(DateTime.Today.AddDays(40).ToString("yyyy/MM/dd"), C<TextBox>(f, "txt期間終了").Text);
                Assert.Equal("11", C<ComboBox>(f, "cmbフォントサイズ").Text);
                Assert.Equal("1.5", C<ComboBox>(f, "cmbライン幅").Text);
                Assert.Equal(-2m, C<NumericUpDown>(f, "nud縦").Value);
                Assert.Equal(3m, C<NumericUpDown>(f, "nudセパレータ").Value);
                UI.Click(f, "button2");
                Assert.Equal("3", C<TextBox>(f, "txtPage").Text);
            }
        }

        [Fact]
        public void ToDo_preview_pages_follow_paper_and_font_size()
        {
            for (int i = 1; i <= 41; i++)
                TestDb.Exec(string.Format("INSERT INTO TODOリスト VALUES ({0}, 0, {0}, 2, '項目{0}', '{1}', 0, 0, '{2}', '', 'Black', 'White', 'False')",
                                          100 + i, DateTime.Today.AddDays(-1).ToString("yyyy/MM/dd"), i == 41 ? "True" : "False"));
            using (var f = Open())
            {
                var pages = new List<string>();
                foreach (var s in new[] { "rbmini6 9", "rbmini6 12", "rbBible 9", "rbA4 9" }) //40 行: 行数 23, 19, 33, 59×2
                {
                    C<RadioButton>(f, s.Split(' ')[0]).Checked = true;
                    C<ComboBox>(f, "cmbフォントサイズ").Text = s.Split(' ')[1];
                    UI.Click(f, "button2");
                    pages.Add(C<TextBox>(f, "txtPage").Text);
                }
                Assert.Equal(new[] { "2", "3", "2", "1" }, pages);

                var log = new List<string>();
                C<RadioButton>(f, "rbWeeklySchedule").Checked = true;
                C<CheckBox>(f, "ck今週").Checked = false;
                UI.Modal(() => UI.Click(f, "button2"), UI.Answer(log));
                C<ComboBox>(f, "cmb定形印刷用紙").SelectedIndex = -1;
                UI.Modal(() => UI.Click(f, "button1"), UI.Answer(log));
                Assert.Equal(new[] { "項目のチェックがありません", "用紙サイズが選択されていません" }, log);
            }
        }
    }
}
