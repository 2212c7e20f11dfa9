using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.Drawing.Text;

namespace PlanToDo
{
    public partial class frm印刷 : Form
    {

        /// <summary>
        /// Reset to 0 at the start of every preview, so the page handler starts again from the
        /// first row.
        /// </summary>
        private int currentPage = 0;        //印刷データ配列の参照位置（行）
        private int currentRow = 0;         //印刷データ配列の参照位置（列）
        /// <summary>
        /// Zero-based index of the last page, not a count: preview shows needPage + 1 pages, and -1
        /// means nothing was selected.
        /// </summary>
        private int needPage = 0;           //必要なページ数

        private string[,] pData;
        /// <summary>
        /// Rows per page, set by 行数設定 from paper type and font size; 27 is the first Mini6 entry.
        /// </summary>
        private int RN = 27;
        private int pDataDimension = 4;

        private PaperSize szBible170;       //印刷用紙サイズ

        private PaperSize szBible171;       //印刷用紙サイズ

        private PaperSize szMini126;        //印刷用紙サイズ

        private PaperSize szMini127;        //印刷用紙サイズ

        /// <summary>
        /// Colors are kept as Color.Name strings, either a named color such as Black or hex ARGB
        /// such as ff336699, the form 印刷条件展開 reads back.
        /// </summary>
        private string 文字色 = "Black";
        private string ライン色 = "DarkGray";
        /// <summary>
        /// Set through the write-only properties below by the caller before the form is shown.
        /// </summary>
        string date;
        int 分類;
        string 元のプリンタ;
        PaperSize 元の用紙サイズ;
        bool 詳細;
        int sID;
        string 詳細項目の名称;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmb定形印刷プリンタ;
        private System.Windows.Forms.ComboBox cmb定形印刷用紙;
        private System.Windows.Forms.Label label2;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cmb分類;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rb右とじ;
        private System.Windows.Forms.RadioButton rb左とじ;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txtPage;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb倍率;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbmini6;
        private System.Windows.Forms.RadioButton rbA4;
        private System.Windows.Forms.RadioButton rbBible;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ck4週先;
        private System.Windows.Forms.NumericUpDown nudn週先;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ckn週先;
        private System.Windows.Forms.CheckBox ck3週先;
        private System.Windows.Forms.CheckBox ck2週先;
        private System.Windows.Forms.CheckBox ck来週;
        private System.Windows.Forms.CheckBox ck今週;
        private System.Windows.Forms.RadioButton rbScheduleBetween;
        private System.Windows.Forms.RadioButton rbToDo;
        private System.Windows.Forms.RadioButton rbWeeklySchedule;
        private System.Windows.Forms.DataGridView dgv印刷条件;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbフォント;
        private System.Windows.Forms.ComboBox cmbフォントサイズ;
        private System.Windows.Forms.HScrollBar hsb期間終了;
        private System.Windows.Forms.HScrollBar hsb期間開始;
        private System.Windows.Forms.TextBox txt期間終了;
        private System.Windows.Forms.TextBox txt期間開始;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn文字色;
        private System.Windows.Forms.TextBox txt文字色;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnライン色;
        private System.Windows.Forms.TextBox txtライン色;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbライン幅;
        private System.Windows.Forms.CheckBox ckチェック済印刷;
        private System.Windows.Forms.CheckBox ck詳細印刷;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.NumericUpDown nud横;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nud縦;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nud左とじ差分;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新規保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上へToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下へToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nudセパレータ;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chk縦枠線;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn 印刷名称;
        private System.Windows.Forms.ToolStripMenuItem 用紙設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printerの印刷設定でカスタム用紙を設定してくださいToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bibleサイズWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mini6サイズWidth80mmHeight126mmOr127mmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注プリンタが上記サイズに対応していない場合は設定できませんToolStripMenuItem;
        private System.Windows.Forms.Button btn閉じる;


        /// <summary>
        /// Write-only inputs; 詳細 and 分類 must be set before Load, which reads them.
        /// </summary>
        public string fDate
        {
            set { this.date = value; }
        }
        public int f分類
        {
            set { this.分類 = value; }
        }
        public bool f詳細
        {
            set { this.詳細 = value; }
        }
        public int fsID
        {
            set { this.sID = value; }
        }

