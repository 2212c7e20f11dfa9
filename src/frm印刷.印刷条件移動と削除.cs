using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PlanToDo
{
    public partial class frm印刷 : Form
    {
        /// <summary>
        /// 一つ下へ
        /// </summary>
        private void 下へ()
        {
            if (dgv印刷条件.CurrentCell == null) { return; }

            // The last row has nothing below it, and continuing would read past the grid at Index
            // + 1.
            if (dgv印刷条件.CurrentRow.Index == dgv印刷条件.RowCount - 1) { return; }

            // Example: current row ID 7 with No 3 and next row ID 9 with No 4; after both updates
            // ID 7 has No 4 and ID 9 has No 3.
            int ID1 = Convert.ToInt32(dgv印刷条件["ID", dgv印刷条件.CurrentRow.Index].Value);
            int ID2 = Convert.ToInt32(dgv印刷条件["ID", dgv印刷条件.CurrentRow.Index + 1].Value);
            int No1 = Convert.ToInt32(dgv印刷条件["No", dgv印刷条件.CurrentRow.Index].Value);
            int No2 = Convert.ToInt32(dgv印刷条件["No", dgv印刷条件.CurrentRow.Index + 1].Value);

            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            cn.Open();

            string Cmd = "SELECT * FROM TODO印刷設定 WHERE ID = @ID";
            SQLiteDataAdapter da = new SQLiteDataAdapter(Cmd, cn);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID1);
            // The command builder generates the UPDATE from this SELECT, so da.Update can write
            // the changed No back.
            SQLiteCommandBuilder sb = new SQLiteCommandBuilder(da);
            DataSet ds = new DataSet();
            DataTable dtable = new DataTable();

            da.Fill(ds, "S");
            dtable = ds.Tables["S"];
            DataRow myrow = null;
            // Rows[0] expects the ID to still exist in the table; an empty result throws here.
            myrow = dtable.Rows[0];
            myrow["No"] = No2;
            da.Update(dtable);

            Cmd = "SELECT * FROM TODO印刷設定 WHERE ID = @ID";
            da = new SQLiteDataAdapter(Cmd, cn);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID2);
            sb = new SQLiteCommandBuilder(da);
            // Filled into a second table "P" so the first row does not get mixed into this update.
            da.Fill(ds, "P");
            DataTable dtable2 = ds.Tables["P"];
            DataRow myrow2 = null;
            myrow2 = dtable2.Rows[0];
            myrow2["No"] = No1;
            da.Update(dtable2);

            cn.Close();
            // Reloading rebuilds the grid and loses the selection, so the moved row is found again
            // by ID1.
            印刷条件表示();
            IDの行へ移動(ID1);

        }

        /// <summary>
        /// IDの行へ移動
        /// </summary>
        private void IDの行へ移動(int sID)
        {
            // If no row has this ID, the current cell stays as it was.
            for (int iRow = 0; iRow <= dgv印刷条件.Rows.Count - 1; iRow++)
            {
                if (Convert.ToInt32(dgv印刷条件["ID",iRow].Value) == sID) {
                    dgv印刷条件.CurrentCell = dgv印刷条件["No", iRow];
                    return;
                }
             }
        }


        private void dgv印刷条件_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indexes are header clicks, which have no cell to select.
            if (e.Button == MouseButtons.Right && e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                DataGridViewCell cell = this.dgv印刷条件[e.ColumnIndex, e.RowIndex];
                dgv印刷条件.CurrentCell = cell;
            }
        }

        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv印刷条件.CurrentCell == null) { return; }

            int ID = Convert.ToInt32(dgv印刷条件.CurrentRow.Cells["ID"].Value);

            // The connection is not opened here; Fill and Update open a closed connection and
            // close it again themselves.
            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            string sCmd = "SELECT * FROM TODO印刷設定 WHERE ID = @ID";
            SQLiteDataAdapter da = new SQLiteDataAdapter(sCmd, cn);
            da.SelectCommand.Parameters.AddWithValue("@ID", ID);
            SQLiteCommandBuilder sb = new SQLiteCommandBuilder(da);
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();

            da.Fill(ds, "D");
            dt = ds.Tables["D"];
            DataRow myrow = null;
            // Only an exact single match is deleted; if the row is already gone, nothing is
            // written.
            if (dt.Rows.Count == 1)
            {
                myrow = dt.Rows[0];
                myrow.Delete();
                da.Update(dt);
            }

            cn.Close();
            印刷条件表示();
        }

        private void btn閉じる_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components, which are disposed only when called
            // with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
