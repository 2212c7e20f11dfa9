using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PlanToDo
{
    public partial class frmColor : Form
    {
        /// <summary>
        /// Only the write-only VMODE property sets this. It decides the load behaviour and whether
        /// clicks return colours.
        /// </summary>
        bool vmode = false;
        /// <summary>
        /// These keep null, or whatever the caller assigned, unless the user picks a row while
        /// VMODE is true. A caller reading them after ShowDialog can therefore tell a pick from a
        /// plain close.
        /// </summary>
        string r文字色 = null;
        string r背景色 = null;
        public bool VMODE { set { vmode = value; } }
        public string f文字色 { get { return r文字色; } set { r文字色 = value; } }
        public string f背景色 { get { return r背景色; } set { r背景色 = value; } }

        public frmColor()
        {
            InitializeComponent();
        }

        private void frmColor_Load(object sender, EventArgs e)
        {
            dgv表示色.AutoGenerateColumns = false;
            dgv表示色.MultiSelect = false;
            dgv表示色.AllowUserToResizeColumns = false;
            dgv表示色.AllowUserToResizeRows = false;
            dgv表示色.ShowCellToolTips = false;

            dgv表示色.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dgv表示色.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            dgv表示色.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dgv表示色.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            // The grid keeps the ID order from the query, because header clicks cannot re-sort the
            // rows.
            foreach (DataGridViewColumn C in dgv表示色.Columns) { C.SortMode = DataGridViewColumnSortMode.NotSortable; }
            // Setting the combo text raises its TextChanged handler, which reloads only if
            // SelectedItem matches. The direct list call below makes sure the grid is loaded
            // either way.
            if (vmode == true)
            {
                menuStrip1.Items["適用ToolStripMenuItem"].Visible = true;
                toolStripComboBox規定色.Text = "表示しない";
                v一覧表示();
            }
            else
            {
                menuStrip1.Items["適用ToolStripMenuItem"].Visible = false;
                toolStripComboBox規定色.Text = "表示する";
                一覧表示();
            }
            着色();

        }



        /// <summary>
        /// Binds every row, ordered by ID, to the grid. Fill opens and closes the closed connection
        /// by itself.
        /// </summary>
        private void 一覧表示()
        {
            SQLiteConnection DB = new SQLiteConnection();
            DB.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            string SQL = "SELECT * FROM TODOColor ORDER BY ID";

            SQLiteDataAdapter DA = new SQLiteDataAdapter(SQL, DB);
            SQLiteCommandBuilder CB = new SQLiteCommandBuilder(DA);
            DataSet DS = new DataSet();
            DA.Fill(DS, "S");
            dgv表示色.DataSource = DS.Tables["S"];
            DB.Close();
        }

        /// <summary>
        /// Same as 一覧表示, but keeps only rows whose 削除不能 column equals the string 'False'.
        /// </summary>
        private void v一覧表示()
        {
            SQLiteConnection DB = new SQLiteConnection();
            DB.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            string SQL = "SELECT * FROM TODOColor WHERE 削除不能 = 'False' ORDER BY ID";

            SQLiteDataAdapter DA = new SQLiteDataAdapter(SQL, DB);
            SQLiteCommandBuilder CB = new SQLiteCommandBuilder(DA);
            DataSet DS = new DataSet();
            DA.Fill(DS, "S");
            dgv表示色.DataSource = DS.Tables["S"];
            DB.Close();
        }

        /// <summary>
        /// Applies each row's stored colours to its 項目名 cell, since the colour columns themselves
        /// are hidden.
        /// </summary>
        private void 着色()
        {
            int i = 0;
            for (i = 0; i <= dgv表示色.Rows.Count - 1; i++)
            {
                // A value starting with "ff" is read as ARGB hex. For example, "ff0000ff" parses
                // to 0xFF0000FF, which is opaque blue. Any other value, such as "Red", goes
                // through Color.FromName.
                if (dgv表示色["文字色", i].Value != null)
                {
                    if (Convert.ToString(dgv表示色["文字色", i].Value).Length >= 2 && Convert.ToString(dgv表示色["文字色", i].Value).Substring(0, 2) == "ff")
                    {
                        dgv表示色["項目名", i].Style.ForeColor = Color.FromArgb(int.Parse(Convert.ToString(dgv表示色["文字色", i].Value), System.Globalization.NumberStyles.HexNumber));
                    }
                    else
                    {
                        dgv表示色["項目名", i].Style.ForeColor = Color.FromName(Convert.ToString(dgv表示色["文字色", i].Value));
                    }
                }
                else
                {
                    dgv表示色["項目名", i].Style.ForeColor = Color.Black;
                }
                // Same two ways of reading the value, applied to the background colour.
                if (dgv表示色["背景色", i].Value != null)
                {
                    if (Convert.ToString(dgv表示色["背景色", i].Value).Length >= 2 && Convert.ToString(dgv表示色["背景色", i].Value).Substring(0, 2) == "ff")
                    {
                        dgv表示色["項目名", i].Style.BackColor = Color.FromArgb(int.Parse(Convert.ToString(dgv表示色["背景色", i].Value), System.Globalization.NumberStyles.HexNumber));
                    }
                    else
                    {
                        dgv表示色["項目名", i].Style.BackColor = Color.FromName(Convert.ToString(dgv表示色["背景色", i].Value));
                    }
                }
                else
                {
                    dgv表示色["項目名", i].Style.BackColor = Color.Black;
                }
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A right-click moves the current cell to the clicked cell, so 修正 and 削除 in the context
        /// menu act on the row under the pointer. Clicks on headers (index -1) are ignored.
        /// </summary>
        private void dgv表示色_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                DataGridViewCell c = dgv表示色[e.ColumnIndex, e.RowIndex];
                dgv表示色.CurrentCell = c;
            }
        }

        /// <summary>
        /// Opens the edit dialog in add mode with Black on White as the defaults. Afterwards the
        /// list reloads with the filter the combo currently shows and is recoloured.
        /// </summary>
        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmColor新規修正 F = new frmColor新規修正();
            F.Mode = true;
            F.DEL = true;
            F.f文字色 = "Black";
            F.f背景色 = "White";
            F.ShowDialog();
            F.Dispose();
            if (toolStripComboBox規定色.Text == "表示しない") v一覧表示(); else 一覧表示();
            着色();
        }

        private void 修正ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no current cell there is no row to edit, and CurrentRow would be null.
            if (dgv表示色.CurrentCell == null) { return; }
            frmColor新規修正 F = new frmColor新規修正();
            F.Mode = false;
            // DEL is passed as the inverse of the row's 削除不能 flag.
            if (Convert.ToBoolean(dgv表示色.CurrentRow.Cells["削除不能"].Value)) { F.DEL = false; } else { F.DEL = true; }
            F.ID = Convert.ToInt32(dgv表示色.CurrentRow.Cells["ID"].Value);
            F.f項目名 = Convert.ToString(dgv表示色.CurrentRow.Cells["項目名"].Value);
            F.f文字色 = Convert.ToString(dgv表示色.CurrentRow.Cells["文字色"].Value);
            F.f背景色 = Convert.ToString(dgv表示色.CurrentRow.Cells["背景色"].Value);
            F.ShowDialog();
            F.Dispose();
            if (toolStripComboBox規定色.Text == "表示しない") v一覧表示(); else 一覧表示();
            着色();
        }

        /// <summary>
        /// Reads the row again from the database by ID instead of relying on the grid's copy.
        /// Locked rows get a message and are kept. Other rows are deleted only after a yes in the
        /// confirmation box. If no row matches the ID, the method only reloads.
        /// </summary>
        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv表示色.CurrentCell == null) { return; }
            int id = Convert.ToInt32(dgv表示色.CurrentRow.Cells["ID"].Value);
            //検索

            SQLiteConnection DB = new SQLiteConnection();
            DB.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            // The connection is opened explicitly here, so every exit below closes it.
            DB.Open();
            string SQL = "SELECT * FROM TODOColor WHERE ID = @ID";
            SQLiteDataAdapter DA = new SQLiteDataAdapter(SQL, DB);
            DA.SelectCommand.Parameters.AddWithValue("@ID", id);
            SQLiteCommandBuilder CB = new SQLiteCommandBuilder(DA);
            DataSet DS = new DataSet();
            DataTable DT = new DataTable();
            DA.Fill(DS, "R");
            DT = DS.Tables["R"];

            if (DT.Rows.Count > 0)
            {
                DataRow DR = null;
                DR = DT.Rows[0];
                if (Convert.ToBoolean(DR["削除不能"]) == true)
                {
                    frm汎用メッセージボックス F = new frm汎用メッセージボックス();
                    F.Message = "規定の色は削除できません";
                    F.NoButton = false;
                    F.ShowDialog();
                    F.Dispose();
                    DB.Close();
                    return;
                }
                else
                {
                    frm汎用メッセージボックス F = new frm汎用メッセージボックス();
                    F.Message = "削除確認\r\n\r\n【" + Convert.ToString(dgv表示色.CurrentRow.Cells["項目名"].Value)   + "】\r\n";
                    F.NoButton = true;
                    F.ShowDialog();
                    bool bResult = F.Result;
                    F.Dispose();
                    if (bResult == false) { DB.Close(); return; }
                    // Delete only marks the row. Update then sends the DELETE built by the command
                    // builder from the SELECT.
                    DR.Delete();
                    DA.Update(DT);
                }
            }
            DB.Close();
            if (toolStripComboBox規定色.Text == "表示しない") v一覧表示(); else 一覧表示();
            着色();
        }

        /// <summary>
        /// When VMODE is true, a click on any data row returns that row's colours and closes the
        /// form. Header clicks are ignored. Convert.ToString turns a DBNull colour into an empty
        /// string.
        /// </summary>
        private void dgv表示色_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (vmode)
            {
                if (e.RowIndex < 0) return;
                if (dgv表示色.CurrentCell == null) { return; }
                r文字色 = Convert.ToString(dgv表示色.CurrentRow.Cells["文字色"].Value);
                r背景色 = Convert.ToString(dgv表示色.CurrentRow.Cells["背景色"].Value);
                Close();
            }
        }

        /// <summary>
        /// Does the same as a row click, from the menu item that is shown only when VMODE is true.
        /// </summary>
        private void 適用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (vmode)
            {
                if (dgv表示色.CurrentCell == null) { return; }
                r文字色 = Convert.ToString(dgv表示色.CurrentRow.Cells["文字色"].Value);
                r背景色 = Convert.ToString(dgv表示色.CurrentRow.Cells["背景色"].Value);
                Close();
            }
        }

        /// <summary>
        /// Reloads according to the selected item. If the text matches neither item, the grid is
        /// not reloaded but is still recoloured.
        /// </summary>
        private void toolStripComboBox規定色_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(toolStripComboBox規定色.SelectedItem) == "表示する"){一覧表示();
            } else
            {
                if (Convert.ToString(toolStripComboBox規定色.SelectedItem) == "表示しない") { v一覧表示(); };
            }
            着色();
        }
    }
}
