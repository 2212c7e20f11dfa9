using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using PlanToDo.Properties;

namespace PlanToDo
{
    /// <summary>
    /// 予定一覧（TODO予定とTODO予定詳細）
    /// </summary>
    public partial class frm予定 : Form
    {
        /// <summary>
        /// Set by the caller and passed to frm予定新規 only when a new schedule is created.
        /// </summary>
        private int 分類;

        /// <summary>
        /// 新規予定の分類（メイン画面の分類）
        /// </summary>
        public int f分類
        {
            get { return 分類; }
            set { 分類 = value; }
        }

        public frm予定()
        {
            InitializeComponent();
        }

        private void frm予定_Load(object sender, EventArgs e)
        {
            dgv d = new dgv();
            d.dgv初期化(dgv予定);
            d.dgvNotSortable(dgv予定);
            d.dgv初期化(dgv予定詳細);
            d.dgvNotSortable(dgv予定詳細);

            予定表示(0, 0);
        }

        //TODO予定の表示（yID の行を選択し、その詳細の ID2 の行を選択）
        private void 予定表示(int yID, int ID2)
        {
            SQLiteConnection Cnn = new SQLiteConnection();
            Cnn.ConnectionString = Settings.Default.SQLiteConnectionString;

            string SQL = "SELECT * FROM TODO予定 ORDER BY No";
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, Cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            dgv予定.DataSource = ds.Tables["S"];

            Cnn.Close();

            new dgv().着色(dgv予定, "予定項目名");
            new dgv().行選択(dgv予定, "予定項目名", "ID", yID);
            // Called last with ID2, so the detail selection is made after any SelectionChanged
            // reloads triggered by binding and reselecting the upper grid.
            詳細表示(ID2);
        }

        //選択中の予定のTODO予定詳細の表示
        private void 詳細表示(int ID2)
        {
            int yID = 選択ID();

            SQLiteConnection Cnn = new SQLiteConnection();
            Cnn.ConnectionString = Settings.Default.SQLiteConnectionString;

            // The filter uses the integer from 選択ID, which is 0 when no schedule is selected.
            string SQL = "SELECT * FROM TODO予定詳細 WHERE ID = " + yID + " ORDER BY No";
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, Cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            dgv予定詳細.DataSource = ds.Tables["S"];

            Cnn.Close();

            new dgv().着色(dgv予定詳細, "項目名");
            // A detail row matches only when both keys agree, for example ID 3 with ID2 2.
            new dgv().行選択(dgv予定詳細, "項目名", "ID", yID, "ID2", ID2);
        }

        private int 選択ID()
        {
            if (dgv予定.CurrentRow == null) return 0;
            // The ID is read from the grid's yID cell rather than from the bound DataRow.
            return Convert.ToInt32(dgv予定.CurrentRow.Cells["yID"].Value);
        }

        private void dgv予定_SelectionChanged(object sender, EventArgs e)
        {
            // Moving to another schedule invalidates the detail selection, so the details reload
            // with none requested.
            詳細表示(0);
        }

        //予定新規
        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm予定新規 F = new frm予定新規();
            F.Y = true;
            F.N = true;
            F.f分類 = 分類;
            F.ShowDialog();
            // A nonzero ID from the dialog selects the new schedule; otherwise the previous
            // selection is kept.
            int yID = F.ID != 0 ? F.ID : 選択ID();
            F.Dispose();

            予定表示(yID, 0);
        }

        //予定修正
        private void 修正ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv予定.CurrentRow == null) { return; }

            DataGridViewRow r = dgv予定.CurrentRow;
            frm予定新規 F = new frm予定新規();
            F.Y = true;
            F.N = false;
            F.ID = Convert.ToInt32(r.Cells["yID"].Value);
            F.NAME = Convert.ToString(r.Cells["予定項目名"].Value);
            F.f分類 = Convert.ToInt32(r.Cells["y分類"].Value);
            F.f時刻 = Convert.ToInt32(r.Cells["時刻"].Value);
            F.f文字色 = Convert.ToString(r.Cells["y文字色"].Value);
            F.f背景色 = Convert.ToString(r.Cells["y背景色"].Value);
            F.ShowDialog();
            int yID = F.ID;
            F.Dispose();

            予定表示(yID, 0);
        }

        //詳細新規
        private void 詳細新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv予定.CurrentRow == null) { return; }

            int yID = 選択ID();
            frm予定新規 F = new frm予定新規();
            F.Y = false;
            F.N = true;
            F.ID = yID;
            F.ShowDialog();
            F.Dispose();

            予定表示(yID, 0);
        }

        //詳細修正
        private void 詳細修正ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv予定詳細.CurrentRow == null) { return; }

            DataGridViewRow r = dgv予定詳細.CurrentRow;
            int yID = Convert.ToInt32(r.Cells["dID"].Value);
            int ID2 = Convert.ToInt32(r.Cells["dID2"].Value);
            frm予定新規 F = new frm予定新規();
            F.Y = false;
            F.N = false;
            F.ID = yID;
            F.ID2 = ID2;
            F.NAME = Convert.ToString(r.Cells["項目名"].Value);
            F.f文字色 = Convert.ToString(r.Cells["d文字色"].Value);
            F.f背景色 = Convert.ToString(r.Cells["d背景色"].Value);
            F.ShowDialog();
            F.Dispose();

            // Both keys are passed back so the edited detail remains selected after the reload.
            予定表示(yID, ID2);
        }

        //詳細パターン適用
        private void 詳細パターン適用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv予定.CurrentRow == null) { return; }

            int yID = 選択ID();
            frm詳細パターン適用 F = new frm詳細パターン適用();
            F.Mode = "y";
            F.fID = yID;
            // Uses the schedule row's own category from the y分類 cell, not the category of the main
            // screen.
            F.f分類 = Convert.ToInt32(dgv予定.CurrentRow.Cells["y分類"].Value);
            F.ShowDialog();
            F.Dispose();

            予定表示(yID, 0);
        }

        private void 閉じるToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