        public frm印刷()
        {
            InitializeComponent();
            // PaperSize takes hundredths of an inch, so mm x 100 / 25.4 is rounded: 95 mm gives
            // 374 and 171 mm gives 673.2, which rounds to 673.
            this.szBible171 = new PaperSize("Bible 95 x 171 mm", (int)Math.Round((100 / 25.4d) * 95d), (int)Math.Round((100 / 25.4d) * 171d));
            this.szBible170 = new PaperSize("Bible 95 x 170 mm", (int)Math.Round((100 / 25.4d) * 95d), (int)Math.Round((100 / 25.4d) * 170d));
            // 80 mm gives 314.96, rounded to 315, and 126 mm gives 496. The 127 mm size below
            // gives 500, so the two Mini6 sizes differ only in height.
            this.szMini126 = new PaperSize("Mini6 80 x 126 mm", (int)Math.Round((100 / 25.4d) * 80d), (int)Math.Round((100 / 25.4d) * 126d));
            this.szMini127 = new PaperSize("Mini6 80 x 127 mm", (int)Math.Round((100 / 25.4d) * 80d), (int)Math.Round((100 / 25.4d) * 127d));

        }

        #region 初期設定

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm印刷_Load(object sender, EventArgs e)
        {
            // The default printer must be known before 画面初期設定 preselects it in the printer list.
            通常使うプリンタを格納();
            画面初期設定();
            if (this.詳細)
            {
                詳細印刷の設定();
            }
            // Sorting is disabled on every column so the grid keeps the No order from 印刷条件表示.
            dgv dgv = new dgv();
            dgv.dgv初期化(dgv印刷条件);
            foreach (DataGridViewColumn col in this.dgv印刷条件.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Restores the window size and splitter positions before スプリッター調整 sizes the inner
            // panels.
            プロパティロード();
            // Builds the paper list for the printer that 画面初期設定 preselected.
            すべての用紙出力();
            スプリッター調整();
            分類コンボ設定(cmb分類);
            印刷条件表示();
            if (dgv印刷条件.CurrentCell != null)
            {
                // In 詳細 mode the row with ID 0 is loaded regardless of the grid selection;
                // otherwise the selected row's ID is used.
                if (詳細)
                {
                    印刷条件展開(0);
                }
                else
                {
                    印刷条件展開(Convert.ToInt32(dgv印刷条件.CurrentRow.Cells["ID"].Value));
                }
            }
            this.cmb分類.SelectedValue = this.分類;
            プレビュー();
            // Two or more matching papers hide the paper-setup menu. With fewer, it stays visible
            // as a hint to define the custom sizes.
            if (cmb定形印刷用紙.Items.Count < 2)
            {
                this.用紙設定ToolStripMenuItem.Visible = true;
            }
            else
            {
                this.用紙設定ToolStripMenuItem.Visible = false;
            }

        }

        private void 詳細印刷の設定()
        {
            rbToDo.Checked = true;
            ck詳細印刷.Checked = true;
            ck詳細印刷.Enabled = false;
            rbWeeklySchedule.Enabled = false;
            ck今週.Enabled = false;
            ck来週.Enabled = false;
            ck2週先.Enabled = false;
            ck3週先.Enabled = false;
            ck4週先.Enabled = false;
            ckn週先.Enabled = false;
            nudn週先.Enabled = false;
            rbScheduleBetween.Enabled = false;
            this.txt期間開始.Enabled = false;
            this.txt期間終了.Enabled = false;
            this.hsb期間開始.Enabled = false;
            this.hsb期間終了.Enabled = false;
            this.新規保存ToolStripMenuItem.Enabled = false;
            this.更新保存ToolStripMenuItem.Enabled = false;
            this.上へToolStripMenuItem.Enabled = false;
            this.下へToolStripMenuItem.Enabled = false;
            dgv印刷条件.Enabled = false;
            this.Text = "詳細印刷 (詳細のみ印刷可能)";
        }

        /// <summary>
        /// 印刷条件表示
        /// </summary>
        private void 印刷条件表示()
        {
            // Binds the whole settings table, ordered by No, to the grid; the connection is closed
            // once the DataSet is filled.
            SQLiteConnection sq = new SQLiteConnection();
            sq.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            sq.Open();
            string s;
            s = "SELECT * FROM TODO印刷設定 ORDER BY No";
            SQLiteDataAdapter da = new SQLiteDataAdapter(s, sq);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            da.Fill(ds, "R");
            dt = ds.Tables["R"];

            dgv印刷条件.DataSource = dt;
            sq.Close();
        }

        private void dgv印刷条件_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // In 詳細 mode clicking a row only shows a message; the settings row cannot be switched
            // here.
            if (詳細)
            {
                System.Windows.Forms.MessageBox.Show("詳細印刷時は「印刷設定」を直接変更して下さい。","確認");
                return;
            }
            if (dgv印刷条件.CurrentCell != null)
            {
                印刷条件展開(Convert.ToInt32(dgv印刷条件.CurrentRow.Cells["ID"].Value));
            }
        }

