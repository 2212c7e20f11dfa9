using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PlanToDo
{
    public partial class frmColor新規修正 : Form
    {
        /// <summary>
        /// mode true means a new entry and false means an update; both flags default to false, so
        /// the form edits an existing row unless Mode is set.
        /// </summary>
        bool mode, del;
        int id;
        /// <summary>
        /// Color strings in the same form stored in the table: either a known color name or an
        /// 8-digit ARGB hex string starting with "ff".
        /// </summary>
        string 文字色, 背景色;
        public bool Mode
        {
            set { mode = value; }
        }

        public bool DEL
        {
            set { del = value; }
        }

        public int ID
        {
            set { id = value; }
            get { return (id); }
        }

        /// <summary>
        /// Writes straight into the name box, so it must be set after the constructor has built the
        /// controls.
        /// </summary>
        public string f項目名
        {
            set { txt項目名.Text = value; }
        }

        /// <summary>
        /// Must be set before the form loads, because Load reads its Length and a null value would
        /// throw.
        /// </summary>
        public string f文字色
        {
            set { 文字色 = value; }
        }

        public string f背景色
        {
            set { 背景色 = value; }
        }

        public frmColor新規修正()
        {
            InitializeComponent();
        }

        private void frmColor新規修正_Load(object sender, EventArgs e)
        {
            // Lets the form's KeyDown handler see Return before the focused control does.
            KeyPreview = true;
            if (mode == false)
            {
                this.Text = "Color更新";
                // A lowercase "ff" prefix marks the hex form that Color.Name gives for unnamed
                // opaque colors. For example, "ff0000ff" becomes 0xFF0000FF, which is alpha 255
                // and blue 255. Any other text, such as "Red", is looked up as a known color name.
                if (文字色.Length >= 2 && 文字色.Substring(0, 2) == "ff")
                {
                    txt文字色.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(文字色, 16));
                    txt項目名.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(文字色, 16));
                }
                else
                {
                    txt文字色.BackColor = System.Drawing.Color.FromName(文字色);
                    txt項目名.ForeColor = System.Drawing.Color.FromName(文字色);
                }
                if (背景色.Length >= 2 && 背景色.Substring(0, 2) == "ff")

                {
                    txt背景色.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(背景色, 16));
                    txt項目名.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(背景色, 16));

                   
                }
                else
                {
                    txt背景色.BackColor = System.Drawing.Color.FromName(背景色);
                    txt項目名.BackColor = System.Drawing.Color.FromName(背景色);
                }
                // Puts the caret after the existing name so that typing appends to it.
                txt項目名.SelectionStart = txt項目名.Text.Length;
            }
            else
            {
                // The new-entry branch paints the same previews but leaves the caret where it is.
                this.Text = "Color新規";
                if (文字色.Length >= 2 && 文字色.Substring(0, 2)=="ff")
                {
                    txt文字色.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(文字色, 16));
                    txt項目名.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(文字色, 16));
                }
                else
                {
                    txt文字色.BackColor = System.Drawing.Color.FromName(文字色);
                    txt項目名.ForeColor = System.Drawing.Color.FromName(文字色);
                }
                if (背景色.Length >= 2 && 背景色.Substring(0, 2) == "ff")

                {
                    txt背景色.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(背景色, 16));
                    txt項目名.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(背景色, 16));

                   
                }
                else
                {
                    txt背景色.BackColor = System.Drawing.Color.FromName(背景色);
                    txt項目名.BackColor = System.Drawing.Color.FromName(背景色);
                }
            }
            // The name box is editable only when DEL was set to true; otherwise it is read-only.
            if (del == true)
            {
                txt項目名.ReadOnly = false;
            }
            else
            {
                txt項目名.ReadOnly = true;
            }
        }

        private void btn登録_Click(object sender, EventArgs e)
        {
            if (mode == true)
            {
                this.新規登録();
            }
            else
            {
                更新登録();
            }
            // An empty name makes the insert or update return early after its message, so the
            // dialog stays open for another try.
            if (txt項目名.Text != "") Close();
        }

        private void 新規登録()
        {
            frm汎用メッセージボックス frm;
            if (txt項目名.Text == "")
            {
                frm = new frm汎用メッセージボックス();
                frm.Message = "色の名称を入れて下さい";
                frm.NoButton = false;
                frm.ShowDialog();
                frm.Dispose();
                return;
            }

            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection();
            con.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            // The whole table is loaded only so the command builder can generate an INSERT for the
            // adapter.
            string sql = "SELECT * FROM TODOColor";
            System.Data.SQLite.SQLiteDataAdapter a = new System.Data.SQLite.SQLiteDataAdapter(sql, con);
            System.Data.SQLite.SQLiteCommandBuilder builder = new System.Data.SQLite.SQLiteCommandBuilder(a);
            System.Data.DataSet ds = new DataSet();
            a.Fill(ds, "S");

            System.Data.DataTable table = new System.Data.DataTable();
            table = ds.Tables["S"];
            System.Data.DataRow row = null;
            row = table.NewRow();
            // The new ID is one more than the current highest ID. For example, with IDs 1, 2 and 5
            // the new row gets 6, and an empty table gives 1.
            row["ID"] = IDの最大値() + 1;
            row["項目名"] = txt項目名.Text;
            row["文字色"] = 文字色;
            row["背景色"] = 背景色;
            row["Bold"] = false;
            // New entries are always created as deletable and not bold.
            row["削除不能"] = false;
            table.Rows.Add(row);
            a.Update(table);
            con.Close();
        }

        private int IDの最大値()
        {
            int 値 = 0;
            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection();
            con.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            // Descending order puts the highest ID first, so only the first row is read.
            string sql = "SELECT ID FROM TODOColor ORDER BY ID DESC";
            System.Data.SQLite.SQLiteDataAdapter a = new System.Data.SQLite.SQLiteDataAdapter(sql, con);
            System.Data.SQLite.SQLiteCommandBuilder builder = new System.Data.SQLite.SQLiteCommandBuilder(a);
            System.Data.DataSet ds = new DataSet();
            a.Fill(ds, "S");
            System.Data.DataTable table = new System.Data.DataTable();
            table = ds.Tables["S"];
            System.Data.DataRow row = null;
            if (table.Rows.Count == 0)
            {
                値 = 0;
            }
            else
            {
                row = table.Rows[0];
                値 = Convert.ToInt32(row["ID"]);
            }
            con.Close();
            return (値);

        }
        
        
        private void 更新登録()
        {
            frm汎用メッセージボックス frm;
            if (txt項目名.Text == "")
            {
                frm = new frm汎用メッセージボックス();
                frm.Message = "色の名前を入れて下さい";
                frm.NoButton = false;
                frm.ShowDialog();
                frm.Dispose();
                return;
            }

            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection();
            con.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            // The row is chosen by the id passed in through the ID property.
            string sql = "SELECT * FROM TODOColor WHERE ID = " + id;
            System.Data.SQLite.SQLiteDataAdapter a = new System.Data.SQLite.SQLiteDataAdapter(sql, con);
            System.Data.SQLite.SQLiteCommandBuilder builder = new System.Data.SQLite.SQLiteCommandBuilder(a);
            System.Data.DataSet ds = new DataSet();
            a.Fill(ds, "S");

            System.Data.DataTable table = new System.Data.DataTable();
            table = ds.Tables["S"];
            System.Data.DataRow row = null;
            // Nothing is written unless exactly one row matches; a missing ID is ignored without
            // any message.
            if (table.Rows.Count == 1)
            {
                row = table.Rows[0];
                row["項目名"] = txt項目名.Text;
                row["文字色"] = 文字色;
                row["背景色"] = 背景色;
                // An update resets Bold to false and leaves 削除不能 unchanged.
                row["Bold"] = false;
                a.Update(table);
            }
            con.Close();
        }

        private void frmColor新規修正_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return moves focus to the next control, and Shift+Return moves it to the
                // previous one.
                this.ProcessTabKey(!e.Shift);
                e.Handled = true;
                // Suppressing the key press keeps Return from reaching the focused control.
                e.SuppressKeyPress = true;

            }

        }

        private void btn文字色_Click(object sender, EventArgs e)
        {

            // Cancelling the dialog leaves the stored color and the previews unchanged.
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            // Stores Color.Name, which is either a known color name or the lowercase hex string
            // that Load parses.
            文字色 = colorDialog1.Color.Name;
            txt文字色.BackColor = colorDialog1.Color;
            txt項目名.ForeColor = colorDialog1.Color;
            colorDialog1.Dispose();
        }

        private void btn背景色_Click(object sender, EventArgs e)
        {

            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            // Same flow as the text-color button, but it changes the background string and the
            // name box's BackColor.
            背景色 = colorDialog1.Color.Name;
            txt背景色.BackColor = colorDialog1.Color;
            txt項目名.BackColor = colorDialog1.Color;
            colorDialog1.Dispose();

        }


    }
}
