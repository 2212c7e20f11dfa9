namespace PlanToDo
{
    partial class frm予定
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修正ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.詳細新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.詳細修正ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.詳細パターン適用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv予定 = new System.Windows.Forms.DataGridView();
            this.yID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.y分類 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.時刻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.予定項目名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.y文字色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.y背景色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv予定詳細 = new System.Windows.Forms.DataGridView();
            this.dID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.項目名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d文字色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d背景色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv予定)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv予定詳細)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規ToolStripMenuItem,
            this.修正ToolStripMenuItem,
            this.詳細新規ToolStripMenuItem,
            this.詳細修正ToolStripMenuItem,
            this.詳細パターン適用ToolStripMenuItem,
            this.閉じるToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(684, 26);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 新規ToolStripMenuItem
            // 
            this.新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
            this.新規ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.新規ToolStripMenuItem.Text = "新規";
            this.新規ToolStripMenuItem.Click += new System.EventHandler(this.新規ToolStripMenuItem_Click);
            // 
            // 修正ToolStripMenuItem
            // 
            this.修正ToolStripMenuItem.Name = "修正ToolStripMenuItem";
            this.修正ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.修正ToolStripMenuItem.Text = "修正";
            this.修正ToolStripMenuItem.Click += new System.EventHandler(this.修正ToolStripMenuItem_Click);
            // 
            // 詳細新規ToolStripMenuItem
            // 
            this.詳細新規ToolStripMenuItem.Name = "詳細新規ToolStripMenuItem";
            this.詳細新規ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.詳細新規ToolStripMenuItem.Text = "詳細新規";
            this.詳細新規ToolStripMenuItem.Click += new System.EventHandler(this.詳細新規ToolStripMenuItem_Click);
            // 
            // 詳細修正ToolStripMenuItem
            // 
            this.詳細修正ToolStripMenuItem.Name = "詳細修正ToolStripMenuItem";
            this.詳細修正ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.詳細修正ToolStripMenuItem.Text = "詳細修正";
            this.詳細修正ToolStripMenuItem.Click += new System.EventHandler(this.詳細修正ToolStripMenuItem_Click);
            // 
            // 詳細パターン適用ToolStripMenuItem
            // 
            this.詳細パターン適用ToolStripMenuItem.Name = "詳細パターン適用ToolStripMenuItem";
            this.詳細パターン適用ToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.詳細パターン適用ToolStripMenuItem.Text = "詳細パターン適用";
            this.詳細パターン適用ToolStripMenuItem.Click += new System.EventHandler(this.詳細パターン適用ToolStripMenuItem_Click);
            // 
            // 閉じるToolStripMenuItem
            // 
            this.閉じるToolStripMenuItem.Name = "閉じるToolStripMenuItem";
            this.閉じるToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.閉じるToolStripMenuItem.Text = "閉じる";
            this.閉じるToolStripMenuItem.Click += new System.EventHandler(this.閉じるToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgv予定);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv予定詳細);
            this.splitContainer1.Size = new System.Drawing.Size(684, 385);
            this.splitContainer1.SplitterDistance = 335;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgv予定
            // 
            this.dgv予定.AllowUserToAddRows = false;
            this.dgv予定.AllowUserToDeleteRows = false;
            this.dgv予定.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv予定.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.yID,
            this.y分類,
            this.yNo,
            this.時刻,
            this.予定項目名,
            this.y文字色,
            this.y背景色});
            this.dgv予定.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv予定.Location = new System.Drawing.Point(0, 0);
            this.dgv予定.Name = "dgv予定";
            this.dgv予定.ReadOnly = true;
            this.dgv予定.RowHeadersVisible = false;
            this.dgv予定.RowTemplate.Height = 21;
            this.dgv予定.Size = new System.Drawing.Size(335, 385);
            this.dgv予定.TabIndex = 0;
            this.dgv予定.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv予定.SelectionChanged += new System.EventHandler(this.dgv予定_SelectionChanged);
            // 
            // yID
            // 
            this.yID.DataPropertyName = "ID";
            this.yID.HeaderText = "ID";
            this.yID.Name = "yID";
            this.yID.ReadOnly = true;
            this.yID.Visible = false;
            // 
            // y分類
            // 
            this.y分類.DataPropertyName = "分類";
            this.y分類.HeaderText = "分類";
            this.y分類.Name = "y分類";
            this.y分類.ReadOnly = true;
            this.y分類.Visible = false;
            // 
            // yNo
            // 
            this.yNo.DataPropertyName = "No";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.yNo.DefaultCellStyle = dataGridViewCellStyle1;
            this.yNo.HeaderText = "No";
            this.yNo.Name = "yNo";
            this.yNo.ReadOnly = true;
            this.yNo.Width = 30;
            // 
            // 時刻
            // 
            this.時刻.DataPropertyName = "時刻";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "00:00";
            this.時刻.DefaultCellStyle = dataGridViewCellStyle2;
            this.時刻.HeaderText = "時刻";
            this.時刻.Name = "時刻";
            this.時刻.ReadOnly = true;
            this.時刻.Width = 45;
            // 
            // 予定項目名
            // 
            this.予定項目名.DataPropertyName = "予定項目名";
            this.予定項目名.HeaderText = "予定項目名";
            this.予定項目名.Name = "予定項目名";
            this.予定項目名.ReadOnly = true;
            this.予定項目名.Width = 240;
            // 
            // y文字色
            // 
            this.y文字色.DataPropertyName = "文字色";
            this.y文字色.HeaderText = "文字色";
            this.y文字色.Name = "y文字色";
            this.y文字色.ReadOnly = true;
            this.y文字色.Visible = false;
            // 
            // y背景色
            // 
            this.y背景色.DataPropertyName = "背景色";
            this.y背景色.HeaderText = "背景色";
            this.y背景色.Name = "y背景色";
            this.y背景色.ReadOnly = true;
            this.y背景色.Visible = false;
            // 
            // dgv予定詳細
            // 
            this.dgv予定詳細.AllowUserToAddRows = false;
            this.dgv予定詳細.AllowUserToDeleteRows = false;
            this.dgv予定詳細.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv予定詳細.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dID,
            this.dID2,
            this.dNo,
            this.項目名,
            this.d文字色,
            this.d背景色});
            this.dgv予定詳細.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv予定詳細.Location = new System.Drawing.Point(0, 0);
            this.dgv予定詳細.Name = "dgv予定詳細";
            this.dgv予定詳細.ReadOnly = true;
            this.dgv予定詳細.RowHeadersVisible = false;
            this.dgv予定詳細.RowTemplate.Height = 21;
            this.dgv予定詳細.Size = new System.Drawing.Size(345, 385);
            this.dgv予定詳細.TabIndex = 1;
            // 
            // dID
            // 
            this.dID.DataPropertyName = "ID";
            this.dID.HeaderText = "ID";
            this.dID.Name = "dID";
            this.dID.ReadOnly = true;
            this.dID.Visible = false;
            // 
            // dID2
            // 
            this.dID2.DataPropertyName = "ID2";
            this.dID2.HeaderText = "ID2";
            this.dID2.Name = "dID2";
            this.dID2.ReadOnly = true;
            this.dID2.Visible = false;
            // 
            // dNo
            // 
            this.dNo.DataPropertyName = "No";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dNo.HeaderText = "No";
            this.dNo.Name = "dNo";
            this.dNo.ReadOnly = true;
            this.dNo.Width = 30;
            // 
            // 項目名
            // 
            this.項目名.DataPropertyName = "項目名";
            this.項目名.HeaderText = "項目名";
            this.項目名.Name = "項目名";
            this.項目名.ReadOnly = true;
            this.項目名.Width = 300;
            // 
            // d文字色
            // 
            this.d文字色.DataPropertyName = "文字色";
            this.d文字色.HeaderText = "文字色";
            this.d文字色.Name = "d文字色";
            this.d文字色.ReadOnly = true;
            this.d文字色.Visible = false;
            // 
            // d背景色
            // 
            this.d背景色.DataPropertyName = "背景色";
            this.d背景色.HeaderText = "背景色";
            this.d背景色.Name = "d背景色";
            this.d背景色.ReadOnly = true;
            this.d背景色.Visible = false;
            // 
            // frm予定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm予定";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "予定";
            this.Load += new System.EventHandler(this.frm予定_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv予定)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv予定詳細)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 詳細新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 詳細修正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 詳細パターン適用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 閉じるToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgv予定;
        private System.Windows.Forms.DataGridViewTextBoxColumn yID;
        private System.Windows.Forms.DataGridViewTextBoxColumn y分類;
        private System.Windows.Forms.DataGridViewTextBoxColumn yNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn 時刻;
        private System.Windows.Forms.DataGridViewTextBoxColumn 予定項目名;
        private System.Windows.Forms.DataGridViewTextBoxColumn y文字色;
        private System.Windows.Forms.DataGridViewTextBoxColumn y背景色;
        private System.Windows.Forms.DataGridView dgv予定詳細;
        private System.Windows.Forms.DataGridViewTextBoxColumn dID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn 項目名;
        private System.Windows.Forms.DataGridViewTextBoxColumn d文字色;
        private System.Windows.Forms.DataGridViewTextBoxColumn d背景色;
    }
}
