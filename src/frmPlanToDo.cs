using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PlanToDo
{
    /// <summary>
    /// メイン画面：表示日・分類のTODOリストと、選択項目のTODO詳細
    /// </summary>
    public partial class frmPlanToDo : Form
    {
        /// <summary>
        /// Example: with 基準日 set to today and a scroll value of -2, the display date is two days
        /// ago. Choosing a calendar date replaces 基準日 and resets the scroll value to 0.
        /// </summary>
        private DateTime 基準日 = DateTime.Today; //表示日＝基準日＋スクロール値
        /// <summary>
        /// Kept after each load so that 完了登録 can call Update with the commands generated by the
        /// command builder.
        /// </summary>
        private SQLiteDataAdapter daTODO;
        /// <summary>
        /// Stays null until the first detail load; dgvTODO_CurrentCellChanged checks for that.
        /// </summary>
        private SQLiteDataAdapter da詳細;

        public frmPlanToDo()
        {
            InitializeComponent();
        }

        private string 表示日
        {
            get { return txt日付.Text; }
        }

        private int 分類
        {
            // A null SelectedValue converts to 0.
            get { return Convert.ToInt32(cmb分類.SelectedValue); }
        }

        private void frmPlanToDo_Load(object sender, EventArgs e)
        {
            dgv c = new dgv();
            c.dgv初期化(dgvTODO);
            c.dgvNotSortable(dgvTODO);
            c.dgv初期化(dgv詳細);
            c.dgvNotSortable(dgv詳細);
            txt日付.Text = 基準日.ToString("yyyy/MM/dd");
            分類表示();
        }

        #region 表示

        private void 分類表示()
        {
            // The current value is saved before rebinding, so a refresh after 分類設定 keeps the same
            // category if it still exists.
            object v = cmb分類.SelectedValue;
            // The handler is detached so that rebinding and restoring the selection do not each
            // trigger a reload; a single 表示(0) runs at the end.
            cmb分類.SelectedIndexChanged -= cmb分類_SelectedIndexChanged;
            new cmb().分類コンボ設定(cmb分類);
            if (v != null) cmb分類.SelectedValue = v;
            // If the saved value is gone or nothing was chosen, the first category is selected.
            if (cmb分類.SelectedIndex < 0) cmb分類.SelectedIndex = 0;
            cmb分類.SelectedIndexChanged += cmb分類_SelectedIndexChanged;
            表示(0);
        }

        //TODOリストの表示（sIDの行を選択）
        private void 表示(int sID)
        {
            // An sID of 0 means keep the currently selected item; its ID is read before the grid
            // is rebound.
            if (sID == 0 && 選択行() != null) sID = Convert.ToInt32(選択行()["ID"]);

            string sql;
            // Category 1 lists only items registered on exactly the display date, in time order.
            // Other categories list items registered on or before the date that are unfinished or
            // were finished on or after it. Because the dates are yyyy/MM/dd strings, text
            // comparison orders them like dates. For example, an item finished the day before is
            // hidden, while one finished on the display date is still shown.
            if (分類 == 1)
            {
                sql = "SELECT * FROM TODOリスト WHERE 分類 = 1 AND 登録日 = @date ORDER BY 時刻";
            }
            else
            {
                sql = "SELECT * FROM TODOリスト WHERE (完了日 >= @date OR 完了日 = '') AND 登録日 <= @date"
                    + " AND 分類 = @category ORDER BY No";
            }
            SQLiteConnection Cnn = new SQLiteConnection();
            Cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            daTODO = new SQLiteDataAdapter(sql, Cnn);
            daTODO.SelectCommand.Parameters.AddWithValue("@date", 表示日);
            daTODO.SelectCommand.Parameters.AddWithValue("@category", 分類);
            // The builder derives update commands from this SELECT, which lets da.Update in 完了登録
            // save the rows.
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(daTODO);

            DataSet ds = new DataSet();
            daTODO.Fill(ds, "S");

            dgvTODO.DataSource = ds.Tables["S"];

            Cnn.Close();

            // The 時刻 column is shown only for category 1, the one whose list is ordered by time.
            時刻.Visible = (分類 == 1);
            dgv d = new dgv();
            d.着色(dgvTODO, 項目名.Name);
            // Restores the selection by ID; if the item is no longer listed, the grid keeps its
            // default current row.
            d.行選択(dgvTODO, 項目名.Name, "ID", sID);
            // The details are loaded last so they follow the row that was just selected.
            詳細表示();
        }

        //選択されたTODOリストのTODO詳細の表示
        private void 詳細表示()
        {
            int id = 選択行() == null ? 0 : Convert.ToInt32(選択行()["ID"]);

            SQLiteConnection Cnn = new SQLiteConnection();
            Cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            da詳細 = new SQLiteDataAdapter("SELECT * FROM TODO詳細 WHERE ID = @ID ORDER BY No", Cnn);
            da詳細.SelectCommand.Parameters.AddWithValue("@ID", id);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da詳細);

            DataSet ds = new DataSet();
            da詳細.Fill(ds, "S");

            dgv詳細.DataSource = ds.Tables["S"];

            Cnn.Close();

            new dgv().着色(dgv詳細, 詳細項目名.Name);
        }

        private DataRow 選択行()
        {
            if (dgvTODO.CurrentRow == null) return null;
            return ((DataRowView)dgvTODO.CurrentRow.DataBoundItem).Row;
        }

        private DataRow 詳細選択行()
        {
            if (dgv詳細.CurrentRow == null) return null;
            return ((DataRowView)dgv詳細.CurrentRow.DataBoundItem).Row;
        }

        #endregion 表示

        #region 表示日・分類・完了チェック

        private void hsb日付_ValueChanged(object sender, EventArgs e)
        {
            txt日付.Text = 基準日.AddDays(hsb日付.Value).ToString("yyyy/MM/dd");
            表示(0);
        }

        private void btnカレンダー_Click(object sender, EventArgs e)
        {
            frmカレンダー描画 frm = new frmカレンダー描画();
            frm.frday = 表示日;
            frm.ShowDialog();
            if (frm.fcOK)
            {
                基準日 = Convert.ToDateTime(frm.frday);
                // Setting Value to 0 when it is already 0 raises no ValueChanged event, so the
                // handler is called directly to reload for the new 基準日.
                if (hsb日付.Value == 0) hsb日付_ValueChanged(hsb日付, EventArgs.Empty); else hsb日付.Value = 0;
            }
            frm.Dispose();
        }

        private void cmb分類_SelectedIndexChanged(object sender, EventArgs e)
        {
            表示(0);
        }

        private void dgvTODO_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCellChanged also fires while the first 表示 binds the grid. Until 詳細表示 has run
            // once, da詳細 is null and the call is skipped, because 表示 loads the details itself at
            // the end.
            if (da詳細 != null) 詳細表示();
        }

        //チェックボックスのクリックをすぐに確定する（Mono はセルを Dirty にしない）
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ((DataGridView)sender).EndEdit();
        }

        private void dgvTODO_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes in the completion column are saved. The 完了日 value written by 完了登録 is in
            // another column, so it does not re-enter this handler.
            if (e.RowIndex >= 0 && e.ColumnIndex == 完了チェック.Index) 完了登録(dgvTODO, daTODO, e.RowIndex);
        }

        private void dgv詳細_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 詳細完了チェック.Index) 完了登録(dgv詳細, da詳細, e.RowIndex);
        }

        //完了チェックと完了日（今日／未完了は空白）を保存
        private void 完了登録(DataGridView d, SQLiteDataAdapter da, int i)
        {
            // EndEdit on the row view commits the checkbox value into the DataRow before it is
            // read.
            DataRowView v = (DataRowView)d.Rows[i].DataBoundItem;
            v.EndEdit();
            // Example: ticking gives "True" and today's date as yyyy/MM/dd; clearing gives "".
            v.Row["完了日"] = Convert.ToString(v.Row["完了チェック"]) == "True" ? DateTime.Today.ToString("yyyy/MM/dd") : "";
            // Update sends every changed row of the bound table, not only this one.
            da.Update(v.Row.Table);
        }

        #endregion 表示日・分類・完了チェック

        #region メニュー

        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            新規(false);
        }

        private void 複製ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            新規(true);
        }

        private void 新規(bool 複製)
        {
            DataRow r = 選択行();
            // Copying needs a selected item; a new item can be made without one.
            if (複製 && r == null) return;
            frm新規 frm = new frm新規();
            frm.fNewItem = !複製;
            frm.f分類 = 分類;
            if (複製)
            {
                frm.fID = Convert.ToInt32(r["ID"]);
                frm.f予定ID = Convert.ToInt32(r["予定ID"]);
                frm.f項目名 = Convert.ToString(r["項目名"]);
                // The stored time is an integer padded to four digits, so 930 becomes "0930".
                frm.f時刻 = Convert.ToInt32(r["時刻"]).ToString("0000");
                frm.f文字色 = Convert.ToString(r["文字色"]);
                frm.f背景色 = Convert.ToString(r["背景色"]);
            }
            frm.fDate = 表示日;
            frm.ShowDialog();
            // The dialog's fID is read before Dispose and passed to 表示, which selects that item; a
            // value of 0 keeps the current selection.
            int id = frm.fID;
            frm.Dispose();
            表示(id);
        }

        private void 修正ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r = 選択行();
            if (r == null) return;
            frm修正 frm = new frm修正();
            frm.fID = Convert.ToInt32(r["ID"]);
            frm.f分類 = Convert.ToInt32(r["分類"]);
            frm.f予定 = Convert.ToInt32(r["予定ID"]);
            frm.f項目名 = Convert.ToString(r["項目名"]);
            frm.f登録日 = Convert.ToString(r["登録日"]);
            frm.f時刻 = Convert.ToInt32(r["時刻"]);
            frm.f完了チェック = Convert.ToString(r["完了チェック"]) == "True";
            frm.f完了日 = Convert.ToString(r["完了日"]);
            frm.f文字色 = Convert.ToString(r["文字色"]);
            frm.f背景色 = Convert.ToString(r["背景色"]);
            frm.Date = 表示日;
            frm.ShowDialog();
            bool change = frm.Change;
            frm.Dispose();
            // The list is reloaded only when the dialog reports a change.
            if (change) 表示(0);
        }

        private void 詳細新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            詳細新規(false);
        }

        private void 詳細複製ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            詳細新規(true);
        }

        private void 詳細新規(bool 複製)
        {
            DataRow r = 選択行();
            DataRow s = 詳細選択行();
            if (r == null || (複製 && s == null)) return;
            frm詳細新規 frm = new frm詳細新規();
            frm.fID = Convert.ToInt32(r["ID"]);
            // The item's position in the list, counted from 1, is passed as fNo.
            frm.fNo = dgvTODO.CurrentRow.Index + 1;
            frm.f親項目名 = Convert.ToString(r["項目名"]);
            frm.ftDate = 表示日;
            if (複製)
            {
                frm.f項目名 = Convert.ToString(s["項目名"]);
                frm.f文字色 = Convert.ToString(s["文字色"]);
                frm.f背景色 = Convert.ToString(s["背景色"]);
            }
            frm.ShowDialog();
            frm.Dispose();
            詳細表示();
        }

        private void 詳細パターン適用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r = 選択行();
            if (r == null) return;
            frm詳細パターン適用 frm = new frm詳細パターン適用();
            // The schedule screen opens this same dialog with Mode "y".
            frm.Mode = "s";
            frm.fID = Convert.ToInt32(r["ID"]);
            frm.f分類 = 分類;
            frm.ShowDialog();
            frm.Dispose();
            詳細表示();
        }

        private void 印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            印刷(false);
        }

        private void 詳細印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            印刷(true);
        }

        private void 印刷(bool 詳細)
        {
            DataRow r = 選択行();
            // Printing details needs a selected item; the plain print uses only the date and the
            // category.
            if (詳細 && r == null) return;
            frm印刷 frm = new frm印刷();
            if (詳細)
            {
                frm.f詳細 = true;
                frm.fsID = Convert.ToInt32(r["ID"]);
            }
            frm.fDate = 表示日;
            frm.f分類 = 分類;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void 全件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportCSV frm = new frmExportCSV();
            frm.fMain = true;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void 選択項目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r = 選択行();
            if (r == null) return;
            frmExportCSV frm = new frmExportCSV();
            frm.fMain = false;
            // Example: item ID 12 gives the default file name PlanToDo_toCSV_12.csv.
            frm.ffilename = "PlanToDo_toCSV_" + Convert.ToString(r["ID"]) + ".csv";
            frm.fsID = Convert.ToInt32(r["ID"]);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void 分類設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm分類設定 frm = new frm分類設定();
            frm.ShowDialog();
            frm.Dispose();
            // Categories may have been edited, so the combo box is rebound; this also reloads the
            // list.
            分類表示();
        }

        private void 表示色設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmColor frm = new frmColor();
            frm.ShowDialog();
            frm.Dispose();
            // Reloading reapplies the row colours through 着色.
            表示(0);
        }

        private void 詳細パターン登録ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm詳細パターン登録 frm = new frm詳細パターン登録();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void 予定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm予定 frm = new frm予定 { f分類 = 分類 };
            frm.ShowDialog();
            frm.Dispose();
            表示(0);
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion メニュー
    }
}