        /// <summary>
        /// Loads one settings row by ID and copies each column into the matching control. If no row
        /// has that ID, nothing changes.
        /// </summary>
        private void 印刷条件展開(int ID)
        {
            SQLiteConnection sq = new SQLiteConnection();
            sq.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            sq.Open();
            string s;
            s = "SELECT * FROM TODO印刷設定 WHERE ID = " + ID;
            SQLiteDataAdapter da = new SQLiteDataAdapter(s, sq);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            da.Fill(ds, "R");
            dt = ds.Tables["R"];
            if (dt.Rows.Count == 0)
            {
                sq.Close();
                return;
            }
            DataRow r = null;
            r = dt.Rows[0];

            // The printer is set before the paper, so a paper-list rebuild set off by the printer
            // change happens before the saved paper value is chosen.
            cmb定形印刷プリンタ.Text = Convert.ToString(r["プリンタ"]);
            // The value is the printer's own paper name, the 設定名 column of the list.
            cmb定形印刷用紙.SelectedValue = r["用紙サイズ"];

            // Selecting the paper can already set the size radio through 印刷サイズコンボ設定; the stored
            // 印刷サイズ then decides it explicitly.
            if (Convert.ToString(r["印刷サイズ"]) == "A4")
            {
                rbA4.Checked = true;
            }
            if (Convert.ToString(r["印刷サイズ"]) == "Bible")
            {
                rbBible.Checked = true;
            }
            if (Convert.ToString(r["印刷サイズ"]) == "Mini6")
            {
                rbmini6.Checked = true;
            }
            if (Convert.ToString(r["とじしろ"]) == "右とじ")
            {
                rb右とじ.Checked = true;
            }
            if (Convert.ToString(r["とじしろ"]) == "左とじ")
            {
                rb左とじ.Checked = true;
            }
            if (Convert.ToString(r["印刷内容"]) == "TD")
            {
                rbToDo.Checked = true;
            }
            if (Convert.ToString(r["印刷内容"]) == "WS")
            {
                rbWeeklySchedule.Checked = true;
            }
            if (Convert.ToString(r["印刷内容"]) == "BS")
            {
                rbScheduleBetween.Checked = true;
            }
            cmb分類.Text = Convert.ToString(r["TODO分類"]);
            ckチェック済印刷.Checked = Convert.ToBoolean(r["チェック済印刷"]);
            ck詳細印刷.Checked = Convert.ToBoolean(r["詳細印刷"]);
            ck今週.Checked = Convert.ToBoolean(r["今週"]);
            ck来週.Checked = Convert.ToBoolean(r["来週"]);
            ck2週先.Checked = Convert.ToBoolean(r["週2"]);
            ck3週先.Checked = Convert.ToBoolean(r["週3"]);
            ck4週先.Checked = Convert.ToBoolean(r["週4"]);
            ckn週先.Checked = Convert.ToBoolean(r["週n"]);
            nudn週先.Value = Convert.ToInt32(r["n"]);
            // Period bounds are stored as day offsets from today: -3 gives three days before today
            // and 30 gives thirty days after.
            this.txt期間開始.Text = DateTime.Today.AddDays(Convert.ToInt32(r["期間開始"])).ToString("yyyy/MM/dd");
            this.txt期間終了.Text = DateTime.Today.AddDays(Convert.ToInt32(r["期間終了"])).ToString("yyyy/MM/dd");
            cmbフォント.Text = Convert.ToString(r["フォント"]);
            cmbフォントサイズ.Text = Convert.ToString(r["フォントサイズ"]);
            this.文字色 = Convert.ToString(r["フォント色"]);
            string color = this.文字色;
            // Color.Name yields hex ARGB for unnamed colors. A leading ff is replaced with # so
            // FromHtml reads it as RGB: ff336699 becomes #336699, while a named color such as
            // Black passes through unchanged.
            if (color.Substring(0, 2) == "ff")
            {
                color = "#" + color.Remove(0, 2);
            }
            txt文字色.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            cmbライン幅.Text = Convert.ToDouble(r["ライン幅"]).ToString("0.0");
            this.ライン色 = Convert.ToString(r["ライン色"]);
            color = this.ライン色;
            if (color.Substring(0, 2) == "ff")
            {
                color = "#" + color.Remove(0, 2);
            }
            txtライン色.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
            nud横.Value = Convert.ToDecimal(r["印字位置横"]);
            nud縦.Value = Convert.ToDecimal(r["印字位置縦"]);
            nud左とじ差分.Value = Convert.ToDecimal(r["左とじ差分"]);
            nudセパレータ.Value = Convert.ToDecimal(r["セパレータ"]);
            chk縦枠線.Checked = Convert.ToBoolean(r["縦枠線"]);

            sq.Close();
        }

