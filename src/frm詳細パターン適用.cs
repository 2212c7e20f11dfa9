using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using PlanToDo.Properties;

namespace PlanToDo
{
    public partial class frm詳細パターン適用 : Form
    {
        #region Private フィールド

        /// <summary>
        /// Set by the caller through Mode and compared against "s" and "y" in both click handlers.
        /// </summary>
        private string mode;
        /// <summary>
        /// Key of the target record: every appended row gets this ID, and the Max lookups filter on
        /// it.
        /// </summary>
        private int ID;
        /// <summary>
        /// Stays false unless an append actually copied at least one pattern row, so closing with
        /// 閉じる also leaves it false.
        /// </summary>
        private bool Success;
        private int 分類;

        #endregion Private フィールド

        #region Public プロパティ

        /// <summary>
        /// 動作モードを指定します。
        /// </summary>
        public string Mode
        {
            set { mode = value; }
        }

        /// <summary>
        /// merge先のIDを取得/設定する
        /// </summary>
        public int fID
        {
            get { return ID ; }
            set { ID = value ; }
        }

        public int f分類
        {
            set { 分類 = value; }
        }
        /// <summary>
        /// 操作が成功したかどうを返します。
        /// </summary>
        public bool fSuccess
        {
            get { return Success; }
        }

        #endregion Public プロパティ

        #region パブリック メソッド

        public frm詳細パターン適用()
        {
            InitializeComponent();
        }

        #endregion パブリック メソッド

        #region プライベート メソッド

