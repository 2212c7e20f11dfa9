using System;
using System.Windows.Forms;

using System.Data;
using System.Data.SQLite;

namespace PlanToDo
{
    public class frm分類新規修正 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Selects insert (true) or edit (false) mode; it is read in Load and in the register
        /// handler, so it must be set before the dialog is shown.
        /// </summary>
        private bool 新規 = false;

        public bool f新規
        {
            get { return 新規; }
            set { 新規 = value; }
        }

        //----------------------------------------------------------

        private string 項目名 = "";

        /// <summary>
        /// Write-only; used only in edit mode, where Load copies it into the text box.
        /// </summary>
        public string f項目名
        {
            set { 項目名 = value; }
        }

        //----------------------------------------------------------

        private int id = 0;

        /// <summary>
        /// In insert mode the register handler overwrites id with the newly assigned ID, so after a
        /// successful insert fID returns the new row's ID.
        /// </summary>
        public int fID
        {
            get { return id; }
            set { id = value; }
        }

        //----------------------------------------------------------

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.TextBox txt項目名;

        //----------------------------------------------------------

        public frm分類新規修正()
        {
            InitializeComponent();
        }

        private void frm分類新規修正_Load(object sender, System.EventArgs e)
        {
            // Lets the form's KeyDown handler see Enter before the focused control does.
            this.KeyPreview = true;

            if (新規)
            {
                this.Text = "新規登録";
            }
            else
            {
                this.Text = "更新登録";

                txt項目名.Text = 項目名;
                // Places the caret after the prefilled name instead of at the start.
                txt項目名.SelectionStart = txt項目名.Text.Length;
            }
        }

        //----------------------------------------------------------
        // ID
        //----------------------------------------------------------
        private int MaxID()
        {
            // Reads the whole ID column sorted descending and takes the first row, so the result
            // is the highest ID. For IDs 1, 2 and 5 it returns 5.
            int r = 0;

            // コネクションの初期化
            SQLiteConnection cn = new SQLiteConnection();

            cn.ConnectionString = PlanToDo.Properties.Settings.Default.SQLiteConnectionString;

            // データアダプタの初期化

            string sql = "SELECT ID FROM TODO分類 ORDER BY ID DESC";

            // SQLをデータアダプタへ渡す
            SQLiteDataAdapter da = new SQLiteDataAdapter(sql, cn);

            new SQLiteCommandBuilder(da);

            // SQLを実行してデータセットSを作成する
            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            // データセットから、データテーブルへSをセットする
            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            // 行
            DataRow dr = null;

            // An empty table yields 0, so the first inserted category gets ID 1.
            if (dt.Rows.Count == 0)
            {
                r = 0;
            }
            else
            {
                dr = dt.Rows[0];
                r = Convert.ToInt32(dr["ID"]);

            }

            cn.Close();

            return r;
        }

        //----------------------------------------------------------
        // NO
        //----------------------------------------------------------
        private int MaxNo()
        {
            // Works the same way as MaxID but on the No column, so a new row's No is computed
            // separately and can differ from its ID.
            int r = 0;

            // コネクションの初期化
            SQLiteConnection cn = new SQLiteConnection();

            cn.ConnectionString = PlanToDo.Properties.Settings.Default.SQLiteConnectionString;

            // データアダプタの初期化

            string sql = "SELECT No FROM TODO分類 ORDER BY No DESC";

            // SQLをデータアダプタへ渡す
            SQLiteDataAdapter da = new SQLiteDataAdapter(sql, cn);

            new SQLiteCommandBuilder(da);

            // SQLを実行してデータセットSを作成する
            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            // データセットから、データテーブルへSをセットする
            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            // 行
            DataRow dr = null;

            if (dt.Rows.Count == 0)
            {
                r = 0;
            }
            else
            {
                dr = dt.Rows[0];
                r = Convert.ToInt32(dr["No"]);

            }

            cn.Close();

            return r;
        }