        /// <summary>
        /// 通常使うプリンタを格納する
        /// </summary>
        private void 通常使うプリンタを格納()
        {
            try
            {
                PrintDocument dp = new PrintDocument();
                // Kept so the default printer can be preselected.
                元のプリンタ = dp.PrinterSettings.PrinterName;       //ユーザーが通常使うプリンタ
                元の用紙サイズ = dp.DefaultPageSettings.PaperSize;
            }
            catch
            { }
        }

        /// <summary>
        /// 画面の初期表示設定を行う
        /// </summary>
        private void 画面初期設定()
        {
            // プリンタの格納

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cmb定形印刷プリンタ.Items.Add(printer);
            }
            // Setting Text selects the default printer if its name is in the list.
            cmb定形印刷プリンタ.Text = 元のプリンタ;     //通常使うプリンタを選んでおく（Mono は空のプリンタ名で用紙一覧を取れない）

            スケジュール印刷期間設定();

            フォント取得();

            // Preview starts in AutoZoom mode; see the zoom handling at the end of プレビュー.
            cmb倍率.Text = "Fit";

        }

        private void プロパティロード()
        {
            // Window size and splitter positions come from user settings, so stored values must
            // fit the splitter ranges.
            this.Width = Properties.Settings.Default.printWindowXSize;
            this.Height = Properties.Settings.Default.printWindowYSize;
            this.splitContainer1.SplitterDistance = Properties.Settings.Default.printSpritter1pos;
            this.splitContainer3.SplitterDistance = Properties.Settings.Default.printSpritter3pos;

            // Any value other than 左とじ, including an empty setting, selects right binding.
            if (Properties.Settings.Default.PrintHolePos == "左とじ")
            {
                this.rb左とじ.Checked = true;
                this.rb右とじ.Checked = false;
            }
            else
            {
                this.rb右とじ.Checked = true;
                this.rb左とじ.Checked = false;
            }
        }
        #endregion

        #region フォーム枠調整
        /// <summary>
        /// ウィンドウの大きさ変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm印刷_ResizeEnd(object sender, EventArgs e)
        {
            スプリッター調整();
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            スプリッター調整();
        }


        private void スプリッター調整()
        {
            // Keeps the lower panel of splitContainer2 at 40 pixels whatever the window height.
            this.splitContainer2.SplitterDistance = this.splitContainer2.Height - 40;
            // The name column fills the grid width left after the No column, less 20 pixels.
            this.dgv印刷条件.Columns["印刷名称"].Width = this.dgv印刷条件.Width - dgv印刷条件.Columns["No"].Width - 20;
        }

        #endregion

        private void cmb定形印刷用紙_SelectedIndexChanged(object sender, EventArgs e)
        {
            印刷サイズコンボ設定();
        }

        /// <summary>
        /// Picks the size radio from the paper's display name, which starts with Mini6, Bible or A4
        /// as built in すべての用紙出力. The length checks keep Substring from running past short text. Any
        /// other text leaves the radios as they are.
        /// </summary>
        private void 印刷サイズコンボ設定()
        {
            if (cmb定形印刷用紙.Text.Length > 4)
            {
                if (cmb定形印刷用紙.Text.Substring(0, 5) == "Mini6")
                {
                    rbmini6.Checked = true;
                    return;
                }
                if (cmb定形印刷用紙.Text.Substring(0, 5) == "Bible")
                {
                    rbBible.Checked = true;
                    return;
                }

            }
            if (cmb定形印刷用紙.Text.Length > 1)
            {
                if (cmb定形印刷用紙.Text.Substring(0, 2) == "A4")
                {
                    rbA4.Checked = true;
                    return;
                }

            }

        }

