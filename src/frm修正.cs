using PlanToDo.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace PlanToDo
{
    public partial class frm修正 : Form
    {
        /// <summary>
        /// Set only in btn登録_Click after 更新登録 returns true, so a form closed with Escape, or one
        /// whose save failed, reads false through Change.
        /// </summary>
        private bool change;

        /// <summary>
        /// Default completion date used in cmb分類_SelectedIndexChanged and the calendar's starting
        /// day in btn日_Click; Noの最大値 overwrites it with the date the item is filed under.
        /// </summary>
        private string date;//日
        public bool Change
        {
            get { return change; }
        }
        public string Date
        {
            get { return date; }
            set
            {
                date = value;
            }
        }
        /// <summary>
        /// Row key used by 更新登録 to select the record to update.
        /// </summary>
        private int ID;
        public int fID
        {
            get { return ID; }
            set { ID = value; }
        }
        private int 分類;
        /// <summary>
        /// The setter also records 元の分類, so whatever is assigned here becomes the baseline; the
        /// combo handler later changes only 分類, and 更新登録 compares the two to decide whether to
        /// renumber and recompute colors.
        /// </summary>
        public int f分類
        {
            get { return 分類; }
            set
            {
                分類 = value;
                元の分類 = 分類;
            }
        }
        private int 元の分類;

        private int 予定;
        public int f予定
        {
            get { return 予定; }
            set { 予定 = value; }
        }
        private string 項目名;
        public string f項目名
        {
            get { return 項目名; }
            set { 項目名 = value; }
        }
        private string 登録日;
        /// <summary>
        /// The getter returns the text box, not the field: after scrolling it yields the shifted
        /// date while 登録日 keeps the value it was given, which stays the base for each offset.
        /// </summary>
        public string f登録日
        {
            get { return txt登録日.Text; }
            set { 登録日 = value; }
        }
        /// <summary>
        /// Stored as a plain number and shown zero-padded, e.g. 930 becomes "0930" in the masked
        /// box.
        /// </summary>
        private int 時刻;
        public int f時刻
        {
            get { return 時刻; }
            set { 時刻 = value; }
        }
        private bool 完了チェック;
        /// <summary>
        /// Write-only; it decides whether the completion-date controls are re-enabled when the
        /// category leaves 1, and which date Noの最大値 files the item under.
        /// </summary>
        public bool f完了チェック
        {
            set { 完了チェック = value; }
        }
        private string 完了日;
        public string f完了日
        {
            get { return txt完了日.Text; }
            set { 完了日 = value; }
        }
        private string 文字色;
        public string f文字色
        {
            get { return 文字色; }
            set
            {
                // An 8-digit ARGB hex string starting with "ff" loses its alpha and gains "#" for
                // FromHtml, e.g. "ff00ff00" becomes "#00ff00"; anything else goes in unchanged, so
                // a color name works, but a value shorter than two characters makes Substring
                // throw.
                文字色 = value;
                string s1 = 文字色;
                if (s1.Substring(0, 2) == "ff") s1 = "#" + s1.Remove(0, 2);
                txt文字色.BackColor = ColorTranslator.FromHtml(s1);
            }
        }
        private string 背景色;
        public string f背景色
        {
            get { return 背景色; }
            set
            {
                背景色 = value;
                string s = 背景色;
                if (s.Substring(0, 2) == "ff") s = "#" + s.Remove(0, 2);
                txt背景色.BackColor = ColorTranslator.FromHtml(s);
            }
        }
        public frm修正()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview lets frm修正_KeyDown see Enter and Escape before the focused control does.
        /// </summary>
        private void frm修正_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            string s = "";
            int iS分類;

            // Filling the combo may raise SelectedIndexChanged, whose handler overwrites 分類 from
            // the combo, so the assigned value is saved first and restored afterwards.
            iS分類 = 分類;

            cmb cmb = new cmb();
            cmb.分類コンボ設定(cmb分類);

            分類 = iS分類;
            // Selecting the value runs cmb分類_SelectedIndexChanged, which enables or disables the
            // time and completion-date controls for this category.
            cmb分類.SelectedValue = 分類;

            // Only category 1 shows a time; every other category leaves the time box empty.
            if (分類 == 1)
            {
                s = 時刻.ToString("0000");
            }

            txtTime.Text = s;
            txt項目名.Text = 項目名;
            txt登録日.Text = 登録日;
            // With no completion date the controls stay disabled; the scroll handler would
            // otherwise start counting from today.
            if (完了日 == "")
            {
                txt完了日.Enabled = false;
                txt完了日.TabStop = false;

                hsb完了日.Enabled = false;
                hsb完了日.TabStop = false;
            }
            else
            {
                txt完了日.Text = 完了日;
            }
            文字着色();
        }

        /// <summary>
        /// Colors are stored either as a known color name or as an 8-digit ARGB hex string starting
        /// with "ff", the two forms Color.Name produces. Int32.Parse with HexNumber reads all eight
        /// digits as a signed value, e.g. "ffff0000" becomes 0xFFFF0000 and gives opaque red from
        /// FromArgb.
        /// </summary>
        private void 文字着色()
        {
            if (文字色.Length >= 2 && 文字色.Substring(0, 2) == "ff")
            {
                txt文字色.BackColor = Color.FromArgb(Int32.Parse(文字色, System.Globalization.NumberStyles.HexNumber));
                txt項目名.ForeColor = Color.FromArgb(Int32.Parse(文字色, System.Globalization.NumberStyles.HexNumber));
            }
            else
            {
                txt文字色.BackColor = Color.FromName(文字色);
                txt項目名.ForeColor = Color.FromName(文字色);
            }

            if (背景色.Length >= 2 && 背景色.Substring(0, 2) == "ff")
            {
                txt背景色.BackColor = Color.FromArgb(Int32.Parse(背景色, System.Globalization.NumberStyles.HexNumber));

                txt項目名.BackColor = Color.FromArgb(Int32.Parse(背景色, System.Globalization.NumberStyles.HexNumber));
            }
            else
            {
                txt背景色.BackColor = Color.FromName(背景色);
                txt項目名.BackColor = Color.FromName(背景色);
            }

            // Puts the caret at the end of the item name.
            txt項目名.SelectionStart = txt項目名.Text.Length;
        }

        private void btn文字色_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;

            // Color.Name yields a known name or the ARGB hex string, so the stored value stays
            // readable by 文字着色.
            文字色 = colorDialog1.Color.Name;
            txt文字色.BackColor = colorDialog1.Color;
            txt項目名.ForeColor = colorDialog1.Color;

            colorDialog1.Dispose();
        }

        private void btn背景色_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;

            背景色 = colorDialog1.Color.Name;
            txt背景色.BackColor = colorDialog1.Color;
            txt項目名.BackColor = colorDialog1.Color;

            colorDialog1.Dispose();
        }

        /// <summary>
        /// The scroll value (-1024 to 1024) is an absolute day offset from the original 登録日, not a
        /// running total: a value of -3 always shows three days before it. Failing either check
        /// only turns both dates red; saving is blocked in btn登録_Click.
        /// </summary>
        private void hsb登録日_ValueChanged(object sender, EventArgs e)
        {
            bool bTF = true;

            txt登録日.Text = Convert.ToDateTime(登録日).AddDays(hsb登録日.Value).ToString("yyyy/MM/dd");

            if (!完了日チェック())
            {
                bTF = false;
            }
            if (!完了日未来チェック())
            {
                bTF = false;
            }
            if (!bTF)
            {
                txt完了日.ForeColor = Color.Red;
                txt登録日.ForeColor = Color.Red;
            }
            else
            {
                txt完了日.ForeColor = Color.Black;
                txt登録日.ForeColor = Color.Black;
            }
        }

        private void hsb完了日_ValueChanged(object sender, EventArgs e)
        {
            bool bTF = true;

            // The first move on an empty completion date sets today as the new base and shows it
            // without applying the offset; later moves count from today.
            if (完了日 == "")
            {
                完了日 = DateTime.Today.ToString("yyyy/MM/dd");
                txt完了日.Text = 完了日;
                return;
            }
            txt完了日.Text = Convert.ToDateTime(完了日).AddDays(hsb完了日.Value).ToString("yyyy/MM/dd");

            if (!完了日チェック())
            {
                bTF = false;
            }
            if (!完了日未来チェック())
            {
                bTF = false;
            }

            if (!bTF)
            {
                txt完了日.ForeColor = Color.Red;
                txt登録日.ForeColor = Color.Red;
            }
            else
            {
                txt完了日.ForeColor = Color.Black;
                txt登録日.ForeColor = Color.Black;
            }
        }

        private void frm修正_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab, and Shift+Enter moves backwards; SuppressKeyPress keeps the key
            // from reaching the focused control.
            if (e.KeyCode == Keys.Return)
            {
                this.ProcessTabKey(!e.Shift);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Closes without saving, so Change stays false.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btn登録_Click(object sender, EventArgs e)
        {
            if (txt項目名.Text == "")
            {
                frm汎用メッセージボックス frm = new frm汎用メッセージボックス();
                frm.Message = "項目を入れて下さい";
                frm.NoButton = false;
                frm.ShowDialog();
                frm.Dispose();
                return;
            }
            // The date checks run only when a completion date is present; an item with no
            // completion date skips both.
            if (txt完了日.Text != "")
            {
                if (完了日チェック() == false)
                {
                    frm汎用メッセージボックス frm = new frm汎用メッセージボックス();
                    frm.Message = "完了日が登録日の前です。\r\n登録できません";
                    frm.NoButton = false;
                    frm.ShowDialog();
                    frm.Dispose();
                    return;
                }
                if (完了日未来チェック() == false)
                {
                    frm汎用メッセージボックス frm = new frm汎用メッセージボックス();
                    frm.Message = "完了日を未来にすることはできません。\r\n（ただし、登録日と同日なら可）";
                    frm.NoButton = false;
                    frm.ShowDialog();
                    frm.Dispose();
                    return;
                }
            }

            if (更新登録() == false) return;
            change = true;
            // Runs after the save, so the row keeps category 1 and only the value read back
            // through f分類 becomes 2.
            if (分類 == 1)
            {
                分類 = 2;
            }
            this.Close();
        }

        private bool 更新登録()
        {
            InputCheck ic = new InputCheck();
            //----------------------------------------------------
            //  時刻チェック
            //----------------------------------------------------
            txtTime.Text = txtTime.Text.Replace(" ", "");
            if (txtTime.Text != "")
            {
                if (ic.timeCheck(txtTime.Text) == false)
                {
                    txtTime.ForeColor = Color.Red;
                    txtTime.Focus();
                    return false;
                }
                txtTime.ForeColor = Color.Black;
            }

            //----------------------------------------------------
            //  DB
            //----------------------------------------------------
            SQLiteConnection con = new SQLiteConnection();
            con.ConnectionString = Settings.Default.SQLiteConnectionString;

            // SQLiteCommandBuilder derives the UPDATE statement from this SELECT, which lets
            // adapter.Update at the end write the edited row back.
            string strSQL = "SELECT * FROM TODOリスト WHERE ID = " + ID;
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(strSQL, con);
            SQLiteCommandBuilder cmdBuilder = new SQLiteCommandBuilder(adapter);
            DataSet ds = new DataSet();
            adapter.Fill(ds, "S");

            DataTable dtbl = new DataTable();
            dtbl = ds.Tables["S"];
            DataRow drow = null;
            // The row is gone, so the method reports failure and btn登録_Click leaves the form open.
            if (dtbl.Rows.Count == 0)
            {
                //   "データの特定が出来ません\r\n「整理」を試みてください
                frm汎用メッセージボックス frm = new frm汎用メッセージボックス();

                frm.Message = "データの特定が出来ません\r\n「整理」を試みてください";
                frm.NoButton = false;
                frm.ShowDialog();
                frm.Dispose();
                return false;
            }
            drow = dtbl.Rows[0];

            // Category 1 rows always get No 0, their time (0 when empty) and no completion date.
            if (分類 == 1)
            {
                drow["No"] = 0;
                if (txtTime.Text == "")
                {
                    drow["時刻"] = 0;
                }
                else
                {
                    drow["時刻"] = Convert.ToInt32(txtTime.Text);
                }
                drow["完了日"] = "";
            }
            else
            {
                // Renumbering happens only when either date or the category changed; max + 1 puts
                // the row first in the descending No order of the list it now belongs to.
                if (txt登録日.Text != 登録日 || txt完了日.Text != 完了日 || 分類 != 元の分類)
                {
                    drow["No"] = Noの最大値() + 1;
                }
                drow["時刻"] = 0;
                drow["完了日"] = txt完了日.Text;
            }
            drow["分類"] = 分類;
            drow["予定ID"] = 予定;
            drow["項目名"] = txt項目名.Text;
            drow["登録日"] = txt登録日.Text;

            // A category change recomputes both colors from the new category and registration
            // date; otherwise the current values are kept, including any picked in the color
            // dialogs.
            if (分類 != 元の分類)
            {
                colorLetter cl = new colorLetter();
                Color c;
                //文字色
                c = cl.ret文字色(Convert.ToInt32(cmb分類.SelectedValue), txt登録日.Text, false);
                drow["文字色"] = c.Name;

                //背景色
                c = cl.ret背景色(Convert.ToInt32(cmb分類.SelectedValue), txt登録日.Text, false);
                drow["背景色"] = c.Name;
            }
            else
            {
                drow["文字色"] = 文字色;
                drow["背景色"] = 背景色;
            }
            drow["Bold"] = false;

            adapter.Update(dtbl);
            con.Close();
            return true;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            frmColor frm = new frmColor();
            frm.VMODE = true;

            frm.f文字色 = 文字色;
            frm.f背景色 = 背景色;
            frm.ShowDialog();
            frm.Dispose();

            // The values read back replace both colors, and 文字着色 repaints the preview boxes and
            // the item name.
            文字色 = frm.f文字色;
            背景色 = frm.f背景色;

            文字着色();
        }

        private void cmb分類_SelectedIndexChanged(object sender, EventArgs e)
        {
            分類 = Convert.ToInt32(cmb分類.SelectedValue);
            if (分類 == 1)
            {
                txtTime.Enabled = true;
                btnTime.Enabled = true;
                txtTime.TabStop = false;
                btnTime.TabStop = false;

                txt完了日.Enabled = false;
                txt完了日.TabStop = false;
                hsb完了日.Enabled = false;
                hsb完了日.TabStop = false;

                return;
            }

            txtTime.Enabled = false;
            btnTime.Enabled = false;
            txtTime.TabStop = false;
            txtTime.TabStop = false;

            // With a completion flag set, an empty completion date defaults to date, which also
            // becomes the base for the completion-date scroll bar and the change test in 更新登録.
            if (完了チェック)
            {
                txt完了日.Enabled = true;
                txt完了日.TabStop = false;
                hsb完了日.Enabled = true;
                hsb完了日.TabStop = false;
                if (完了日 == "")
                {
                    完了日 = date;
                    txt完了日.Text = date;
                    return;
                }
                txt完了日.Text = 完了日;
            }
        }

        private void txtTime_Leave(object sender, EventArgs e)
        {
            // An empty time makes the picker button the next tab stop so a time can be chosen
            // instead of typed.
            if (txtTime.Text == "")
            {
                btnTime.TabStop = true;
            }
            else
            {
                btnTime.TabStop = false;
            }

            InputCheck ic = new InputCheck();
            //----------------------------------------------------
            //  時刻チェック
            //----------------------------------------------------
            txtTime.Text = txtTime.Text.Replace(" ", "");
            bool bCheck = ic.timeCheck(txtTime.Text);
            if (txtTime.Text != "")
            {
                txtTime.Text = txtTime.Text.Replace(" ", "0");
            }
            if (bCheck == false)
            {
                // An empty box is allowed; only a non-empty, invalid time turns red and keeps
                // focus.
                if (txtTime.Text.Replace(" ", "") == "") return;
                txtTime.ForeColor = Color.Red;
                txtTime.Focus();
                return;
            }
            txtTime.ForeColor = Color.Black;

            // A time of 0000 is rewritten as 2400, then the value is zero-padded, so "930" becomes
            // "0930".
            if (Convert.ToInt32(txtTime.Text) == 0)
            {
                txtTime.Text = "2400";
            }

            txtTime.Text = Convert.ToInt32(txtTime.Text).ToString("0000");
            btnTime.TabStop = false;
        }

        private void btnTime_Click(object sender, EventArgs e)
        {
            string ret = "";
            frm時間 frm = new frm時間();
            frm.ShowDialog();
            ret = frm.Time;
            txtTime.Text = ret;
            frm.Dispose();
            // Once a time is chosen, focus moves straight to the register button.
            if (txtTime.Text != "")
            {
                btn登録.Focus();
            }
        }

        //
        //   Noの最大値
        //
        private int Noの最大値()
        {
            int rs = 0;

            //----------------------------------------------------
            //  DB
            //----------------------------------------------------
            SQLiteConnection con = new SQLiteConnection();
            con.ConnectionString = Settings.Default.SQLiteConnectionString;

            string sqlDate = Convert.ToDateTime(txt登録日.Text).ToString("yyyy/MM/dd");
            string strSQL = "SELECT * FROM TODOリスト WHERE 登録日 = @date ORDER BY No DESC";
            if (分類 == 1)
            {
                date = txt登録日.Text;
            }
            else
            {
                if (完了チェック)
                {
                    date = txt完了日.Text;
                }
                else
                {
                    if (Convert.ToDateTime(txt登録日.Text) <= DateTime.Today)
                    {
                        date = DateTime.Today.ToString("yyyy/MM/dd");
                    }
                    else
                    {
                        date = txt登録日.Text;
                    }
                }
            }

            if (date == DateTime.Today.ToString("yyyy/MM/dd"))
            {
                sqlDate = date;
                strSQL = "SELECT ID, No, 完了チェック, 項目名, 進捗, 登録日, 完了日 FROM TODOリスト WHERE (完了日 >= @date"
                        + " OR 完了日 = '') AND 登録日 <= @date"
                        + " AND 分類 = " + 分類
                        + " ORDER BY No DESC";
            }
            else
            {
                if (Convert.ToDateTime(date) < DateTime.Today)
                {
                    sqlDate = DateTime.Today.ToString("yyyy/MM/dd");
                    strSQL = "SELECT ID, No, 完了チェック, 項目名, 進捗, 登録日, 完了日 FROM TODOリスト WHERE (完了日 >= @date"
                    + " OR 完了日 = '') AND 登録日 <= @date"
                    + " AND 分類 = " + 分類
                    + " ORDER BY No DESC";
                }
                else
                {
                    if (Convert.ToDateTime(date) > DateTime.Today)
                    {
                        sqlDate = date;
                        strSQL = "SELECT ID, No, 完了チェック, 項目名, 進捗, 登録日, 完了日 FROM TODOリスト WHERE 登録日 = @date"
                        + " AND 分類 = " + 分類
                        + " ORDER BY No DESC";
                    }
                }
            }

            SQLiteDataAdapter adapter = new SQLiteDataAdapter(strSQL, con);
            adapter.SelectCommand.Parameters.AddWithValue("@date", sqlDate);
            SQLiteCommandBuilder cmdBuilder = new SQLiteCommandBuilder(adapter);
            DataSet ds = new DataSet();
            adapter.Fill(ds, "S");

            DataTable dtbl = new DataTable();
            dtbl = ds.Tables["S"];
            DataRow drow = null;

            // No rows, or a NULL No, gives 0, so the first item in a list gets No 1.
            if (dtbl.Rows.Count == 0)
            {
                rs = 0;
            }
            else
            {
                drow = dtbl.Rows[0];
                if (drow["No"] == DBNull.Value)
                {
                    rs = 0;
                }
                else
                {
                    rs = Convert.ToInt32(drow["No"]);
                }
            }

            con.Close();

            return rs;
        }

        /// <summary>
        /// Category 1 always passes; otherwise only a completion date earlier than the registration
        /// date fails, so both on the same day is accepted.
        /// </summary>
        private bool 完了日チェック()
        {
            if (Convert.ToInt32(cmb分類.SelectedValue) == 1) return true;
            if (txt完了日.Text != "")
            {
                if (Convert.ToDateTime(txt登録日.Text) > Convert.ToDateTime(txt完了日.Text))
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// A completion date after today fails unless its text equals the registration date
        /// exactly.
        /// </summary>
        private bool 完了日未来チェック()
        {
            if (Convert.ToInt32(cmb分類.SelectedValue) == 1) return true;
            if (txt完了日.Text != "" && txt登録日.Text != txt完了日.Text)
            {
                if (Convert.ToDateTime(txt完了日.Text) > DateTime.Today)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        private void btn日_Click(object sender, EventArgs e)
        {
            frmカレンダー描画 frm = new frmカレンダー描画();
            frm.frday = date;
            frm.ShowDialog();
            if (frm.fcOK)
            {
                // The chosen day is appended to the item name in month-day form, e.g. the fifth of
                // March becomes "3月5日".
                txt項目名.Text = txt項目名.Text + Convert.ToDateTime(frm.frday).ToString("M月d日");
            }

            frm.Dispose();

            txt項目名.SelectionStart = txt項目名.Text.Length;
            txt項目名.Focus();
        }

        private void btn時間_Click(object sender, EventArgs e)
        {
            frm時間 frm = new frm時間();
            frm.ShowDialog();
            // Appends the picked time text to the item name and returns focus with the caret at
            // the end.
            txt項目名.Text = txt項目名.Text + frm.Time;
            frm.Dispose();

            txt項目名.SelectionStart = txt項目名.Text.Length;
            txt項目名.Focus();
        }
    }
}
