using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PlanToDo
{
    public class frmパターン詳細項目登録 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.TextBox txt項目名;
        private System.Windows.Forms.Button btn背景色;
        private System.Windows.Forms.Button btn文字色;
        private System.Windows.Forms.TextBox txt背景色;
        private System.Windows.Forms.TextBox txt文字色;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btnColor;

        /// <summary>
        /// Pattern key that the caller supplies. Every query in this form filters on it, and it is
        /// written into each new row.
        /// </summary>
        private int ID;
        private int ID2;                     //項目インデックス
        private string 項目名;
        private string 文字色;
        private string 背景色;
        private Boolean Bold;
        private Boolean n;                  //新規のときtrue 更新のとき false

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn登録 = new System.Windows.Forms.Button();
            this.txt項目名 = new System.Windows.Forms.TextBox();
            this.btn背景色 = new System.Windows.Forms.Button();
            this.btn文字色 = new System.Windows.Forms.Button();
            this.txt背景色 = new System.Windows.Forms.TextBox();
            this.txt文字色 = new System.Windows.Forms.TextBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btnColor = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(274, 92);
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
            this.txt項目名.Location = new System.Drawing.Point(44, 27);
            this.txt項目名.MaxLength = 512;
            this.txt項目名.Name = "txt項目名";
            this.txt項目名.Size = new System.Drawing.Size(305, 19);
            this.txt項目名.TabIndex = 10;
            // 
            // btn背景色
            // 
            this.btn背景色.Location = new System.Drawing.Point(110, 93);
            this.btn背景色.Name = "btn背景色";
            this.btn背景色.Size = new System.Drawing.Size(49, 22);
            this.btn背景色.TabIndex = 118;
            this.btn背景色.TabStop = false;
            this.btn背景色.Text = "背景色";
            this.btn背景色.UseVisualStyleBackColor = true;
            this.btn背景色.Click += new System.EventHandler(this.btn背景色_Click);
            // 
            // btn文字色
            // 
            this.btn文字色.Location = new System.Drawing.Point(110, 65);
            this.btn文字色.Name = "btn文字色";
            this.btn文字色.Size = new System.Drawing.Size(49, 22);
            this.btn文字色.TabIndex = 117;
            this.btn文字色.TabStop = false;
            this.btn文字色.Text = "文字色";
            this.btn文字色.UseVisualStyleBackColor = true;
            this.btn文字色.Click += new System.EventHandler(this.btn文字色_Click);
            // 
            // txt背景色
            // 
            this.txt背景色.Location = new System.Drawing.Point(68, 94);
            this.txt背景色.Name = "txt背景色";
            this.txt背景色.ReadOnly = true;
            this.txt背景色.Size = new System.Drawing.Size(38, 19);
            this.txt背景色.TabIndex = 116;
            this.txt背景色.TabStop = false;
            // 
            // txt文字色
            // 
            this.txt文字色.Location = new System.Drawing.Point(69, 67);
            this.txt文字色.Name = "txt文字色";
            this.txt文字色.ReadOnly = true;
            this.txt文字色.Size = new System.Drawing.Size(38, 19);
            this.txt文字色.TabIndex = 115;
            this.txt文字色.TabStop = false;
            // 
            // chkBold
            // 
            this.chkBold.AutoSize = true;
            this.chkBold.Enabled = false;
            this.chkBold.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkBold.Location = new System.Drawing.Point(191, 69);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(51, 16);
            this.chkBold.TabIndex = 119;
            this.chkBold.Text = "Bold";
            this.chkBold.UseVisualStyleBackColor = true;
            this.chkBold.Visible = false;
            this.chkBold.CheckedChanged += new System.EventHandler(this.chkBold_CheckedChanged);
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(160, 65);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(25, 22);
            this.btnColor.TabIndex = 120;
            this.btnColor.TabStop = false;
            this.btnColor.Text = "…";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // frmパターン詳細項目登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 145);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.chkBold);
            this.Controls.Add(this.btn背景色);
            this.Controls.Add(this.btn文字色);
            this.Controls.Add(this.txt背景色);
            this.Controls.Add(this.txt文字色);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.txt項目名);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmパターン詳細項目登録";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "パターン詳細項目登録";
            this.Load += new System.EventHandler(this.frmパターン詳細項目登録_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmパターン詳細項目登録_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public int fID
        {
            get { return ID; }
            set { ID = value; }
        }
        public int fID2
        {
            get { return ID2; }
            set { ID2 = value; }
        }
        public string f項目名
        {
            get { return 項目名; }
            set { 項目名 = value; }
        }
        public string f文字色
        {
            get { return 文字色; }
            set { 文字色 = value; }
        }
        public string f背景色
        {
            get { return 背景色; }
            set { 背景色 = value; }
        }
        public Boolean fBold
        {
            get { return Bold; }
            set { Bold = value; }
        }
        /// <summary>
        /// Write-only. It must be set before the form loads, because both Load and btn登録_Click
        /// branch on it.
        /// </summary>
        public Boolean fn
        {
            set { n = value; }
        }
        public frmパターン詳細項目登録()
        {
            InitializeComponent();
        }

        private void frmパターン詳細項目登録_Load(object sender, EventArgs e)
        {
            // Lets the form's KeyDown see Enter before the focused control does.
            KeyPreview = true;
            if (n)      //新規登録のとき
            {
                Text = "新規詳細項目登録";
                // Defaults are stored as color names, so a later call to 文字着色 or 背景着色 takes the
                // Color.FromName path.
                文字色 = "Black";
                this.txt文字色.BackColor = Color.Black;
                背景色 = "White";
                this.txt背景色.BackColor = Color.White;
                Bold = false;
            }
            else
            {
                Text = "更新詳細項目登録";
                // Edit mode relies on the caller having set f文字色 and f背景色, because the coloring
                // helpers read their Length.
                this.txt項目名.Text = 項目名;
                文字着色();
                背景着色();
                // chkBold is created hidden and disabled. Setting Checked here raises
                // CheckedChanged, which writes the same value back into Bold.
                if (Bold)
                {
                    this.chkBold.Checked = true;
                }
                else
                {
                    this.chkBold.Checked = false;
                }
            }
            // Puts the caret after the existing text.
            txt項目名.SelectionStart = txt項目名.Text.Length;
        }

        private void btn登録_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected; a name of spaces passes.
            if (txt項目名.Text == "")
            {
                frm汎用メッセージボックス frm = new frm汎用メッセージボックス();
                frm.Message = "項目を入力して下さい";
                frm.NoButton = false;
                frm.ShowDialog();
                frm.Dispose();
                txt項目名.Focus();
                return;
            }

            if (n)      //新規登録のとき
            {
                新規登録();
            }
            else
            {
                更新登録();
            }
            // After an insert, ID2 holds the new index, so the caller can read it through fID2
            // once the dialog closes.
            Close();
        }

        //新規登録
        private void 新規登録()
        {
            SQLiteConnection connection = new SQLiteConnection();
            connection.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            // The whole table is filled so the adapter has the schema that SQLiteCommandBuilder
            // needs to generate the INSERT used by Update.
            String SQL = "SELECT * FROM TODOパターン詳細項目";

            SQLiteDataAdapter sqlDataAdapter = new SQLiteDataAdapter(SQL, connection);

            SQLiteCommandBuilder commandBuilder = new SQLiteCommandBuilder(sqlDataAdapter);

            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, "S");
            DataTable dataTable = new DataTable();
            dataTable = dataSet.Tables["S"];
            DataRow dataRow = null;

            dataRow = dataTable.NewRow();
            dataRow["ID"] = ID;
            // Example: if the existing ID2 values for this ID are 1, 2 and 5, MaxID2 returns 5 and
            // the new row gets 6. With no rows it gets 1. No is computed the same way from its own
            // column, so the two can differ.
            ID2 = MaxID2() + 1;
            dataRow["ID2"] = ID2;
            dataRow["No"] = MaxNo() + 1;
            dataRow["パターン項目名"] = txt項目名.Text;
            dataRow["文字色"] = 文字色;
            dataRow["背景色"] = 背景色;
            dataRow["Bold"] = Bold;
            dataTable.Rows.Add(dataRow);

            // The added row is sent as an INSERT generated by the command builder.
            sqlDataAdapter.Update(dataTable);
            connection.Close();
        }

        //詳細indexの最大値
        private int MaxID2()
        {
            // Returns the largest ID2 among this pattern's rows, or 0 when the pattern has none.
            // The query sorts descending, so the first row holds the maximum.
            int x = 0;
            SQLiteConnection connection = new SQLiteConnection();
            connection.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            String SQL = "SELECT ID2 FROM TODOパターン詳細項目 WHERE ID = " + ID + " ORDER BY ID2 DESC";
            SQLiteDataAdapter sqlDataAdapter = new SQLiteDataAdapter(SQL, connection);
            SQLiteCommandBuilder commandBuilder = new SQLiteCommandBuilder(sqlDataAdapter);
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, "S");
            DataTable dataTable = new DataTable();
            dataTable = dataSet.Tables["S"];
            DataRow dataRow = null;
            if (dataTable.Rows.Count == 0)
            {
                x = 0;
            }
            else
            {
                dataRow = dataTable.Rows[0];
                x = Convert.ToInt32(dataRow["ID2"]);
            }
            connection.Close();
            return x;
        }

        private int MaxNo()
        {
            // Same approach as MaxID2, applied to the No column: the descending sort puts the
            // largest No first, and 0 is returned when the pattern has no rows.
            int x = 0;
            SQLiteConnection connection = new SQLiteConnection();
            connection.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            String SQL = "SELECT No FROM TODOパターン詳細項目 WHERE ID = " + ID + " ORDER BY No DESC";
            SQLiteDataAdapter sqlDataAdapter = new SQLiteDataAdapter(SQL, connection);
            SQLiteCommandBuilder commandBuilder = new SQLiteCommandBuilder(sqlDataAdapter);
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, "S");
            DataTable dataTable = new DataTable();
            dataTable = dataSet.Tables["S"];
            DataRow dataRow = null;
            if (dataTable.Rows.Count == 0)
            {
                x = 0;
            }
            else
            {
                dataRow = dataTable.Rows[0];
                x = Convert.ToInt32(dataRow["No"]);
            }
            connection.Close();
            return x;
        }

        private void btn文字色_Click(object sender, EventArgs e)
        {
            // On Cancel, the stored color and both text boxes stay as they were.
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            // Color.Name gives a known color's name, or a hex ARGB string for other colors. These
            // are the two forms that 文字着色 and 背景着色 parse.
            文字色 = colorDialog1.Color.Name;
            txt文字色.BackColor = colorDialog1.Color;
            txt項目名.ForeColor = colorDialog1.Color;
            colorDialog1.Dispose();
        }

        private void btn背景色_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            // Stores the background color in the same name-or-hex form, and previews it on the
            // name box.
            背景色 = colorDialog1.Color.Name;
            txt背景色.BackColor = colorDialog1.Color;
            txt項目名.BackColor = colorDialog1.Color;
            colorDialog1.Dispose();
        }

        private void chkBold_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the check box into Bold, which both save paths write to the Bold column.
            if (chkBold.Checked == true)
            {
                Bold = true;
            }
            else
            {
                Bold = false;
            }
        }

        private void frmパターン詳細項目登録_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control and Shift+Enter to the previous one. The key
            // is then suppressed so the focused control does not also handle it.
            if (e.KeyCode == Keys.Return)
            {
                ProcessTabKey(!e.Shift);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void 更新登録()
        {
            SQLiteConnection connection = new SQLiteConnection();
            connection.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            // Selects the single row identified by the pattern ID together with the item index.
            String SQL = "SELECT * FROM TODOパターン詳細項目 WHERE ID = " + ID + " AND ID2 = " + ID2;

            SQLiteDataAdapter sqlDataAdapter = new SQLiteDataAdapter(SQL, connection);

            SQLiteCommandBuilder commandBuilder = new SQLiteCommandBuilder(sqlDataAdapter);

            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, "S");
            DataTable dataTable = new DataTable();
            dataTable = dataSet.Tables["S"];
            DataRow dataRow = null;

            // Writes only when exactly one row matches. If no row matches, nothing is saved and
            // the form still closes.
            if (dataTable.Rows.Count == 1)
            {
                dataRow = dataTable.Rows[0];
                dataRow["パターン項目名"] = txt項目名.Text;
                dataRow["文字色"] = 文字色;
                dataRow["背景色"] = 背景色;
                dataRow["Bold"] = Bold;
                sqlDataAdapter.Update(dataTable);
            }
            connection.Close();
        }

        private void 文字着色()
        {
            // A string starting with "ff" is read as a 32-bit ARGB hex value. For example,
            // "ff102030" parses to alpha 255, red 0x10, green 0x20 and blue 0x30. Any other string
            // is treated as a color name.
            if (文字色.Length >= 2 && 文字色.Substring(0, 2) == "ff")
            {
                this.txt文字色.BackColor = Color.FromArgb(int.Parse(文字色, System.Globalization.NumberStyles.HexNumber));
                this.txt項目名.ForeColor = Color.FromArgb(int.Parse(文字色, System.Globalization.NumberStyles.HexNumber));
            }
            else
            {
                this.txt文字色.BackColor = Color.FromName(文字色);
                this.txt項目名.ForeColor = Color.FromName(文字色);
            }
        }

        private void 背景着色()
        {
            // Uses the same two-form rule as 文字着色, but sets the background color of the swatch and
            // of the name box.
            if (背景色.Length >= 2 && 背景色.Substring(0, 2) == "ff")
            {
                this.txt背景色.BackColor = Color.FromArgb(int.Parse(背景色, System.Globalization.NumberStyles.HexNumber));
                this.txt項目名.BackColor = Color.FromArgb(int.Parse(背景色, System.Globalization.NumberStyles.HexNumber));
            }
            else
            {
                this.txt背景色.BackColor = Color.FromName(背景色);
                this.txt項目名.BackColor = Color.FromName(背景色);
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // VMODE and the current colors are passed in. After the dialog closes, whatever its
            // f文字色 and f背景色 hold replaces both stored colors, even when nothing was chosen.
            frmColor frmColor = new frmColor();
            frmColor.VMODE = true;
            frmColor.f文字色 = 文字色;
            frmColor.f背景色 = 背景色;
            frmColor.ShowDialog();
            frmColor.Dispose();
            文字色 = frmColor.f文字色;
            背景色 = frmColor.f背景色;
            // Repaints both swatches and the name box from the returned strings, so they must be
            // in name or "ff" hex form.
            文字着色();
            背景着色();
        }
    }
}