        /// <summary>
        /// Lists only the printer's papers whose size matches A4 or one of the four organizer
        /// sizes. Each entry pairs the printer's paper name with a fixed display name.
        /// </summary>
        private void すべての用紙出力()
        {
            // Paper sizes are read from printDocument1, so its printer must be switched first;
            // プレビュー reads the same collection later.
            printDocument1.PrinterSettings.PrinterName = this.cmb定形印刷プリンタ.Text;
            // The DataSource is cleared first because Items cannot be changed while the combo is
            // bound.
            this.cmb定形印刷用紙.DataSource = null;
            cmb定形印刷用紙.Items.Clear();
            cmb定形印刷用紙.DisplayMember = "PaperName";
            cmb定形印刷用紙.ValueMember = "pn";
            DataTable tbl = new DataTable();
            tbl.Columns.Add("設定名");
            tbl.Columns.Add("表示名");


            foreach (PaperSize p in printDocument1.PrinterSettings.PaperSizes)
            {
                // Width and height are compared exactly in hundredths of an inch, so a custom
                // paper on the printer must round to the same values, such as 374 x 669 for Bible
                // 170.
                if (p.Width == this.szBible170.Width && p.Height == this.szBible170.Height)
                {
                    DataRow r = tbl.NewRow();
                    r["設定名"] = p.PaperName;
                    r["表示名"] = this.szBible170.PaperName;
                    tbl.Rows.Add(r);
                }
                if (p.Width == this.szBible171.Width && p.Height == this.szBible171.Height)
                {
                    DataRow r = tbl.NewRow();
                    r["設定名"] = p.PaperName;
                    r["表示名"] = this.szBible171.PaperName;
                    tbl.Rows.Add(r);
                }
                if (p.Width == this.szMini126.Width && p.Height == this.szMini126.Height)
                {
                    DataRow r = tbl.NewRow();
                    r["設定名"] = p.PaperName;
                    r["表示名"] = this.szMini126.PaperName;
                    tbl.Rows.Add(r);
                }
                if (p.Width == this.szMini127.Width && p.Height == this.szMini127.Height)
                {
                    DataRow r = tbl.NewRow();
                    r["設定名"] = p.PaperName;
                    r["表示名"] = this.szMini127.PaperName;
                    tbl.Rows.Add(r);
                }
                // A4 is matched by PaperKind, not by size, so its display name is fixed text.
                if (p.Kind == System.Drawing.Printing.PaperKind.A4)
                {
                    DataRow r = tbl.NewRow();
                    r["設定名"] = p.PaperName;
                    r["表示名"] = "A4 210 × 297 mm";
                    tbl.Rows.Add(r);
                }

            }

            tbl.AcceptChanges();
            // Binding the table can change the selection, which runs 印刷サイズコンボ設定 through
            // SelectedIndexChanged.
            this.cmb定形印刷用紙.DataSource = tbl;
            this.cmb定形印刷用紙.DisplayMember = "表示名";
            this.cmb定形印刷用紙.ValueMember = "設定名";
        }

        private void cmb定形印刷プリンタ_SelectedIndexChanged(object sender, EventArgs e)
        {
            すべての用紙出力();
        }

        private void hsb期間開始_Scroll(object sender, ScrollEventArgs e)
        {
            スケジュール印刷期間設定();
        }

        private void hsb期間終了_Scroll(object sender, ScrollEventArgs e)
        {
            スケジュール印刷期間設定();
        }