        private void 閉じるToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm詳細パターン適用_Load(object sender, EventArgs e)
        {
            // The designer already defines the columns and binds them through DataPropertyName, so
            // auto-generation is turned off to stop duplicate columns when 主項目表示 assigns
            // DataSource.
            dgv主項目.AutoGenerateColumns = false;

            dgv主項目.MultiSelect = false;
            dgv主項目.AllowUserToResizeColumns = false;
            dgv主項目.AllowUserToResizeRows = false;
            // Toolチップの表示抑止
            dgv主項目.ShowCellToolTips = false;
            // セル下のみ罫線表示
            dgv主項目.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dgv主項目.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            dgv主項目.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dgv主項目.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;

            // Sorting is disabled so the rows keep the No order the query returned.
            foreach (DataGridViewColumn col in dgv主項目.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            主項目表示();
        }

        //TODOパターン主項目の表示
        private void 主項目表示()
        {
            // The adapter opens the connection for Fill and closes it again, so Cnn is never
            // opened explicitly here.
            SQLiteConnection Cnn = new SQLiteConnection();
            Cnn.ConnectionString = Settings.Default.SQLiteConnectionString ;

            string SQL = "SELECT ID, No, パターン名称 FROM TODOパターン主項目 ORDER BY No";
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, Cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            // Binding a freshly filled table replaces the grid contents, which lets 編集 reload the
            // list after the pattern editor closes. The hidden sID column carries the header ID
            // that the click handlers read.
            dgv主項目.DataSource = ds.Tables["S"];

            Cnn.Close();

        }

        //TODO詳細へのパターン追加処理
        private void パターン追加処理(int gID)
        {
            int preMaxID2, preMaxNo;
            
            SQLiteConnection Cnn = new SQLiteConnection();
            Cnn.ConnectionString = Settings.Default.SQLiteConnectionString;


            //挿入元の読み込み（TODOパターン詳細）
            string SQL = "SELECT * FROM TODOパターン詳細項目 WHERE ID = " + gID + " ORDER BY No";

            // Pattern rows come back in No order, so their relative order carries over into the
            // numbers assigned in the loop.
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, Cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            da.Fill(ds, "S");
            DataTable tmpDt = new DataTable();
            tmpDt = ds.Tables["S"];

            //挿入元にデータが存在するかどうか
            if (tmpDt.Rows.Count > 0)
            {
                // Both maxima are read once before the loop, and each copied row adds its loop
                // index. For example, if the target already has ID2 up to 7 and No up to 3, a
                // two-row pattern gets ID2 8 and 9 and No 4 and 5.
                preMaxID2 = MaxID2(ID);
                preMaxNo = MaxNo(ID);

                //挿入先の読み込み
                SQL = "SELECT * FROM TODO詳細 WHERE ID = " + ID;

                SQLiteDataAdapter da2 = new SQLiteDataAdapter(SQL, Cnn);
                SQLiteCommandBuilder cb2 = new SQLiteCommandBuilder(da2);

                // The target table is filled into the same DataSet so NewRow yields rows with the
                // target's columns, and cb2 supplies the INSERT command that Update uses.
                da2.Fill(ds, "C");
                DataTable appDt = new DataTable();
                appDt = ds.Tables["C"];

                DataRow appDr = null;
                //データまわし
                for (int i = 0; i <= tmpDt.Rows.Count - 1; i++)
                {
                    DataRow tmpDr = null;

                    tmpDr = tmpDt.Rows[i];
                    appDr = appDt.NewRow();

                    appDr["ID"] = ID;
                    appDr["ID2"] = preMaxID2 + 1 + i;                       //最大ID2値を計算する
                    appDr["No"] = preMaxNo + 1 + i;                         //最大値を計算する
                    appDr["項目名"] = tmpDr["パターン項目名"];
                    // Copied items start uncompleted with an empty completion date.
                    appDr["完了チェック"] = false;
                    appDr["完了日"] = "";
                    appDr["文字色"] = tmpDr["文字色"];
                    appDr["背景色"] = tmpDr["背景色"];
                    appDr["Bold"] = tmpDr["Bold"];

                    appDt.Rows.Add(appDr);

                    // Update runs on every iteration. Rows written by earlier calls are already
                    // accepted, so each call inserts only the row just added.
                    da2.Update(appDt);
                }
                Success = true;
            }
            else
            {
                // An empty pattern leaves the target table untouched.
                Success = false;
            }

            Cnn.Close();
        }

        //TODO詳細の最大番号を求める
        private int MaxNo(int mID)
        {
            // Gets the largest No for the record by sorting descending and reading the first row.
            // It returns 0 when the record has no details, so appended numbering starts at 1.
            int returnVal;

            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Settings.Default.SQLiteConnectionString;
            cnn.Open();

            string SQL = "SELECT * FROM TODO詳細 WHERE ID = " + mID + " ORDER BY No DESC";
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            da.Fill(ds, "R");

            dt = ds.Tables["R"];
            if (dt.Rows.Count > 0)
            {
                DataRow dr = null;
                dr = dt.Rows[0];

                returnVal = System.Convert.ToInt32( dr["No"] );
            }
            else
            {
                returnVal = 0;
            }

            cnn.Close();

            return returnVal;
        }

        //TODO詳細の最大ID2を求める
        private int MaxID2(int mID)
        {
            // Same approach as MaxNo but for ID2. It returns 0 when the record has no details.
            int returnVal = 0;

            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Settings.Default.SQLiteConnectionString;

            string SQL = "SELECT ID2 FROM TODO詳細 WHERE ID = " + mID + " ORDER BY ID2 DESC";
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            DataRow dr = null;

            //データがなければゼロをかえす
            if (dt.Rows.Count == 0)
            {
                returnVal = 0;
            }
            else
            {
                dr = dt.Rows[0];
                returnVal = System.Convert.ToInt32(dr["ID2"]);
            }

            cnn.Close();

            return returnVal;
        }

        //予定用　TODO予定詳細へのパターン追加処理
        private void 予定詳細追加処理(int gID)
        {
            int preMaxID2, preMaxNo;

            SQLiteConnection Cnn = new SQLiteConnection();
            Cnn.ConnectionString = Settings.Default.SQLiteConnectionString;


            //挿入元の読み込み（TODOパターン詳細）
            string SQL = "SELECT * FROM TODOパターン詳細項目 WHERE ID = " + gID + " ORDER BY No";

            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, Cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            da.Fill(ds, "S");
            DataTable tmpDt = new DataTable();
            tmpDt = ds.Tables["S"];

            //挿入元にデータが存在するかどうか
            if (tmpDt.Rows.Count > 0)
            {
                preMaxID2 = MaxYID2(ID);
                preMaxNo = MaxYNo(ID);

                //挿入先の読み込み
                SQL = "SELECT * FROM TODO予定詳細 WHERE ID = " + ID;

                SQLiteDataAdapter da2 = new SQLiteDataAdapter(SQL, Cnn);
                SQLiteCommandBuilder cb2 = new SQLiteCommandBuilder(da2);

                da2.Fill(ds, "C");
                DataTable appDt = new DataTable();
                appDt = ds.Tables["C"];

                DataRow appDr = null;
                //データまわし
                for (int i = 0; i <= tmpDt.Rows.Count - 1; i++)
                {
                    DataRow tmpDr = null;

                    tmpDr = tmpDt.Rows[i];
                    appDr = appDt.NewRow();

                    appDr["ID"] = ID;
                    appDr["ID2"] = preMaxID2 + 1 + i;                       //最大ID2値を計算する
                    appDr["No"] = preMaxNo + 1 + i;                         //最大値を計算する
                    appDr["項目名"] = tmpDr["パターン項目名"];
                    appDr["文字色"] = tmpDr["文字色"];
                    appDr["背景色"] = tmpDr["背景色"];
                    appDr["Bold"] = tmpDr["Bold"];

                    appDt.Rows.Add(appDr);

                    da2.Update(appDt);
                }
                Success = true;
            }
            else
            {
                Success = false;
            }

            Cnn.Close();
        }

        //予定用　TODO予定詳細の最大番号を求める
        private int MaxYNo(int mID)
        {
            int returnVal;

            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Settings.Default.SQLiteConnectionString;
            cnn.Open();

            string SQL = "SELECT * FROM TODO予定詳細 WHERE ID = " + mID + " ORDER BY No DESC";
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            da.Fill(ds, "R");

            dt = ds.Tables["R"];
            if (dt.Rows.Count > 0)
            {
                DataRow dr = null;
                dr = dt.Rows[0];

                returnVal = System.Convert.ToInt32(dr["No"]);
            }
            else
            {
                returnVal = 0;
            }

            cnn.Close();

            return returnVal;
        }

        //予定用　TODO予定詳細の最大ID2を求める
        private int MaxYID2(int mID)
        {
            int returnVal = 0;

            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Settings.Default.SQLiteConnectionString;

            string SQL = "SELECT ID2 FROM TODO予定詳細 WHERE ID = " + mID + " ORDER BY ID2 DESC";
            SQLiteDataAdapter da = new SQLiteDataAdapter(SQL, cnn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);

            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            DataRow dr = null;

            //データがなければゼロをかえす
            if (dt.Rows.Count == 0)
            {
                returnVal = 0;
            }
            else
            {
                dr = dt.Rows[0];
                returnVal = System.Convert.ToInt32(dr["ID2"]);
            }

            cnn.Close();

            return returnVal;
        }

        #endregion プライベート メソッド

        //詳細パターン編集
        private void 編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pattern editor runs modally. Once it closes, the list is reloaded so that added,
            // renamed or removed patterns show up.
            frm詳細パターン登録 F = new frm詳細パターン登録();
            F.ShowDialog();
            F.Dispose();

            主項目表示();

        }

        private void dgv主項目_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header row give RowIndex -1 and are ignored.
            if (dgv主項目.CurrentCell == null || e.RowIndex < 0) { return; }

            int pID = Convert.ToInt32 ( dgv主項目.CurrentRow.Cells["sID"].Value );

            switch(mode)
            {
                case "s":
                    パターン追加処理(pID);
                    break;
                case "y":
                    予定詳細追加処理(pID);
                    break;
            }

            // The form closes whatever the mode, and the caller reads fSuccess to learn whether
            // rows were added.
            Close();

        }

        private void dgv主項目_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Only clicks in the 適用 button column apply a pattern; clicks on any other cell just
            // select the row.
            if (e.ColumnIndex == dgv主項目.CurrentRow.Cells["適用"].ColumnIndex)
            {
                int pID = Convert.ToInt32(dgv主項目.CurrentRow.Cells["sID"].Value);

                switch (mode)
                {
                    case "s":
                        パターン追加処理(pID);
                        break;
                    case "y":
                        予定詳細追加処理(pID);
                        break;
                }

                Close();
            }
        }
    }
}
