using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PlanToDo
{
    public partial class frm分類設定 : Form
    {
        public frm分類設定()
        {
            InitializeComponent();
        }

        private void frm分類設定_Load(object sender, EventArgs e)
        {
            // The dgv helper sets up the grid before the first load, and 表示 must bind the data
            // before サイズ調整 reads column widths.
            PlanToDo.dgv c = new PlanToDo.dgv();
            c.dgv初期化(dgv分類);
            c.dgvNotSortable(dgv分類);
            表示();
            サイズ調整();
        }

        /// <summary>
        /// Reloads every category row in No order and binds the table to the grid. The grid's
        /// columns find their values through DataPropertyName (ID, No, 分類名, 削除不能). The connection
        /// is never opened here because Fill opens and closes a closed connection by itself.
        /// </summary>
        private void 表示()
        {
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            conn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            string sql = "SELECT * FROM TODO分類 ORDER BY No";
            System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(sql, conn);
            System.Data.SQLite.SQLiteCommandBuilder commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);

            DataSet ds = new DataSet();
            dataAdapter.Fill(ds, "S");

            DataTable dt = new DataTable();
            dt = ds.Tables["S"];
            // Replacing DataSource drops the current cell, so callers that need a selection call
            // IDの行へ移動 afterwards.
            dgv分類.DataSource = dt;
            conn.Close();
        }

        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the dialog closes, fID holds the ID it reports. If no grid row has that ID,
            // IDの行へ移動 leaves the selection as it is.
            int iID;
            frm分類新規修正 frm = new frm分類新規修正();
            frm.f新規 = true;
            frm.ShowDialog();
            iID = frm.fID;
            frm.Dispose();
            表示();
            IDの行へ移動(iID);

        }

        private void dgv分類_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // マウスの右ボタンが押されたとき
            if (e.Button == MouseButtons.Right && e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // ホイールでスクロールした分ずれてしまうため、
                // マウスで選択された現在のセルの状態を更新して正常化
                DataGridViewCell nowCell = dgv分類[e.ColumnIndex, e.RowIndex];
                // Making the right-clicked cell current means the context menu actions, which all
                // read CurrentRow, act on the row under the mouse.
                dgv分類.CurrentCell = nowCell;
            }
        }

        /// <summary>
        /// IDs 1 and 2 are blocked. Any other row opens the dialog in edit mode with its current
        /// name and ID, and afterwards the grid reloads and returns to the ID the dialog reports.
        /// </summary>
        private void 修正ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm汎用メッセージボックス frmH;
            if (Convert.ToInt32(dgv分類.CurrentRow.Cells["ID"].Value) <= 2)
            {
                frmH = new frm汎用メッセージボックス();
                frmH.Message = "分類[ToDo]と[Schedule]は修正できません";
                frmH.NoButton = false;
                frmH.ShowDialog();
                frmH.Dispose();
                return;
            }

            int iID;
            frm分類新規修正 frm = new frm分類新規修正();
            frm.f新規 = false;
            frm.f項目名 = Convert.ToString(dgv分類.CurrentRow.Cells["分類名"].Value);
            frm.fID = Convert.ToInt32(dgv分類.CurrentRow.Cells["ID"].Value);
            frm.ShowDialog();
            iID = frm.fID;
            frm.Dispose();
            表示();
            IDの行へ移動(iID);

        }

        private void 上へToolStripMenuItem_Click(object sender, EventArgs e)
        {
            上へ();
        }

        /// <summary>
        /// Moves the current category one place up by swapping its No with the row above. Rows at
        /// index 0–2 return early, so the first two rows stay fixed and the third can't climb into
        /// them.
        /// </summary>
        private void 上へ()
        {
            if (dgv分類.CurrentCell == null)
                return;
            if (dgv分類.CurrentRow.Index <= 2)
                return;

            int iID, iID1, iNo, iNo1;
            // Values come from the grid before any write, so both swaps use the old numbers.
            // Example: current row ID 7 with No 4 and the row above ID 5 with No 3 end with ID 7
            // at No 3 and ID 5 at No 4.
            iID = Convert.ToInt32(dgv分類["ID", dgv分類.CurrentRow.Index].Value);
            iID1 = Convert.ToInt32(dgv分類["ID", dgv分類.CurrentRow.Index - 1].Value);
            iNo = Convert.ToInt32(dgv分類["No", dgv分類.CurrentRow.Index].Value);
            iNo1 = Convert.ToInt32(dgv分類["No", dgv分類.CurrentRow.Index - 1].Value);

            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            conn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            // The connection is opened explicitly so both adapters below share it. Each adapter's
            // command builder derives the UPDATE from its single-row SELECT.
            conn.Open();
            string SQL = "SELECT * FROM TODO分類 WHERE ID = @ID";
            System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(SQL, conn);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", iID);
            System.Data.SQLite.SQLiteCommandBuilder commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();

            dataAdapter.Fill(ds, "S");
            dt = ds.Tables["S"];

            DataRow r = null;
            r = dt.Rows[0];
            r["No"] = iNo1;
            // The first row is written before the second is loaded. The two updates run
            // separately, with no transaction around them.
            dataAdapter.Update(dt);

            SQL = "SELECT * FROM TODO分類 WHERE ID = @ID";
            dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(SQL, conn);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", iID1);
            commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);

            // The second row is loaded into the same DataSet under a separate table name, "P", so
            // it doesn't mix with the row in "S".
            dataAdapter.Fill(ds, "P");
            DataTable dt1 = ds.Tables["P"];
            DataRow r1 = null;
            r1 = dt1.Rows[0];
            r1["No"] = iNo;
            dataAdapter.Update(dt1);

            conn.Close();
            表示();
            // Selection follows the moved category by its ID, not by its old grid position.
            IDの行へ移動(iID);
        }

        private void 下へToolStripMenuItem_Click(object sender, EventArgs e)
        {
            下へ();
        }

        /// <summary>
        /// Mirror of 上へ: swaps No with the row below. Index 0 and 1 return early and the last row
        /// has nothing below it. Index 2 may move down, so the first two rows remain fixed.
        /// </summary>
        private void 下へ()
        {
            if (dgv分類.CurrentCell == null)
                return;
            if (dgv分類.CurrentRow.Index <= 1)
                return;
            if (dgv分類.CurrentRow.Index == dgv分類.RowCount - 1)
                return;

            int iID, iID1, iNo, iNo1;
            iID = Convert.ToInt32(dgv分類["ID", dgv分類.CurrentRow.Index].Value);
            iID1 = Convert.ToInt32(dgv分類["ID", dgv分類.CurrentRow.Index + 1].Value);
            iNo = Convert.ToInt32(dgv分類["No", dgv分類.CurrentRow.Index].Value);
            iNo1 = Convert.ToInt32(dgv分類["No", dgv分類.CurrentRow.Index + 1].Value);

            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            conn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            conn.Open();
            string SQL = "SELECT * FROM TODO分類 WHERE ID = @ID";
            System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(SQL, conn);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", iID);
            System.Data.SQLite.SQLiteCommandBuilder commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();

            dataAdapter.Fill(ds, "S");
            dt = ds.Tables["S"];

            DataRow r = null;
            r = dt.Rows[0];
            r["No"] = iNo1;
            dataAdapter.Update(dt);

            SQL = "SELECT * FROM TODO分類 WHERE ID = @ID";
            dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(SQL, conn);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", iID1);
            commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);

            dataAdapter.Fill(ds, "P");
            DataTable dt1 = ds.Tables["P"];
            DataRow r1 = null;
            r1 = dt1.Rows[0];
            r1["No"] = iNo;
            dataAdapter.Update(dt1);

            conn.Close();
            表示();
            IDの行へ移動(iID);
        }

        /// <summary>
        /// Scans the grid for the row whose ID matches and makes its No cell current. The No cell
        /// is used because the ID column is hidden and an invisible cell can't be current. Nothing
        /// changes if no row matches.
        /// </summary>
        private void IDの行へ移動(int sID)
        {
            for (int i = 0; i <= dgv分類.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgv分類["ID", i].Value) == sID)
                {
                    dgv分類.CurrentCell = dgv分類["No", i];
                    return;
                }
            }
        }

        /// <summary>
        /// Deletes the current category in one of three ways. IDs 1 and 2 are refused. Any
        /// unfinished item blocks the delete. Completed items are deleted together with the
        /// category after two confirmations. A category with no items is deleted without asking.
        /// </summary>
        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv分類.CurrentCell == null)
                return;
            int iID = Convert.ToInt32(dgv分類.CurrentRow.Cells["ID"].Value);
            string str分類名 = (string)dgv分類.CurrentRow.Cells["分類名"].Value;

            frm汎用メッセージボックス frmMsgBox;

            if (iID <= 2)
            {
                frmMsgBox = new frm汎用メッセージボックス();
                frmMsgBox.Message = "[Schedule]と[ToDo]は削除できません";
                frmMsgBox.NoButton = false;
                frmMsgBox.ShowDialog();
                frmMsgBox.Dispose();
                return;
            }

            // Items count by 完了チェック stored as the text 'True' or 'False'. A row holding any other
            // value is counted in neither.
            int 完了cnt = 完了データ数(iID);
            int 未完了cnt = 未完了データ数(iID);
            bool blnResult;

            // 未チェックデータがあれば、なにもしない
            if (未完了cnt > 0)
            {
                frmMsgBox = new frm汎用メッセージボックス();
                frmMsgBox.Message = "分類[" + str分類名 + "]の未完了データが\r\n" + 未完了cnt + "件あります。\r\nこの分類を削除できません。";
                frmMsgBox.NoButton = false;
                frmMsgBox.ShowDialog();
                frmMsgBox.Dispose();
                return;
            }
            if (完了cnt > 0)
            {
                frmMsgBox = new frm汎用メッセージボックス();
                frmMsgBox.Message = "分類[" + str分類名 + "]の完了チェック済データが\r\n" + 完了cnt + "件ありますが\r\n全データを削除してもよろしいですか?";
                frmMsgBox.NoButton = true;
                frmMsgBox.ShowDialog();
                blnResult = frmMsgBox.Result;
                if (blnResult == false)
                {
                    frmMsgBox.Dispose();
                    return;
                }
                // The same message box is shown a second time with new text. Both answers must be
                // yes before anything is deleted.
                frmMsgBox.Message = "分類[" + str分類名 + "]の全データを削除します。\r\n【" + 完了cnt + "件】\r\nこの分類のデータは永久に削除されます。OK?";
                frmMsgBox.NoButton = true;
                frmMsgBox.ShowDialog();
                blnResult = frmMsgBox.Result;
                frmMsgBox.Dispose();

                if (blnResult == false)
                    return;

                System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
                conn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
                string sql = "SELECT * FROM TODOリスト WHERE 分類 = @ID";
                System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(sql, conn);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", iID);
                System.Data.SQLite.SQLiteCommandBuilder commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds, "L");
                DataTable dt = new DataTable();
                dt = ds.Tables["L"];
                // If the items vanished since they were counted, this returns without deleting the
                // category and without renumbering or reloading the grid.
                if (dt.Rows.Count == 0)
                    return;

                DataRow r = null;
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    r = dt.Rows[i];
                    sql = "SELECT * FROM TODO詳細 WHERE ID = @ID";
                    System.Data.SQLite.SQLiteDataAdapter dataAdapter1 = new System.Data.SQLite.SQLiteDataAdapter(sql, conn);
                    dataAdapter1.SelectCommand.Parameters.AddWithValue("@ID", Convert.ToInt32(r["ID"]));
                    System.Data.SQLite.SQLiteCommandBuilder commandBuilder1 = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter1);
                    // Earlier detail rows were deleted and accepted by Update, which drops them
                    // from table "S". So after this Fill the table holds only this item's details.
                    dataAdapter1.Fill(ds, "S");
                    DataTable dt1 = new DataTable();
                    dt1 = ds.Tables["S"];
                    DataRow r1 = null;
                    // Deleting from the end keeps the lower indexes valid, because each Update
                    // removes the deleted row from the table.
                    for (int i1 = dt1.Rows.Count - 1; i1 >= 0; i1--)
                    {
                        r1 = dt1.Rows[i1];
                        r1.Delete();
                        dataAdapter1.Update(dt1);
                    }
                }
                // TODOリストの対象データを削除
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    r = dt.Rows[i];
                    r.Delete();
                    dataAdapter.Update(dt);
                }
                // TODO分類の対象データを削除
                sql = "SELECT * FROM TODO分類 WHERE ID = @ID";
                dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(sql, conn);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", iID);
                commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);
                dataAdapter.Fill(ds, "B");
                DataTable dtB = new DataTable();
                dtB = ds.Tables["B"];
                DataRow rB = null;
                // The category row is deleted only when exactly one row has this ID.
                if (dtB.Rows.Count == 1)
                {
                    rB = dtB.Rows[0];
                    rB.Delete();
                    dataAdapter.Update(dtB);
                }
                conn.Close();

            }
            if (完了cnt == 0 && 未完了cnt == 0)
            {
                System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
                conn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
                string sql = "SELECT * FROM TODO分類 WHERE ID = @ID";
                System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(sql, conn);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", iID);
                System.Data.SQLite.SQLiteCommandBuilder commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds, "B");
                DataTable dtB = new DataTable();
                dtB = ds.Tables["B"];
                DataRow rB = null;
                if (dtB.Rows.Count == 1)
                {
                    rB = dtB.Rows[0];
                    rB.Delete();
                    dataAdapter.Update(dtB);
                }
                conn.Close();
            }
            // Renumbering closes the gap left by the deleted category before the grid reloads.
            No整理();
            表示();
        }

        /// <summary>
        /// Rewrites No as 1, 2, 3… in the current No order. Example: Nos 1, 2, 4, 5 become 1, 2, 3,
        /// 4. Rows whose No already matches aren't changed, so Update sends only the rows that
        /// moved.
        /// </summary>
        private void No整理()
        {
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            conn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            string sql = "SELECT * FROM TODO分類 ORDER BY No";
            System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(sql, conn);
            System.Data.SQLite.SQLiteCommandBuilder commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);

            DataSet ds = new DataSet();
            dataAdapter.Fill(ds, "S");

            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            if (dt.Rows.Count > 0)
            {
                DataRow re = null;
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    re = dt.Rows[i];
                    re["No"] = i + 1;
                    dataAdapter.Update(dt);
                }

            }

            conn.Close();

        }

        private int 完了データ数(int sID)
        {
            int cnt;
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            conn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            string sql = "SELECT * FROM TODOリスト WHERE 分類 = @ID AND 完了チェック = 'True'";
            System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(sql, conn);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", sID);
            System.Data.SQLite.SQLiteCommandBuilder commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);
            DataSet ds = new DataSet();
            dataAdapter.Fill(ds, "S");
            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            cnt = dt.Rows.Count;
            conn.Close();
            return cnt;
        }

        /// <summary>
        /// Same as 完了データ数 but for items whose 完了チェック is 'False'. 削除 uses this count to block the
        /// delete.
        /// </summary>
        private int 未完了データ数(int sID)
        {
            int cnt;
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            conn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            string sql = "SELECT * FROM TODOリスト WHERE 分類 = @ID AND 完了チェック = 'False'";
            System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(sql, conn);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", sID);
            System.Data.SQLite.SQLiteCommandBuilder commandBuilder = new System.Data.SQLite.SQLiteCommandBuilder(dataAdapter);
            DataSet ds = new DataSet();
            dataAdapter.Fill(ds, "S");
            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            cnt = dt.Rows.Count;
            conn.Close();
            return cnt;
        }

        private void frm分類設定_ResizeEnd(object sender, EventArgs e)
        {
            サイズ調整();
        }

        /// <summary>
        /// ID and 削除不能 are hidden, so 分類名 takes the width left after No. Example: grid width 225
        /// and No width 25 give 分類名 200.
        /// </summary>
        private void サイズ調整()
        {
            dgv分類.Columns["分類名"].Width = dgv分類.Width - dgv分類.Columns["No"].Width;
        }

        /// <summary>
        /// The menu-bar button does the same as a new entry from the context menu: it opens the
        /// dialog in new mode, reloads the grid and selects the new ID.
        /// </summary>
        private void 新規ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int iID;
            frm分類新規修正 frm = new frm分類新規修正();
            frm.f新規 = true;
            frm.ShowDialog();
            iID = frm.fID;
            frm.Dispose();
            表示();
            IDの行へ移動(iID);

        }

        /// <summary>
        /// Menu-bar twin of the context-menu 上へ, and it shares the same guards.
        /// </summary>
        private void 上へToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            上へ();
        }

        /// <summary>
        /// Menu-bar twin of the context-menu 下へ, and it shares the same guards.
        /// </summary>
        private void 下へToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            下へ();
        }
    }
}