        //----------------------------------------------------------
        // 登録ボタン
        //----------------------------------------------------------
        private void btn登録_Click(object sender, System.EventArgs e)
        {
            // 入力エラーチェック-----------------------------------

            // ============================================
            // ★入力データのチェック
            //
            // 未入力は不可
            //
            // ============================================

            if ( txt項目名.Text == "")
            {
                // Only an exactly empty string is refused; text of spaces passes. Returning here
                // leaves the dialog open so the user can correct the input.
                frm汎用メッセージボックス ok = new frm汎用メッセージボックス();
                ok.Message = "項目を入力してください";
                ok.NoButton = false;
                ok.ShowDialog();

                ok.Dispose();

                return;

            }

            // データベースを扱う---------------------------------

            if (新規)
            {

                // 新規登録------------------------------------

                SQLiteConnection cn = new SQLiteConnection();

                cn.ConnectionString = PlanToDo.Properties.Settings.Default.SQLiteConnectionString;

                // データアダプタの初期化

                string sql = "SELECT * FROM TODO分類 WHERE ID = @ID";

                // SQLをデータアダプタへ渡す
                SQLiteDataAdapter da = new SQLiteDataAdapter(sql, cn);
                // Selecting by the current id gives the adapter the table schema for NewRow, and
                // it also shows whether a row with that ID already exists.
                da.SelectCommand.Parameters.AddWithValue("@ID", id);

                // The command builder derives INSERT and UPDATE commands from this SELECT, which
                // da.Update below needs.
                new SQLiteCommandBuilder(da);

                // SQLを実行してデータセットSを作成する
                DataSet ds = new DataSet();
                da.Fill(ds, "S");

                // データセットから、データテーブルへSをセットする
                DataTable dt = new DataTable();
                dt = ds.Tables["S"];

                // 行
                DataRow dr = null;

                // The insert happens only when no row matches id. If one does match, nothing is
                // written, yet the form still closes.
                if (dt.Rows.Count == 0)
                {
                    // 新規登録
                    dr = dt.NewRow();

                    // Updates the field itself, which fID exposes. Example: when MaxID returns 5,
                    // the new row gets ID 6.
                    id = MaxID() + 1;
                    dr["ID"] = id;

                    dr["No"] = MaxNo() + 1;

                    dr["分類名"] = txt項目名.Text;
                    // Newly added categories are always marked as editable.
                    dr["削除不能"] = false;

                    dt.Rows.Add(dr);

                    // Update
                    da.Update(dt);
                }

                // クローズ
                cn.Close();

            }
            else
            {

                // 修正登録------------------------------------

                SQLiteConnection cn = new SQLiteConnection();

                cn.ConnectionString = PlanToDo.Properties.Settings.Default.SQLiteConnectionString;

                // データアダプタの初期化

                string sql = "SELECT * FROM TODO分類 WHERE ID = @ID";

                // SQLをデータアダプタへ渡す
                SQLiteDataAdapter da = new SQLiteDataAdapter(sql, cn);
                da.SelectCommand.Parameters.AddWithValue("@ID", id);

                new SQLiteCommandBuilder(da);

                // SQLを実行してデータセットSを作成する
                DataSet ds = new DataSet();
                da.Fill(ds, "S");

                // データセットから、データテーブルへSをセットする
                DataTable dt = new DataTable();
                dt = ds.Tables["S"];

                // 行
                DataRow dr = null;

                // The update happens only when exactly one row matches. Otherwise nothing changes
                // and the form closes.
                if (dt.Rows.Count == 1)
                {
                    dr = dt.Rows[0];

                    // For a locked row, the handler shows a message, closes the connection and
                    // returns with the dialog still open.
                    if (Convert.ToBoolean(dr["削除不能"]) == true)
                    {
                        frm汎用メッセージボックス ok = new frm汎用メッセージボックス();
                        ok.Message = "このデータは修正できません";
                        ok.NoButton = true;
                        ok.ShowDialog();

                        ok.Dispose();

                        cn.Close();
                        return;
                    }

                    // Only the name changes; ID, No and the lock flag keep their stored values.
                    dr["分類名"] = txt項目名.Text;

                    // Update 
                    da.Update(dt);

                }

                // クローズ
                cn.Close();

            }

            // Reached after an insert, after an update, or when the expected row condition was not
            // met.
            Close();
        }

        //-----------------------------------------------------------
        // キーダウン
        //-----------------------------------------------------------
        private void frm分類新規修正_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Returnキーで、Tabキー処理
            if (e.KeyCode == Keys.Return)
            {
                // Tabキー処理
                this.ProcessTabKey(!e.Shift);

                // Marking the key as handled and suppressed keeps Enter from reaching the text
                // box. ProcessTabKey(!e.Shift) moves focus backward when Shift+Enter is pressed.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases designer-created components when there are any; the two controls are
                // disposed through the form's Controls collection.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The text box is limited to 20 characters with the IME set to Hiragana.
        /// TabIndex 10 and 11 make Enter in the text box move focus to the register button.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn登録 = new System.Windows.Forms.Button();
            this.txt項目名 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(144, 62);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 11;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // txt項目名
            // 
            this.txt項目名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt項目名.Location = new System.Drawing.Point(40, 25);
            this.txt項目名.MaxLength = 20;
            this.txt項目名.Name = "txt項目名";
            this.txt項目名.Size = new System.Drawing.Size(179, 19);
            this.txt項目名.TabIndex = 10;
            // 
            // frm分類新規修正
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 107);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.txt項目名);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm分類新規修正";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分類新規";
            this.Load += new System.EventHandler(this.frm分類新規修正_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm分類新規修正_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
