using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PlanToDo
{
    public partial class frm詳細新規 : Form
    {
        #region プロパティ
        private int ID;
        /// <summary>
        /// Parent item ID. It becomes the ID column of the new row and limits the MaxID2 and MaxNo
        /// lookups to that parent's rows.
        /// </summary>
        public int fID
        {
            get
            {
                return ID;
            }
            set
            {
                ID = value;
            }
        }

        /// <summary>
        /// Set only by 詳細新規登録, so fID2 gives the new row's ID2 after registration and 0 before it.
        /// </summary>
        private int ID2;
        public int fID2
        {
            get
            {
                return ID2;
            }
        }

        /// <summary>
        /// Used only in the title text, so it must be set before f親項目名 for the title to show it.
        /// </summary>
        private int No;
        public int fNo
        {
            set
            {
                No = value;
            }
        }
        private string 親項目名;
        public string f親項目名
        {
            get
            {
                return 親項目名;
            }
            set
            {
                親項目名 = value;
                // For example, No 3 and name "買い物" give the title "3. 買い物".
                this.Text = Convert.ToString(No) + ". " + 親項目名;
            }
        }

        /// <summary>
        /// Setting this switches the form into copy mode: Load checks for the title "複製" and then
        /// keeps the passed colours instead of the defaults. If f親項目名 is set after this, it
        /// replaces the title and copy mode is lost.
        /// </summary>
        public string f項目名 {
            set {

                txt項目名.Text = value;

                txt項目名.SelectionStart = txt項目名.Text.Length;   // カーソルを一番後ろに移動
                this.Text = "複製";
            }
        }

        /// <summary>
        /// A Color.Name string, either a known colour name such as "Red" or lowercase ARGB hex such
        /// as "ff0080c0". It is written as-is to the 文字色 column.
        /// </summary>
        private string 文字色;
        public string f文字色
        {
            set
            {
                文字色 = value;
            }
        }
        private string 背景色;
        public string f背景色
        {
            set
            {
                背景色 = value;
            }
        }

        /// <summary>
        /// Initial date handed to the calendar dialog by btn日_Click.
        /// </summary>
        private string subDate;
        public string ftDate
        {
            set
            {
                subDate = value;
            }
        }

        #endregion  プロパティ

        public frm詳細新規()
        {
            InitializeComponent();
        }

        #region  イベント処理
        private void frm詳細新規_Load(object sender, EventArgs e)
        {
            // Lets the form see Enter and Escape before the focused control handles them.
            this.KeyPreview = true; // KeyDownイベントを有効化

            // 複製データの着色
            if (this.Text == "複製")
            {
                // In copy mode f文字色 and f背景色 must both hold strings of at least two characters,
                // because 文字着色 calls Substring(0, 2) on each.
                this.文字着色();
                return;
            }

            // Each ret call opens its own connection and reads row 10 again, so six queries run
            // here.
            this.文字色 = this.ret文字色(10).Name;
            this.txt文字色.BackColor = this.ret文字色(10);
            this.txt項目名.ForeColor = this.ret文字色(10);
            this.背景色 = this.ret背景色(10).Name;
            this.txt背景色.BackColor = this.ret背景色(10);
            this.txt項目名.BackColor = this.ret背景色(10);
        }

        private void btn登録_Click(object sender, EventArgs e)
        {
            // Only an empty string is rejected, so text made of spaces passes.
            if (txt項目名.Text == "")
            {
                var c = new frm汎用メッセージボックス();
                c.Message = "項目を入力して下さい";
                c.NoButton = false;
                c.ShowDialog();
                c.Dispose();

                txt項目名.Focus();
                return;
            }

            // Closing only after the insert means fID2 holds the new value when ShowDialog
            // returns.
            this.詳細新規登録();

            this.Close();
        }

        private void frm詳細新規_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab, and Shift+Enter like Shift+Tab. The key press is suppressed so
            // the single-line box does not beep or get the key.
            if (e.KeyCode == Keys.Return)
            {
                this.ProcessTabKey(!e.Shift);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // Escape closes the form without inserting anything.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion イベント処理


        #region  データベース
        private void 詳細新規登録()
        {
            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            string S = "SELECT * FROM TODO詳細";
            SQLiteDataAdapter salda = new SQLiteDataAdapter(S, cn);
            SQLiteCommandBuilder cmdb = new SQLiteCommandBuilder(salda);
            DataSet ds = new DataSet();
            // Loads the whole table only to get its schema. The command builder then writes the
            // INSERT that Update runs for the one added row.
            salda.Fill(ds, "S");
            DataTable dt = new DataTable();
            dt = ds.Tables["S"];
            DataRow wr_row = null;
            wr_row = dt.NewRow();
            wr_row["ID"] = this.ID;
            // For example, if this parent's rows have ID2 values 2 and 5, the new row gets 6. A
            // parent with no rows gets 1.
            this.ID2 = this.MaxID2(this.ID) + 1;
            wr_row["ID2"] = this.ID2;
            // No is computed separately from ID2, so both start at 1 and can differ once rows are
            // renumbered or removed.
            wr_row["No"] = this.MaxNo(this.ID) + 1;
            wr_row["項目名"] = txt項目名.Text;
            wr_row["完了チェック"] = false;
            wr_row["完了日"] = "";
            wr_row["文字色"] = this.文字色;
            wr_row["背景色"] = this.背景色;
            dt.Rows.Add(wr_row);

            // Update inserts only rows whose state is Added, so the rows already loaded are left
            // as they are.
            salda.Update(dt);
            cn.Close();
        }
        private int MaxID2(int ID)
        {
            int n = 0;
            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            // Sorting descending puts the largest ID2 first, so the method reads only row 0.
            string S = "SELECT ID2 FROM TODO詳細 WHERE ID = @ID ORDER BY ID2 DESC";
            SQLiteDataAdapter salda = new SQLiteDataAdapter(S, cn);
            salda.SelectCommand.Parameters.AddWithValue("@ID", ID);
            SQLiteCommandBuilder cmdb = new SQLiteCommandBuilder(salda);
            DataSet ds = new DataSet();
            salda.Fill(ds, "S");
            DataTable dt = new DataTable();
            dt = ds.Tables["S"];
            DataRow wr_row = null;
            // No rows for this parent counts as 0, so the caller's +1 starts numbering at 1.
            if (dt.Rows.Count == 0)
            {
                n = 0;
            }
            else
            {
                // レコードを取得します
                wr_row = dt.Rows[0];
                n = Convert.ToInt32(wr_row["ID2"]);
            }
            cn.Close();
            return n;
        }
        /// <summary>
        /// Works the same way as MaxID2, but for the No column, and it also treats a null No in the
        /// top row as 0.
        /// </summary>
        private int MaxNo(int ID)
        {
            int n = 0;
            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            string S = "SELECT * FROM TODO詳細 WHERE ID = @ID ORDER BY No DESC";
            SQLiteDataAdapter salda = new SQLiteDataAdapter(S, cn);
            salda.SelectCommand.Parameters.AddWithValue("@ID", ID);
            SQLiteCommandBuilder cmdb = new SQLiteCommandBuilder(salda);
            DataSet ds = new DataSet();
            salda.Fill(ds, "S");
            DataTable dt = new DataTable();
            dt = ds.Tables["S"];
            DataRow wr_row = null;
            if (dt.Rows.Count == 0)
            {
                n = 0;
            }
            else
            {
                // レコードを取得します
                wr_row = dt.Rows[0];
                // A null No sorts last in descending order. It is only the top row here when every
                // No for this parent is null.
                if (wr_row["No"] == DBNull.Value)
                {
                    n = 0;
                }
                else
                {
                    n = Convert.ToInt32(wr_row["No"]);
                }
            }
            cn.Close();
            return n;
        }
        private Color ret文字色(int N)
        {
            Color c;
            string buf;
            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            cn.Open();
            string str = "SELECT * FROM TODOColor WHERE ID = @ID";
            SQLiteDataAdapter salda = new SQLiteDataAdapter(str, cn);
            salda.SelectCommand.Parameters.AddWithValue("@ID", N);
            SQLiteCommandBuilder cmdb = new SQLiteCommandBuilder(salda);
            DataSet ds = new DataSet();
            DataTable tb = new DataTable();
            salda.Fill(ds, "R");
            tb = ds.Tables["R"];
            DataRow wr_row = null;
            if (tb.Rows.Count == 1)
            {
                wr_row = tb.Rows[0];
                buf = Convert.ToString(wr_row["文字色"]);
                // Colour strings saved from Color.Name come as ARGB hex. Dropping the fully opaque
                // "ff" alpha gives an HTML colour: "ff0080c0" becomes "#0080c0". Names such as
                // "Red" skip this step and FromHtml reads them as names.
                if (buf.Substring(0, 2) == "ff")
                {
                    buf = "#" + buf.Remove(0, 2);
                }
                c = ColorTranslator.FromHtml(buf);
            }
            else
            {
                // ret背景色 does the same for the background colour but falls back to White.
                c = ColorTranslator.FromHtml("Black");
            }
            cn.Close();
            return c;
        }
        private Color ret背景色(int N)
        {
            Color c;
            string buf;
            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            cn.Open();
            string str = "SELECT * FROM TODOColor WHERE ID = @ID";
            SQLiteDataAdapter salda = new SQLiteDataAdapter(str, cn);
            salda.SelectCommand.Parameters.AddWithValue("@ID", N);
            SQLiteCommandBuilder cmdb = new SQLiteCommandBuilder(salda);
            DataSet ds = new DataSet();
            DataTable tb = new DataTable();
            salda.Fill(ds, "R");
            tb = ds.Tables["R"];
            DataRow wr_row = null;
            if (tb.Rows.Count == 1)
            {
                wr_row = tb.Rows[0];
                buf = Convert.ToString(wr_row["背景色"]);
                if (buf.Substring(0, 2) == "ff")
                {
                    buf = "#" + buf.Remove(0, 2);
                }
                c = ColorTranslator.FromHtml(buf);
            }
            else
            {
                c = ColorTranslator.FromHtml("White");
            }
            cn.Close();
            return c;
        }
        #endregion  データベース

        #region  カラー関連
        /// <summary>
        /// Shows the stored colour strings on both the colour swatch boxes and the item text box,
        /// using the same "ff" to "#" conversion as ret文字色.
        /// </summary>
        private void 文字着色()
        {
            string buf;
            buf = this.文字色;
            // A string shorter than two characters makes Substring throw here.
            if (buf.Substring(0, 2) == "ff")
            {
                buf = "#" + buf.Remove(0, 2);
            }
            txt文字色.BackColor = ColorTranslator.FromHtml(buf);
            txt項目名.ForeColor = ColorTranslator.FromHtml(buf);
            buf = this.背景色;
            if (buf.Substring(0, 2) == "ff")
            {
                buf = "#" + buf.Remove(0, 2);
            }
            txt背景色.BackColor = ColorTranslator.FromHtml(buf);
            txt項目名.BackColor = ColorTranslator.FromHtml(buf);
        }
        #endregion カラー関連
        private void btn文字色_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the stored colour and the preview as they were.
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            // Name gives a known colour's name or its ARGB hex, and both forms can be read back by
            // 文字着色.
            this.文字色 = colorDialog1.Color.Name;
            txt文字色.BackColor = colorDialog1.Color;
            txt項目名.ForeColor = colorDialog1.Color;
            colorDialog1.Dispose();
        }

        private void btn背景色_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            this.背景色 = colorDialog1.Color.Name;
            txt背景色.BackColor = colorDialog1.Color;
            txt項目名.BackColor = colorDialog1.Color;
            colorDialog1.Dispose();
        }

        /// <summary>
        /// Opens frmColor with both current colours. After it closes, both colours are read back
        /// and repainted with 文字着色.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            var tmpfrm = new frmColor();
            tmpfrm.VMODE = true;
            tmpfrm.f文字色 = this.文字色;
            tmpfrm.f背景色 = this.背景色;
            tmpfrm.ShowDialog();
            tmpfrm.Dispose();
            this.文字色 = tmpfrm.f文字色;
            this.背景色 = tmpfrm.f背景色;

            this.文字着色();
        }

        /// <summary>
        /// Appends the picked date to the item text only when the calendar reports OK. The cursor
        /// still moves to the end and focus returns to the box either way.
        /// </summary>
        private void btn日_Click(object sender, EventArgs e)
        {
            frmカレンダー描画 frmCal = new frmカレンダー描画();
            frmCal.frday = subDate;
            frmCal.ShowDialog();
            if (frmCal.fcOK)
            {
                // For example, the chosen date 2024-03-05 is appended as "3月5日".
                txt項目名.Text += Convert.ToDateTime(frmCal.frday).ToString("M月d日");
            }
            frmCal.Dispose();
            txt項目名.SelectionStart = txt項目名.Text.Length;   // カーソルを一番後ろに移動
            txt項目名.Focus();
        }

        /// <summary>
        /// Appends frm時間's Time value whatever way the dialog was closed, then puts the cursor at
        /// the end of the text.
        /// </summary>
        private void btn時間_Click(object sender, EventArgs e)
        {
            frm時間 tmpfrm = new frm時間();
            tmpfrm.ShowDialog();
            txt項目名.Text += tmpfrm.Time;
            tmpfrm.Dispose();
            txt項目名.SelectionStart = txt項目名.Text.Length;   // カーソルを一番後ろに移動
            txt項目名.Focus();
        }
    }
}
