using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using PlanToDo.Properties;

namespace PlanToDo
{
    /// <summary>
    /// 詳細パターン登録（TODOパターン主項目とTODOパターン詳細項目の一覧・登録）
    /// </summary>
    public partial class frm詳細パターン登録 : Form
    {
        public frm詳細パターン登録()
        {
            InitializeComponent();
        }

        private void frm詳細パターン登録_Load(object sender, EventArgs e)
        {
            dgv d = new dgv();
            d.dgv初期化(dgv主項目);
            d.dgvNotSortable(dgv主項目);
            d.dgv初期化(dgv詳細項目);
            d.dgvNotSortable(dgv詳細項目);

            主項目表示(0);
        }

        //TODOパターン主項目の表示（pID の行を選択）
        private void 主項目表示(int pID, int ID2 = 0)
        {
            SQLiteConnection Cnn = new SQLiteConnection();
            Cnn.ConnectionString = Settings.Default.SQLiteConnectionString;

            // Only three columns are read, so the pattern grid is not coloured, since 着色 needs
            // 文字色, 背景色 and Bold.
            string SQL = "SELECT ID, No, パターン名称 FROM TODOパターン主項目 ORDER BY No";
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, Cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            dgv主項目.DataSource = ds.Tables["S"];

            Cnn.Close();

            new dgv().行選択(dgv主項目, "パターン名称", "ID", pID);
            // ID2 defaults to 0, so a reload after editing only a pattern selects no item.
            詳細表示(ID2);
        }

        //選択中のパターンのTODOパターン詳細項目の表示（ID2 の行を選択）
        private void 詳細表示(int ID2)
        {
            int pID = 選択ID();

            SQLiteConnection Cnn = new SQLiteConnection();
            Cnn.ConnectionString = Settings.Default.SQLiteConnectionString;

            string SQL = "SELECT * FROM TODOパターン詳細項目 WHERE ID = " + pID + " ORDER BY No";
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, Cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            dgv詳細項目.DataSource = ds.Tables["S"];

            Cnn.Close();

            new dgv().着色(dgv詳細項目, "パターン項目名");
            // Matches on both the pattern ID and ID2, for example pattern 4 with ID2 1.
            new dgv().行選択(dgv詳細項目, "パターン項目名", "ID", pID, "ID2", ID2);
        }

        private int 選択ID()
        {
            if (dgv主項目.CurrentRow == null) return 0;
            // Returns 0 when no pattern row is current.
            return Convert.ToInt32(dgv主項目.CurrentRow.Cells["sID"].Value);
        }

        private void dgv主項目_SelectionChanged(object sender, EventArgs e)
        {
            // Selecting another pattern reloads its items with none selected.
            詳細表示(0);
        }

        //パターン新規
        private void パターン新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmパターン主項目登録 F = new frmパターン主項目登録();
            F.N = true;
            F.ShowDialog();
            // f登録 shows whether the dialog saved a new pattern; if it did not, the previously
            // selected pattern is kept.
            int pID = F.f登録 ? F.ID : 選択ID();
            F.Dispose();

            主項目表示(pID);
        }

        //パターン修正
        private void パターン修正ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv主項目.CurrentRow == null) { return; }

            frmパターン主項目登録 F = new frmパターン主項目登録();
            F.N = false;
            F.ID = 選択ID();
            F.fName = Convert.ToString(dgv主項目.CurrentRow.Cells["パターン名称"].Value);
            F.ShowDialog();
            int pID = F.ID;
            F.Dispose();

            主項目表示(pID);
        }

        //項目新規
        private void 項目新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Items can only be added under a selected pattern.
            if (dgv主項目.CurrentRow == null) { return; }

            int pID = 選択ID();
            frmパターン詳細項目登録 F = new frmパターン詳細項目登録();
            F.fn = true;
            F.fID = pID;
            F.ShowDialog();
            // Read back so the new item can be selected after the reload.
            int ID2 = F.fID2;
            F.Dispose();

            主項目表示(pID, ID2);
        }

        //項目修正
        private void 項目修正ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv詳細項目.CurrentRow == null) { return; }

            DataGridViewRow r = dgv詳細項目.CurrentRow;
            // The pattern ID is taken from the item row, so the reload reselects the pattern the
            // item belongs to.
            int pID = Convert.ToInt32(r.Cells["dID"].Value);
            frmパターン詳細項目登録 F = new frmパターン詳細項目登録();
            F.fn = false;
            F.fID = pID;
            F.fID2 = Convert.ToInt32(r.Cells["dID2"].Value);
            F.f項目名 = Convert.ToString(r.Cells["パターン項目名"].Value);
            F.f文字色 = Convert.ToString(r.Cells["d文字色"].Value);
            F.f背景色 = Convert.ToString(r.Cells["d背景色"].Value);
            // A set Bold value converts to "True", the same test dgv.着色 uses.
            F.fBold = Convert.ToString(r.Cells["dBold"].Value) == "True";
            F.ShowDialog();
            int ID2 = F.fID2;
            F.Dispose();

            主項目表示(pID, ID2);
        }

        private void 閉じるToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