        private void スケジュール印刷期間設定()
        {
            // Start is today plus the scroll value. End is one month from today plus the value
            // minus one: with value 0 and today the 10th, the end is the 9th of next month.
            txt期間開始.Text = DateTime.Today.AddDays(hsb期間開始.Value).ToString("yyyy/MM/dd");
            txt期間終了.Text = DateTime.Today.AddMonths(1).AddDays(hsb期間終了.Value - 1).ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// Saves printer, paper display text and binding side to user settings and then closes the
        /// form.
        /// </summary>
        private void プロパティ設定()
        {
            Properties.Settings.Default.DefaultPrinterA = cmb定形印刷プリンタ.Text;
            Properties.Settings.Default.PrintPaperSizeA = cmb定形印刷用紙.Text;
            if (this.rb左とじ.Checked) Properties.Settings.Default.PrintHolePos = "左とじ";
            else Properties.Settings.Default.PrintHolePos = "右とじ";
            Properties.Settings.Default.Save();
            this.Close();
        }

        private void btn文字色_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns early and leaves the current color unchanged.
            if (this.colorDialog1.ShowDialog() != DialogResult.OK) return;
            // Stored as Color.Name, the same form 印刷条件展開 reads back from the database.
            this.文字色 = this.colorDialog1.Color.Name;
            txt文字色.BackColor = this.colorDialog1.Color;
            this.colorDialog1.Dispose();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (this.colorDialog1.ShowDialog() != DialogResult.OK) return;
            // Same as the text color, but for the line color.
            this.ライン色 = this.colorDialog1.Color.Name;
            txtライン色.BackColor = this.colorDialog1.Color;
            this.colorDialog1.Dispose();
        }

        private void フォント取得()
        {
            // Every family with a regular style is added. Text is set on each pass, so the last
            // family added ends up selected unless a saved row sets another.
            System.Drawing.FontFamily[] fontFamilies = System.Drawing.FontFamily.Families;
            foreach (System.Drawing.FontFamily fontFamily in fontFamilies)
            {
                if (fontFamily.IsStyleAvailable(FontStyle.Regular))
                {
                    this.cmbフォント.Items.Add(fontFamily.Name);
                    this.cmbフォント.Text = fontFamily.Name;
                }
            }
            // Defaults used until a saved settings row sets its own font size and line width.
            this.cmbフォントサイズ.Text = "9";
            this.cmbライン幅.Text = "1.0";

        }

