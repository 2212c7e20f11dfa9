namespace PlanToDo
{
    partial class frmPlanToDo
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.項目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.複製ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修正ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.詳細新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.詳細複製ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.詳細パターン適用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.詳細印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CSV出力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択項目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分類設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示色設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.詳細パターン登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.予定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt日付 = new System.Windows.Forms.TextBox();
            this.hsb日付 = new System.Windows.Forms.HScrollBar();
            this.btnカレンダー = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb分類 = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvTODO = new System.Windows.Forms.DataGridView();
            this.完了チェック = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.時刻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.項目名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv詳細 = new System.Windows.Forms.DataGridView();
            this.詳細完了チェック = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.詳細項目名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTODO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv詳細)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.項目ToolStripMenuItem,
            this.出力ToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.予定ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(484, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 項目ToolStripMenuItem
            // 
            this.項目ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規ToolStripMenuItem,
            this.複製ToolStripMenuItem,
            this.修正ToolStripMenuItem,
            this.toolStripSeparator1,
            this.詳細新規ToolStripMenuItem,
            this.詳細複製ToolStripMenuItem,
            this.詳細パターン適用ToolStripMenuItem});
            this.項目ToolStripMenuItem.Name = "項目ToolStripMenuItem";
            this.項目ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.項目ToolStripMenuItem.Text = "項目(&I)";
            // 
            // 新規ToolStripMenuItem
            // 
            this.新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
            this.新規ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.新規ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.新規ToolStripMenuItem.Text = "新規...";
            this.新規ToolStripMenuItem.Click += new System.EventHandler(this.新規ToolStripMenuItem_Click);
            // 
            // 複製ToolStripMenuItem
            // 
            this.複製ToolStripMenuItem.Name = "複製ToolStripMenuItem";
            this.複製ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.複製ToolStripMenuItem.Text = "複製...";
            this.複製ToolStripMenuItem.Click += new System.EventHandler(this.複製ToolStripMenuItem_Click);
            // 
            // 修正ToolStripMenuItem
            // 
            this.修正ToolStripMenuItem.Name = "修正ToolStripMenuItem";
            this.修正ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.修正ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.修正ToolStripMenuItem.Text = "修正...";
            this.修正ToolStripMenuItem.Click += new System.EventHandler(this.修正ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // 詳細新規ToolStripMenuItem
            // 
            this.詳細新規ToolStripMenuItem.Name = "詳細新規ToolStripMenuItem";
            this.詳細新規ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.詳細新規ToolStripMenuItem.Text = "詳細新規...";
            this.詳細新規ToolStripMenuItem.Click += new System.EventHandler(this.詳細新規ToolStripMenuItem_Click);
            // 
            // 詳細複製ToolStripMenuItem
            // 
            this.詳細複製ToolStripMenuItem.Name = "詳細複製ToolStripMenuItem";
            this.詳細複製ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.詳細複製ToolStripMenuItem.Text = "詳細複製...";
            this.詳細複製ToolStripMenuItem.Click += new System.EventHandler(this.詳細複製ToolStripMenuItem_Click);
            // 
            // 詳細パターン適用ToolStripMenuItem
            // 
            this.詳細パターン適用ToolStripMenuItem.Name = "詳細パターン適用ToolStripMenuItem";
            this.詳細パターン適用ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.詳細パターン適用ToolStripMenuItem.Text = "詳細パターン適用...";
            this.詳細パターン適用ToolStripMenuItem.Click += new System.EventHandler(this.詳細パターン適用ToolStripMenuItem_Click);
            // 
            // 出力ToolStripMenuItem
            // 
            this.出力ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.印刷ToolStripMenuItem,
            this.詳細印刷ToolStripMenuItem,
            this.toolStripSeparator2,
            this.CSV出力ToolStripMenuItem});
            this.出力ToolStripMenuItem.Name = "出力ToolStripMenuItem";
            this.出力ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.出力ToolStripMenuItem.Text = "出力(&O)";
            // 
            // 印刷ToolStripMenuItem
            // 
            this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
            this.印刷ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.印刷ToolStripMenuItem.Text = "印刷...";
            this.印刷ToolStripMenuItem.Click += new System.EventHandler(this.印刷ToolStripMenuItem_Click);
            // 
            // 詳細印刷ToolStripMenuItem
            // 
            this.詳細印刷ToolStripMenuItem.Name = "詳細印刷ToolStripMenuItem";
            this.詳細印刷ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.詳細印刷ToolStripMenuItem.Text = "詳細印刷...";
            this.詳細印刷ToolStripMenuItem.Click += new System.EventHandler(this.詳細印刷ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // CSV出力ToolStripMenuItem
            // 
            this.CSV出力ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全件ToolStripMenuItem,
            this.選択項目ToolStripMenuItem});
            this.CSV出力ToolStripMenuItem.Name = "CSV出力ToolStripMenuItem";
            this.CSV出力ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.CSV出力ToolStripMenuItem.Text = "CSV出力";
            // 
            // 全件ToolStripMenuItem
            // 
            this.全件ToolStripMenuItem.Name = "全件ToolStripMenuItem";
            this.全件ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.全件ToolStripMenuItem.Text = "全件...";
            this.全件ToolStripMenuItem.Click += new System.EventHandler(this.全件ToolStripMenuItem_Click);
            // 
            // 選択項目ToolStripMenuItem
            // 
            this.選択項目ToolStripMenuItem.Name = "選択項目ToolStripMenuItem";
            this.選択項目ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.選択項目ToolStripMenuItem.Text = "選択項目...";
            this.選択項目ToolStripMenuItem.Click += new System.EventHandler(this.選択項目ToolStripMenuItem_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.分類設定ToolStripMenuItem,
            this.表示色設定ToolStripMenuItem,
            this.詳細パターン登録ToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.設定ToolStripMenuItem.Text = "設定(&S)";
            // 
            // 分類設定ToolStripMenuItem
            // 
            this.分類設定ToolStripMenuItem.Name = "分類設定ToolStripMenuItem";
            this.分類設定ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.分類設定ToolStripMenuItem.Text = "分類設定...";
            this.分類設定ToolStripMenuItem.Click += new System.EventHandler(this.分類設定ToolStripMenuItem_Click);
            // 
            // 表示色設定ToolStripMenuItem
            // 
            this.表示色設定ToolStripMenuItem.Name = "表示色設定ToolStripMenuItem";
            this.表示色設定ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.表示色設定ToolStripMenuItem.Text = "表示色設定...";
            this.表示色設定ToolStripMenuItem.Click += new System.EventHandler(this.表示色設定ToolStripMenuItem_Click);
            // 
            // 詳細パターン登録ToolStripMenuItem
            // 
            this.詳細パターン登録ToolStripMenuItem.Name = "詳細パターン登録ToolStripMenuItem";
            this.詳細パターン登録ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.詳細パターン登録ToolStripMenuItem.Text = "詳細パターン登録...";
            this.詳細パターン登録ToolStripMenuItem.Click += new System.EventHandler(this.詳細パターン登録ToolStripMenuItem_Click);
            // 
            // 予定ToolStripMenuItem
            // 
            this.予定ToolStripMenuItem.Name = "予定ToolStripMenuItem";
            this.予定ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.予定ToolStripMenuItem.Text = "予定(&P)";
            this.予定ToolStripMenuItem.Click += new System.EventHandler(this.予定ToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.終了ToolStripMenuItem.Text = "終了(&X)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnカレンダー);
            this.panel1.Controls.Add(this.hsb日付);
            this.panel1.Controls.Add(this.txt日付);
            this.panel1.Controls.Add(this.cmb分類);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 30);
            this.panel1.TabIndex = 1;
            // 
            // txt日付
            // 
            this.txt日付.BackColor = System.Drawing.SystemColors.Control;
            this.txt日付.Location = new System.Drawing.Point(6, 5);
            this.txt日付.Name = "txt日付";
            this.txt日付.ReadOnly = true;
            this.txt日付.Size = new System.Drawing.Size(80, 19);
            this.txt日付.TabIndex = 0;
            this.txt日付.TabStop = false;
            this.txt日付.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hsb日付
            // 
            this.hsb日付.LargeChange = 1;
            this.hsb日付.Location = new System.Drawing.Point(87, 4);
            this.hsb日付.Maximum = 1024;
            this.hsb日付.Minimum = -1024;
            this.hsb日付.Name = "hsb日付";
            this.hsb日付.Size = new System.Drawing.Size(34, 21);
            this.hsb日付.TabIndex = 1;
            this.hsb日付.ValueChanged += new System.EventHandler(this.hsb日付_ValueChanged);
            // 
            // btnカレンダー
            // 
            this.btnカレンダー.Location = new System.Drawing.Point(124, 3);
            this.btnカレンダー.Name = "btnカレンダー";
            this.btnカレンダー.Size = new System.Drawing.Size(25, 23);
            this.btnカレンダー.TabIndex = 2;
            this.btnカレンダー.TabStop = false;
            this.btnカレンダー.Text = "…";
            this.btnカレンダー.UseVisualStyleBackColor = true;
            this.btnカレンダー.Click += new System.EventHandler(this.btnカレンダー_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(170, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "分類";
            // 
            // cmb分類
            // 
            this.cmb分類.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb分類.Location = new System.Drawing.Point(205, 5);
            this.cmb分類.Name = "cmb分類";
            this.cmb分類.Size = new System.Drawing.Size(140, 20);
            this.cmb分類.TabIndex = 4;
            this.cmb分類.SelectedIndexChanged += new System.EventHandler(this.cmb分類_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 56);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvTODO);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv詳細);
            this.splitContainer1.Size = new System.Drawing.Size(484, 505);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgvTODO
            // 
            this.dgvTODO.AllowUserToAddRows = false;
            this.dgvTODO.AllowUserToDeleteRows = false;
            this.dgvTODO.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTODO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTODO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.完了チェック,
            this.時刻,
            this.項目名});
            this.dgvTODO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTODO.Location = new System.Drawing.Point(0, 0);
            this.dgvTODO.Name = "dgvTODO";
            this.dgvTODO.RowHeadersVisible = false;
            this.dgvTODO.RowTemplate.Height = 21;
            this.dgvTODO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTODO.Size = new System.Drawing.Size(484, 300);
            this.dgvTODO.TabIndex = 0;
            this.dgvTODO.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTODO_CellValueChanged);
            this.dgvTODO.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick);
            this.dgvTODO.CurrentCellChanged += new System.EventHandler(this.dgvTODO_CurrentCellChanged);
            // 
            // 完了チェック
            // 
            this.完了チェック.DataPropertyName = "完了チェック";
            this.完了チェック.HeaderText = "完了";
            this.完了チェック.Name = "完了チェック";
            this.完了チェック.Width = 35;
            // 
            // 時刻
            // 
            this.時刻.DataPropertyName = "時刻";
            this.時刻.DefaultCellStyle.Format = "00:00";
            this.時刻.HeaderText = "時刻";
            this.時刻.Name = "時刻";
            this.時刻.ReadOnly = true;
            this.時刻.Width = 45;
            // 
            // 項目名
            // 
            this.項目名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.項目名.DataPropertyName = "項目名";
            this.項目名.HeaderText = "項目名";
            this.項目名.Name = "項目名";
            this.項目名.ReadOnly = true;
            // 
            // dgv詳細
            // 
            this.dgv詳細.AllowUserToAddRows = false;
            this.dgv詳細.AllowUserToDeleteRows = false;
            this.dgv詳細.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv詳細.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv詳細.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.詳細完了チェック,
            this.詳細項目名});
            this.dgv詳細.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv詳細.Location = new System.Drawing.Point(0, 0);
            this.dgv詳細.Name = "dgv詳細";
            this.dgv詳細.RowHeadersVisible = false;
            this.dgv詳細.RowTemplate.Height = 21;
            this.dgv詳細.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv詳細.Size = new System.Drawing.Size(484, 201);
            this.dgv詳細.TabIndex = 1;
            this.dgv詳細.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv詳細_CellValueChanged);
            this.dgv詳細.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick);
            // 
            // 詳細完了チェック
            // 
            this.詳細完了チェック.DataPropertyName = "完了チェック";
            this.詳細完了チェック.HeaderText = "完了";
            this.詳細完了チェック.Name = "詳細完了チェック";
            this.詳細完了チェック.Width = 35;
            // 
            // 詳細項目名
            // 
            this.詳細項目名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.詳細項目名.DataPropertyName = "項目名";
            this.詳細項目名.HeaderText = "詳細";
            this.詳細項目名.Name = "詳細項目名";
            this.詳細項目名.ReadOnly = true;
            // 
            // frmPlanToDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPlanToDo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PlanToDo";
            this.Load += new System.EventHandler(this.frmPlanToDo_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTODO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv詳細)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 項目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 複製ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 詳細新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 詳細複製ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 詳細パターン適用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 出力ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 詳細印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem CSV出力ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 選択項目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分類設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表示色設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 詳細パターン登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 予定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt日付;
        private System.Windows.Forms.HScrollBar hsb日付;
        private System.Windows.Forms.Button btnカレンダー;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb分類;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvTODO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 完了チェック;
        private System.Windows.Forms.DataGridViewTextBoxColumn 時刻;
        private System.Windows.Forms.DataGridViewTextBoxColumn 項目名;
        private System.Windows.Forms.DataGridView dgv詳細;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 詳細完了チェック;
        private System.Windows.Forms.DataGridViewTextBoxColumn 詳細項目名;
    }
}
