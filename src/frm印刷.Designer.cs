namespace PlanToDo
{
    partial class frm印刷
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.新規保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上へToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下へToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.用紙設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerの印刷設定でカスタム用紙を設定してくださいToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bibleサイズWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mini6サイズWidth80mmHeight126mmOr127mmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注プリンタが上記サイズに対応していない場合は設定できませんToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgv印刷条件 = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.印刷名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label10 = new System.Windows.Forms.Label();
            this.cmb定形印刷プリンタ = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb定形印刷用紙 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmb分類 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbA4 = new System.Windows.Forms.RadioButton();
            this.rbBible = new System.Windows.Forms.RadioButton();
            this.rbmini6 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rb右とじ = new System.Windows.Forms.RadioButton();
            this.rb左とじ = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbToDo = new System.Windows.Forms.RadioButton();
            this.ckチェック済印刷 = new System.Windows.Forms.CheckBox();
            this.ck詳細印刷 = new System.Windows.Forms.CheckBox();
            this.rbWeeklySchedule = new System.Windows.Forms.RadioButton();
            this.ckn週先 = new System.Windows.Forms.CheckBox();
            this.nudn週先 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.ck今週 = new System.Windows.Forms.CheckBox();
            this.ck来週 = new System.Windows.Forms.CheckBox();
            this.ck2週先 = new System.Windows.Forms.CheckBox();
            this.ck3週先 = new System.Windows.Forms.CheckBox();
            this.ck4週先 = new System.Windows.Forms.CheckBox();
            this.rbScheduleBetween = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txt期間開始 = new System.Windows.Forms.TextBox();
            this.hsb期間開始 = new System.Windows.Forms.HScrollBar();
            this.label15 = new System.Windows.Forms.Label();
            this.txt期間終了 = new System.Windows.Forms.TextBox();
            this.hsb期間終了 = new System.Windows.Forms.HScrollBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbフォント = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbフォントサイズ = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt文字色 = new System.Windows.Forms.TextBox();
            this.btn文字色 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbライン幅 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtライン色 = new System.Windows.Forms.TextBox();
            this.btnライン色 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nud横 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nud縦 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.nud左とじ差分 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.nudセパレータ = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.chk縦枠線 = new System.Windows.Forms.CheckBox();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPage = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb倍率 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv印刷条件)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudn週先)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud横)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud縦)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud左とじ差分)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudセパレータ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規保存ToolStripMenuItem,
            this.更新保存ToolStripMenuItem,
            this.上へToolStripMenuItem,
            this.下へToolStripMenuItem,
            this.用紙設定ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1084, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 新規保存ToolStripMenuItem
            // 
            this.新規保存ToolStripMenuItem.Name = "新規保存ToolStripMenuItem";
            this.新規保存ToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.新規保存ToolStripMenuItem.Text = "新規保存...";
            this.新規保存ToolStripMenuItem.Click += new System.EventHandler(this.新規保存ToolStripMenuItem_Click);
            // 
            // 更新保存ToolStripMenuItem
            // 
            this.更新保存ToolStripMenuItem.Name = "更新保存ToolStripMenuItem";
            this.更新保存ToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.更新保存ToolStripMenuItem.Text = "更新保存...";
            this.更新保存ToolStripMenuItem.Click += new System.EventHandler(this.更新保存ToolStripMenuItem_Click);
            // 
            // 上へToolStripMenuItem
            // 
            this.上へToolStripMenuItem.Name = "上へToolStripMenuItem";
            this.上へToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.上へToolStripMenuItem.Text = "上へ";
            this.上へToolStripMenuItem.Click += new System.EventHandler(this.上へToolStripMenuItem_Click);
            // 
            // 下へToolStripMenuItem
            // 
            this.下へToolStripMenuItem.Name = "下へToolStripMenuItem";
            this.下へToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.下へToolStripMenuItem.Text = "下へ";
            this.下へToolStripMenuItem.Click += new System.EventHandler(this.下へToolStripMenuItem_Click);
            // 
            // 用紙設定ToolStripMenuItem
            // 
            this.用紙設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printerの印刷設定でカスタム用紙を設定してくださいToolStripMenuItem,
            this.bibleサイズWidthToolStripMenuItem,
            this.mini6サイズWidth80mmHeight126mmOr127mmToolStripMenuItem,
            this.注プリンタが上記サイズに対応していない場合は設定できませんToolStripMenuItem});
            this.用紙設定ToolStripMenuItem.Name = "用紙設定ToolStripMenuItem";
            this.用紙設定ToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.用紙設定ToolStripMenuItem.Text = "用紙設定";
            // 
            // printerの印刷設定でカスタム用紙を設定してくださいToolStripMenuItem
            // 
            this.printerの印刷設定でカスタム用紙を設定してくださいToolStripMenuItem.Name = "printerの印刷設定でカスタム用紙を設定してくださいToolStripMenuItem";
            this.printerの印刷設定でカスタム用紙を設定してくださいToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.printerの印刷設定でカスタム用紙を設定してくださいToolStripMenuItem.Text = "Printerの印刷設定でカスタム用紙を設定してください";
            // 
            // bibleサイズWidthToolStripMenuItem
            // 
            this.bibleサイズWidthToolStripMenuItem.Name = "bibleサイズWidthToolStripMenuItem";
            this.bibleサイズWidthToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.bibleサイズWidthToolStripMenuItem.Text = "Bibleサイズ Width 95mm Height 170mm or 171mm";
            // 
            // mini6サイズWidth80mmHeight126mmOr127mmToolStripMenuItem
            // 
            this.mini6サイズWidth80mmHeight126mmOr127mmToolStripMenuItem.Name = "mini6サイズWidth80mmHeight126mmOr127mmToolStripMenuItem";
            this.mini6サイズWidth80mmHeight126mmOr127mmToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.mini6サイズWidth80mmHeight126mmOr127mmToolStripMenuItem.Text = "Mini6サイズ Width 80mm Height 126mm or 127mm";
            // 
            // 注プリンタが上記サイズに対応していない場合は設定できませんToolStripMenuItem
            // 
            this.注プリンタが上記サイズに対応していない場合は設定できませんToolStripMenuItem.Name = "注プリンタが上記サイズに対応していない場合は設定できませんToolStripMenuItem";
            this.注プリンタが上記サイズに対応していない場合は設定できませんToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.注プリンタが上記サイズに対応していない場合は設定できませんToolStripMenuItem.Text = "注：プリンタが上記サイズに対応していない場合は設定できません";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1084, 687);
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.dgv印刷条件);
            this.splitContainer3.Panel2.AutoScroll = true;
            this.splitContainer3.Panel2.Controls.Add(this.groupBox7);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox6);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer3.Panel2.Controls.Add(this.cmb分類);
            this.splitContainer3.Panel2.Controls.Add(this.label14);
            this.splitContainer3.Panel2.Controls.Add(this.cmb定形印刷用紙);
            this.splitContainer3.Panel2.Controls.Add(this.label2);
            this.splitContainer3.Panel2.Controls.Add(this.cmb定形印刷プリンタ);
            this.splitContainer3.Panel2.Controls.Add(this.label10);
            this.splitContainer3.Size = new System.Drawing.Size(420, 687);
            this.splitContainer3.SplitterDistance = 150;
            this.splitContainer3.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.printPreviewControl1);
            this.splitContainer2.Panel2.Controls.Add(this.btn閉じる);
            this.splitContainer2.Panel2.Controls.Add(this.button1);
            this.splitContainer2.Panel2.Controls.Add(this.button2);
            this.splitContainer2.Panel2.Controls.Add(this.cmb倍率);
            this.splitContainer2.Panel2.Controls.Add(this.label4);
            this.splitContainer2.Panel2.Controls.Add(this.txtPage);
            this.splitContainer2.Panel2.Controls.Add(this.label3);
            this.splitContainer2.Panel2.Controls.Add(this.numericUpDown1);
            this.splitContainer2.Size = new System.Drawing.Size(660, 687);
            this.splitContainer2.SplitterDistance = 643;
            this.splitContainer2.TabIndex = 0;
            // 
            // dgv印刷条件
            // 
            this.dgv印刷条件.AllowUserToAddRows = false;
            this.dgv印刷条件.AllowUserToDeleteRows = false;
            this.dgv印刷条件.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv印刷条件.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.No,
            this.印刷名称});
            this.dgv印刷条件.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv印刷条件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv印刷条件.Location = new System.Drawing.Point(0, 0);
            this.dgv印刷条件.Name = "dgv印刷条件";
            this.dgv印刷条件.ReadOnly = true;
            this.dgv印刷条件.RowHeadersVisible = false;
            this.dgv印刷条件.RowTemplate.Height = 21;
            this.dgv印刷条件.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv印刷条件.Size = new System.Drawing.Size(420, 150);
            this.dgv印刷条件.TabIndex = 0;
            this.dgv印刷条件.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv印刷条件_CellClick);
            this.dgv印刷条件.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv印刷条件_CellMouseDown);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            this.ID.Width = 30;
            // 
            // No
            // 
            this.No.DataPropertyName = "No";
            this.No.HeaderText = "No";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.No.Width = 35;
            // 
            // 印刷名称
            // 
            this.印刷名称.DataPropertyName = "印刷名称";
            this.印刷名称.HeaderText = "印刷名称";
            this.印刷名称.Name = "印刷名称";
            this.印刷名称.ReadOnly = true;
            this.印刷名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.印刷名称.Width = 365;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.削除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 26);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.削除ToolStripMenuItem.Text = "削除";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "プリンタ";
            // 
            // cmb定形印刷プリンタ
            // 
            this.cmb定形印刷プリンタ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb定形印刷プリンタ.FormattingEnabled = true;
            this.cmb定形印刷プリンタ.Location = new System.Drawing.Point(66, 4);
            this.cmb定形印刷プリンタ.Name = "cmb定形印刷プリンタ";
            this.cmb定形印刷プリンタ.Size = new System.Drawing.Size(340, 20);
            this.cmb定形印刷プリンタ.TabIndex = 2;
            this.cmb定形印刷プリンタ.SelectedIndexChanged += new System.EventHandler(this.cmb定形印刷プリンタ_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "用紙";
            // 
            // cmb定形印刷用紙
            // 
            this.cmb定形印刷用紙.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb定形印刷用紙.FormattingEnabled = true;
            this.cmb定形印刷用紙.Location = new System.Drawing.Point(66, 29);
            this.cmb定形印刷用紙.Name = "cmb定形印刷用紙";
            this.cmb定形印刷用紙.Size = new System.Drawing.Size(340, 20);
            this.cmb定形印刷用紙.TabIndex = 4;
            this.cmb定形印刷用紙.SelectedIndexChanged += new System.EventHandler(this.cmb定形印刷用紙_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 58);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "分類";
            // 
            // cmb分類
            // 
            this.cmb分類.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb分類.FormattingEnabled = true;
            this.cmb分類.Location = new System.Drawing.Point(66, 54);
            this.cmb分類.Name = "cmb分類";
            this.cmb分類.Size = new System.Drawing.Size(200, 20);
            this.cmb分類.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbmini6);
            this.groupBox1.Controls.Add(this.rbBible);
            this.groupBox1.Controls.Add(this.rbA4);
            this.groupBox1.Location = new System.Drawing.Point(3, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 44);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "印刷サイズ";
            // 
            // rbA4
            // 
            this.rbA4.AutoSize = true;
            this.rbA4.Location = new System.Drawing.Point(10, 18);
            this.rbA4.Name = "rbA4";
            this.rbA4.Size = new System.Drawing.Size(48, 16);
            this.rbA4.TabIndex = 8;
            this.rbA4.Text = "A4";
            this.rbA4.UseVisualStyleBackColor = true;
            // 
            // rbBible
            // 
            this.rbBible.AutoSize = true;
            this.rbBible.Location = new System.Drawing.Point(58, 18);
            this.rbBible.Name = "rbBible";
            this.rbBible.Size = new System.Drawing.Size(90, 16);
            this.rbBible.TabIndex = 9;
            this.rbBible.Text = "Bible";
            this.rbBible.UseVisualStyleBackColor = true;
            // 
            // rbmini6
            // 
            this.rbmini6.AutoSize = true;
            this.rbmini6.Checked = true;
            this.rbmini6.Location = new System.Drawing.Point(120, 18);
            this.rbmini6.Name = "rbmini6";
            this.rbmini6.Size = new System.Drawing.Size(90, 16);
            this.rbmini6.TabIndex = 10;
            this.rbmini6.TabStop = true;
            this.rbmini6.Text = "Mini6";
            this.rbmini6.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rb左とじ);
            this.groupBox3.Controls.Add(this.rb右とじ);
            this.groupBox3.Location = new System.Drawing.Point(209, 78);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 44);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "とじしろ";
            // 
            // rb右とじ
            // 
            this.rb右とじ.AutoSize = true;
            this.rb右とじ.Checked = true;
            this.rb右とじ.Location = new System.Drawing.Point(10, 18);
            this.rb右とじ.Name = "rb右とじ";
            this.rb右とじ.Size = new System.Drawing.Size(62, 16);
            this.rb右とじ.TabIndex = 12;
            this.rb右とじ.TabStop = true;
            this.rb右とじ.Text = "右とじ";
            this.rb右とじ.UseVisualStyleBackColor = true;
            // 
            // rb左とじ
            // 
            this.rb左とじ.AutoSize = true;
            this.rb左とじ.Location = new System.Drawing.Point(90, 18);
            this.rb左とじ.Name = "rb左とじ";
            this.rb左とじ.Size = new System.Drawing.Size(62, 16);
            this.rb左とじ.TabIndex = 13;
            this.rb左とじ.Text = "左とじ";
            this.rb左とじ.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.hsb期間終了);
            this.groupBox2.Controls.Add(this.txt期間終了);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.hsb期間開始);
            this.groupBox2.Controls.Add(this.txt期間開始);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.rbScheduleBetween);
            this.groupBox2.Controls.Add(this.ck4週先);
            this.groupBox2.Controls.Add(this.ck3週先);
            this.groupBox2.Controls.Add(this.ck2週先);
            this.groupBox2.Controls.Add(this.ck来週);
            this.groupBox2.Controls.Add(this.ck今週);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.nudn週先);
            this.groupBox2.Controls.Add(this.ckn週先);
            this.groupBox2.Controls.Add(this.rbWeeklySchedule);
            this.groupBox2.Controls.Add(this.ck詳細印刷);
            this.groupBox2.Controls.Add(this.ckチェック済印刷);
            this.groupBox2.Controls.Add(this.rbToDo);
            this.groupBox2.Location = new System.Drawing.Point(3, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(406, 160);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "印刷内容";
            // 
            // rbToDo
            // 
            this.rbToDo.AutoSize = true;
            this.rbToDo.Checked = true;
            this.rbToDo.Location = new System.Drawing.Point(10, 18);
            this.rbToDo.Name = "rbToDo";
            this.rbToDo.Size = new System.Drawing.Size(118, 16);
            this.rbToDo.TabIndex = 15;
            this.rbToDo.TabStop = true;
            this.rbToDo.Text = "ToDoリスト";
            this.rbToDo.UseVisualStyleBackColor = true;
            // 
            // ckチェック済印刷
            // 
            this.ckチェック済印刷.AutoSize = true;
            this.ckチェック済印刷.Location = new System.Drawing.Point(140, 18);
            this.ckチェック済印刷.Name = "ckチェック済印刷";
            this.ckチェック済印刷.Size = new System.Drawing.Size(132, 16);
            this.ckチェック済印刷.TabIndex = 16;
            this.ckチェック済印刷.Text = "チェック済も印刷";
            this.ckチェック済印刷.UseVisualStyleBackColor = true;
            // 
            // ck詳細印刷
            // 
            this.ck詳細印刷.AutoSize = true;
            this.ck詳細印刷.Location = new System.Drawing.Point(275, 18);
            this.ck詳細印刷.Name = "ck詳細印刷";
            this.ck詳細印刷.Size = new System.Drawing.Size(118, 16);
            this.ck詳細印刷.TabIndex = 17;
            this.ck詳細印刷.Text = "詳細項目も印刷";
            this.ck詳細印刷.UseVisualStyleBackColor = true;
            // 
            // rbWeeklySchedule
            // 
            this.rbWeeklySchedule.AutoSize = true;
            this.rbWeeklySchedule.Location = new System.Drawing.Point(10, 41);
            this.rbWeeklySchedule.Name = "rbWeeklySchedule";
            this.rbWeeklySchedule.Size = new System.Drawing.Size(132, 16);
            this.rbWeeklySchedule.TabIndex = 18;
            this.rbWeeklySchedule.Text = "週間スケジュール";
            this.rbWeeklySchedule.UseVisualStyleBackColor = true;
            // 
            // ckn週先
            // 
            this.ckn週先.AutoSize = true;
            this.ckn週先.Location = new System.Drawing.Point(200, 42);
            this.ckn週先.Name = "ckn週先";
            this.ckn週先.Size = new System.Drawing.Size(20, 16);
            this.ckn週先.TabIndex = 19;
            this.ckn週先.Text = "";
            this.ckn週先.UseVisualStyleBackColor = true;
            // 
            // nudn週先
            // 
            this.nudn週先.Location = new System.Drawing.Point(218, 40);
            this.nudn週先.Maximum = new decimal(new int[] {
            52,
            0,
            0,
            0});
            this.nudn週先.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudn週先.Name = "nudn週先";
            this.nudn週先.Size = new System.Drawing.Size(45, 19);
            this.nudn週先.TabIndex = 20;
            this.nudn週先.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(268, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "週先";
            // 
            // ck今週
            // 
            this.ck今週.AutoSize = true;
            this.ck今週.Checked = true;
            this.ck今週.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck今週.Location = new System.Drawing.Point(28, 64);
            this.ck今週.Name = "ck今週";
            this.ck今週.Size = new System.Drawing.Size(48, 16);
            this.ck今週.TabIndex = 22;
            this.ck今週.Text = "今週";
            this.ck今週.UseVisualStyleBackColor = true;
            // 
            // ck来週
            // 
            this.ck来週.AutoSize = true;
            this.ck来週.Location = new System.Drawing.Point(98, 64);
            this.ck来週.Name = "ck来週";
            this.ck来週.Size = new System.Drawing.Size(48, 16);
            this.ck来週.TabIndex = 23;
            this.ck来週.Text = "来週";
            this.ck来週.UseVisualStyleBackColor = true;
            // 
            // ck2週先
            // 
            this.ck2週先.AutoSize = true;
            this.ck2週先.Location = new System.Drawing.Point(168, 64);
            this.ck2週先.Name = "ck2週先";
            this.ck2週先.Size = new System.Drawing.Size(62, 16);
            this.ck2週先.TabIndex = 24;
            this.ck2週先.Text = "2週先";
            this.ck2週先.UseVisualStyleBackColor = true;
            // 
            // ck3週先
            // 
            this.ck3週先.AutoSize = true;
            this.ck3週先.Location = new System.Drawing.Point(238, 64);
            this.ck3週先.Name = "ck3週先";
            this.ck3週先.Size = new System.Drawing.Size(62, 16);
            this.ck3週先.TabIndex = 25;
            this.ck3週先.Text = "3週先";
            this.ck3週先.UseVisualStyleBackColor = true;
            // 
            // ck4週先
            // 
            this.ck4週先.AutoSize = true;
            this.ck4週先.Location = new System.Drawing.Point(308, 64);
            this.ck4週先.Name = "ck4週先";
            this.ck4週先.Size = new System.Drawing.Size(62, 16);
            this.ck4週先.TabIndex = 26;
            this.ck4週先.Text = "4週先";
            this.ck4週先.UseVisualStyleBackColor = true;
            // 
            // rbScheduleBetween
            // 
            this.rbScheduleBetween.AutoSize = true;
            this.rbScheduleBetween.Location = new System.Drawing.Point(10, 87);
            this.rbScheduleBetween.Name = "rbScheduleBetween";
            this.rbScheduleBetween.Size = new System.Drawing.Size(132, 16);
            this.rbScheduleBetween.TabIndex = 27;
            this.rbScheduleBetween.Text = "期間スケジュール";
            this.rbScheduleBetween.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 28;
            this.label6.Text = "開始日";
            // 
            // txt期間開始
            // 
            this.txt期間開始.Location = new System.Drawing.Point(75, 109);
            this.txt期間開始.Name = "txt期間開始";
            this.txt期間開始.ReadOnly = true;
            this.txt期間開始.Size = new System.Drawing.Size(80, 19);
            this.txt期間開始.TabIndex = 29;
            // 
            // hsb期間開始
            // 
            this.hsb期間開始.LargeChange = 7;
            this.hsb期間開始.Location = new System.Drawing.Point(162, 109);
            this.hsb期間開始.Maximum = 371;
            this.hsb期間開始.Minimum = -31;
            this.hsb期間開始.Name = "hsb期間開始";
            this.hsb期間開始.Size = new System.Drawing.Size(235, 19);
            this.hsb期間開始.TabIndex = 30;
            this.hsb期間開始.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsb期間開始_Scroll);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(28, 135);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 31;
            this.label15.Text = "終了日";
            // 
            // txt期間終了
            // 
            this.txt期間終了.Location = new System.Drawing.Point(75, 132);
            this.txt期間終了.Name = "txt期間終了";
            this.txt期間終了.ReadOnly = true;
            this.txt期間終了.Size = new System.Drawing.Size(80, 19);
            this.txt期間終了.TabIndex = 32;
            // 
            // hsb期間終了
            // 
            this.hsb期間終了.LargeChange = 7;
            this.hsb期間終了.Location = new System.Drawing.Point(162, 132);
            this.hsb期間終了.Maximum = 371;
            this.hsb期間終了.Minimum = -30;
            this.hsb期間終了.Name = "hsb期間終了";
            this.hsb期間終了.Size = new System.Drawing.Size(235, 19);
            this.hsb期間終了.TabIndex = 33;
            this.hsb期間終了.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsb期間終了_Scroll);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn文字色);
            this.groupBox4.Controls.Add(this.txt文字色);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.cmbフォントサイズ);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.cmbフォント);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(3, 286);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(406, 70);
            this.groupBox4.TabIndex = 34;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "文字";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "フォント";
            // 
            // cmbフォント
            // 
            this.cmbフォント.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbフォント.FormattingEnabled = true;
            this.cmbフォント.Location = new System.Drawing.Point(66, 17);
            this.cmbフォント.Name = "cmbフォント";
            this.cmbフォント.Size = new System.Drawing.Size(200, 20);
            this.cmbフォント.TabIndex = 36;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(278, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 12);
            this.label16.TabIndex = 37;
            this.label16.Text = "サイズ";
            // 
            // cmbフォントサイズ
            // 
            this.cmbフォントサイズ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbフォントサイズ.FormattingEnabled = true;
            this.cmbフォントサイズ.Items.AddRange(new object[] {
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbフォントサイズ.Location = new System.Drawing.Point(318, 17);
            this.cmbフォントサイズ.Name = "cmbフォントサイズ";
            this.cmbフォントサイズ.Size = new System.Drawing.Size(50, 20);
            this.cmbフォントサイズ.TabIndex = 38;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(372, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 12);
            this.label17.TabIndex = 39;
            this.label17.Text = "pt";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 40;
            this.label7.Text = "文字色";
            // 
            // txt文字色
            // 
            this.txt文字色.BackColor = System.Drawing.Color.Black;
            this.txt文字色.Location = new System.Drawing.Point(66, 43);
            this.txt文字色.Name = "txt文字色";
            this.txt文字色.ReadOnly = true;
            this.txt文字色.Size = new System.Drawing.Size(60, 19);
            this.txt文字色.TabIndex = 41;
            // 
            // btn文字色
            // 
            this.btn文字色.Location = new System.Drawing.Point(132, 41);
            this.btn文字色.Name = "btn文字色";
            this.btn文字色.Size = new System.Drawing.Size(75, 23);
            this.btn文字色.TabIndex = 42;
            this.btn文字色.Text = "文字色...";
            this.btn文字色.UseVisualStyleBackColor = true;
            this.btn文字色.Click += new System.EventHandler(this.btn文字色_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnライン色);
            this.groupBox5.Controls.Add(this.txtライン色);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.cmbライン幅);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(3, 358);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(406, 44);
            this.groupBox5.TabIndex = 43;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "罫線";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 44;
            this.label9.Text = "ライン幅";
            // 
            // cmbライン幅
            // 
            this.cmbライン幅.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbライン幅.FormattingEnabled = true;
            this.cmbライン幅.Items.AddRange(new object[] {
            "0.5",
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0"});
            this.cmbライン幅.Location = new System.Drawing.Point(66, 16);
            this.cmbライン幅.Name = "cmbライン幅";
            this.cmbライン幅.Size = new System.Drawing.Size(60, 20);
            this.cmbライン幅.TabIndex = 45;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(150, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 46;
            this.label18.Text = "ライン色";
            // 
            // txtライン色
            // 
            this.txtライン色.BackColor = System.Drawing.Color.DarkGray;
            this.txtライン色.Location = new System.Drawing.Point(205, 17);
            this.txtライン色.Name = "txtライン色";
            this.txtライン色.ReadOnly = true;
            this.txtライン色.Size = new System.Drawing.Size(60, 19);
            this.txtライン色.TabIndex = 47;
            // 
            // btnライン色
            // 
            this.btnライン色.Location = new System.Drawing.Point(271, 15);
            this.btnライン色.Name = "btnライン色";
            this.btnライン色.Size = new System.Drawing.Size(75, 23);
            this.btnライン色.TabIndex = 48;
            this.btnライン色.Text = "ライン色...";
            this.btnライン色.UseVisualStyleBackColor = true;
            this.btnライン色.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.nud左とじ差分);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.nud縦);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.nud横);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Location = new System.Drawing.Point(3, 404);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(260, 70);
            this.groupBox6.TabIndex = 49;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "印字位置の調整";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 50;
            this.label11.Text = "横";
            // 
            // nud横
            // 
            this.nud横.DecimalPlaces = 1;
            this.nud横.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nud横.Location = new System.Drawing.Point(28, 18);
            this.nud横.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nud横.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nud横.Name = "nud横";
            this.nud横.Size = new System.Drawing.Size(55, 19);
            this.nud横.TabIndex = 51;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(100, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 52;
            this.label8.Text = "縦";
            // 
            // nud縦
            // 
            this.nud縦.DecimalPlaces = 1;
            this.nud縦.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nud縦.Location = new System.Drawing.Point(120, 18);
            this.nud縦.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nud縦.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nud縦.Name = "nud縦";
            this.nud縦.Size = new System.Drawing.Size(55, 19);
            this.nud縦.TabIndex = 53;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 54;
            this.label12.Text = "左とじ差分";
            // 
            // nud左とじ差分
            // 
            this.nud左とじ差分.DecimalPlaces = 1;
            this.nud左とじ差分.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nud左とじ差分.Location = new System.Drawing.Point(70, 43);
            this.nud左とじ差分.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nud左とじ差分.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nud左とじ差分.Name = "nud左とじ差分";
            this.nud左とじ差分.Size = new System.Drawing.Size(55, 19);
            this.nud左とじ差分.TabIndex = 55;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(135, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 56;
            this.label13.Text = "(単位 mm)";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chk縦枠線);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.nudセパレータ);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Location = new System.Drawing.Point(269, 404);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(140, 70);
            this.groupBox7.TabIndex = 57;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "区切り線";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 58;
            this.label20.Text = "セパレータ";
            // 
            // nudセパレータ
            // 
            this.nudセパレータ.DecimalPlaces = 1;
            this.nudセパレータ.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudセパレータ.Location = new System.Drawing.Point(64, 18);
            this.nudセパレータ.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudセパレータ.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nudセパレータ.Name = "nudセパレータ";
            this.nudセパレータ.Size = new System.Drawing.Size(50, 19);
            this.nudセパレータ.TabIndex = 59;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(117, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 60;
            this.label19.Text = "mm";
            // 
            // chk縦枠線
            // 
            this.chk縦枠線.AutoSize = true;
            this.chk縦枠線.Location = new System.Drawing.Point(10, 45);
            this.chk縦枠線.Name = "chk縦枠線";
            this.chk縦枠線.Size = new System.Drawing.Size(104, 16);
            this.chk縦枠線.TabIndex = 61;
            this.chk縦枠線.Text = "縦枠線を引く";
            this.chk縦枠線.UseVisualStyleBackColor = true;
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.AutoZoom = true;
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Location = new System.Drawing.Point(0, 0);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(660, 643);
            this.printPreviewControl1.TabIndex = 0;
            this.printPreviewControl1.UseAntiAlias = true;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(12, 10);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(66, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "/";
            // 
            // txtPage
            // 
            this.txtPage.Location = new System.Drawing.Point(80, 10);
            this.txtPage.Name = "txtPage";
            this.txtPage.ReadOnly = true;
            this.txtPage.Size = new System.Drawing.Size(40, 19);
            this.txtPage.TabIndex = 3;
            this.txtPage.Text = "1";
            this.txtPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(136, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "倍率";
            // 
            // cmb倍率
            // 
            this.cmb倍率.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb倍率.FormattingEnabled = true;
            this.cmb倍率.Items.AddRange(new object[] {
            "Fit",
            "10",
            "25",
            "50",
            "75",
            "100",
            "150",
            "200",
            "300"});
            this.cmb倍率.Location = new System.Drawing.Point(170, 9);
            this.cmb倍率.Name = "cmb倍率";
            this.cmb倍率.Size = new System.Drawing.Size(70, 20);
            this.cmb倍率.TabIndex = 5;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(405, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 26);
            this.button2.TabIndex = 6;
            this.button2.Text = "プレビュー";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(491, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 26);
            this.button1.TabIndex = 7;
            this.button1.Text = "印刷";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn閉じる
            // 
            this.btn閉じる.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn閉じる.Location = new System.Drawing.Point(577, 7);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 26);
            this.btn閉じる.TabIndex = 8;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // colorDialog1
            // 
            // 
            // frm印刷
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 711);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frm印刷";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印刷";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm印刷_FormClosed);
            this.Load += new System.EventHandler(this.frm印刷_Load);
            this.ResizeEnd += new System.EventHandler(this.frm印刷_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv印刷条件)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudn週先)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud横)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud縦)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud左とじ差分)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudセパレータ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