        /// <summary>
        /// Looks up rows per page by the font-size combo's SelectedIndex, so the order of the six
        /// listed sizes must match the six entries of each array. Mini6 is checked first, then
        /// Bible, then A4. With none checked, RN keeps its last value.
        /// </summary>
        private void 行数設定()
        {
            // Example: Mini6 with the third font size gives m[2], 23 rows.
            int[] m = { 27, 25, 23, 21, 20, 19 };
            if (this.rbmini6.Checked)
            {
                this.RN = m[this.cmbフォントサイズ.SelectedIndex];
                return;
            }
            int[] b = { 39, 36, 33, 31, 29, 27 };
            if (this.rbBible.Checked)
            {
                this.RN = b[this.cmbフォントサイズ.SelectedIndex];
                return;
            }
            int[] a = { 69, 64, 59, 55, 51, 48 };
            if (this.rbA4.Checked)
            {
                this.RN = a[this.cmbフォントサイズ.SelectedIndex];
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            プレビュー();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            プレビュー();
        }

        /// <summary>
        /// Rebuilds print data and page count from the current controls and refreshes the preview.
        /// It runs on load, from the preview button and from the page selector.
        /// </summary>
        private void プレビュー()
        {
            // In 詳細 mode the current settings are saved before the detail data is built.
            if (this.詳細)
            {
                this.詳細印刷保存();
            }
            this.currentRow = 0;
            this.currentPage = 0;
            if (rbToDo.Checked)
            {
                行数設定();
                if (this.詳細)
                {
                    詳細印刷データ作成();
                }
                else
                {
                    印刷データ作成();
                }
                if (this.rbA4.Checked)
                {
                    // Row count is pData.Length / pDataDimension; one is subtracted and the result
                    // is divided by RN. Example: 55 rows, RN 27: 54 / 27 = 2, so pages 0 to 2. For
                    // A4 the result is halved again, 2 / 2 = 1. Integer division means an empty
                    // array gives 0, not -1.
                    needPage = ((pData.Length / pDataDimension) - 1) / RN / 2;
                }
                else
                {
                    needPage = ((pData.Length / pDataDimension) - 1) / RN;
                }
            }

            if (rbScheduleBetween.Checked)
            {
                行数設定();
                期間スケジュールデータ作成();
                if (this.rbA4.Checked)
                {
                    needPage = ((pData.Length / pDataDimension) - 1) / RN / 2;
                }
                else
                {
                    needPage = ((pData.Length / pDataDimension) - 1) / RN;
                }
            }
            else if (rbWeeklySchedule.Checked)
            {
                needPage = 0;
                // One row per selected week. Column 0 holds the week label, columns 1 to 7 the
                // dates Monday to Sunday.
                this.pData = new string[6, 8];
                DateTime wd;
                DateTime wstart;
                wd = DateTime.Today;
                // Weeks start on Monday. On Sunday the start is six days back. Otherwise DayOfWeek
                // minus one days are subtracted: Wednesday (3) goes back 2 days.
                if (wd.DayOfWeek == DayOfWeek.Sunday)
                {
                    wd = DateTime.Today;
                    wstart = wd.AddDays(-6);       //実行日が日曜日なら 先週月曜日からスタート
                }
                else
                {
                    wd = DateTime.Today;
                    wstart = wd.AddDays(-((int)wd.DayOfWeek - 1));        //今週月曜日からスタート
                }
                if (ck今週.Checked)
                {
                    this.pData[needPage, 0] = "1";
                    for (int i = 1; i <= 7; i++)
                    {
                        this.pData[needPage, i] = wstart.AddDays(i - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                if (ck来週.Checked)
                {
                    this.pData[needPage, 0] = "2";
                    for (int i = 1; i <= 7; i++)
                    {
                        this.pData[needPage, i] = wstart.AddDays(i + 7 - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                if (ck2週先.Checked)
                {
                    this.pData[needPage, 0] = "3";
                    for (int i = 1; i <= 7; i++)
                    {
                        this.pData[needPage, i] = wstart.AddDays(i + 14 - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                if (ck3週先.Checked)
                {
                    this.pData[needPage, 0] = "4";
                    for (int i = 1; i <= 7; i++)
                    {
                        this.pData[needPage, i] = wstart.AddDays(i + 21 - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                if (ck4週先.Checked)
                {
                    this.pData[needPage, 0] = "5";
                    for (int i = 1; i <= 7; i++)
                    {
                        this.pData[needPage, i] = wstart.AddDays(i + 28 - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                if (ckn週先.Checked)
                {
                    // The custom week puts its offset n in column 0 and starts 7 x n days after
                    // this Monday: n = 6 starts 42 days later.
                    this.pData[needPage, 0] = nudn週先.Value.ToString();
                    for (int i = 1; i <= 7; i++)
                    {
                        this.pData[needPage, i] = wstart.AddDays(i + 7 * (int)nudn週先.Value - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                // Turns the week count into the zero-based last page; no weeks checked gives -1
                // and the message below.
                needPage--;
            }

            if (needPage < 0)
            {
                frm汎用メッセージボックス m = new frm汎用メッセージボックス();
                m.Message = "項目のチェックがありません";
                m.NoButton = false;
                m.ShowDialog();
                return;
            }


            // Each preview uses a new document whose pages are drawn by printDocument1_PrintPage,
            // which reads the shared page state reset above.
            PrintDocument printDocument = new PrintDocument();
            printDocument.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            printDocument.PrinterSettings.PrinterName = (string)cmb定形印刷プリンタ.SelectedItem; //プリンター名設定

            // Finds the printer's paper whose name equals the combo's 設定名 value; with no match the
            // printer's default paper is used.
            foreach (PaperSize ps in printDocument1.PrinterSettings.PaperSizes)
            {

                if (ps.PaperName == (string)cmb定形印刷用紙.SelectedValue)
                {
                    printDocument.DefaultPageSettings.PaperSize = ps;

                }
            }
            printDocument.DefaultPageSettings.Landscape = false;   //縦:false 横：true

            this.printPreviewControl1.Document = printDocument;                //プレビューに反映

            // The page selector is one-based, while StartPage and needPage are zero-based.
            this.numericUpDown1.Maximum = this.needPage + 1;
            this.txtPage.Text = Convert.ToString(this.needPage + 1);
            this.printPreviewControl1.StartPage = (int)this.numericUpDown1.Value - 1;
            if (Convert.ToString(this.cmb倍率.SelectedItem) == "Fit")
            {
                this.printPreviewControl1.AutoZoom = true;
            }
            else
            {
                // Any other zoom entry is a percentage: 150 becomes 1.5.
                this.printPreviewControl1.Zoom = Convert.ToDouble(this.cmb倍率.SelectedItem) / 100;
            }
            this.printPreviewControl1.InvalidatePreview();
            printDocument.Dispose();
        }

    }
}
