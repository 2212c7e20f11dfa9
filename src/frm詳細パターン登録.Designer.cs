namespace PlanToDo
{
    partial class frm詳細パターン登録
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.パターン新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.パターン修正ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.項目新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.項目修正ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv主項目 = new System.Windows.Forms.DataGridView();
            this.sID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.パターン名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv詳細項目 = new System.Windows.Forms.DataGridView();
            this.dID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.パターン項目名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d文字色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d背景色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dBold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv主項目)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv詳細項目)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.パターン新規ToolStripMenuItem,
            this.パターン修正ToolStripMenuItem,
            this.項目新規ToolStripMenuItem,
            this.項目修正ToolStripMenuItem,
            this.閉じるToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(584, 26);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // パターン新規ToolStripMenuItem
            // 
            this.パターン新規ToolStripMenuItem.Name = "パターン新規ToolStripMenuItem";
            this.パターン新規ToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.パターン新規ToolStripMenuItem.Text = "パターン新規";
            this.パターン新規ToolStripMenuItem.Click += new System.EventHandler(this.パターン新規ToolStripMenuItem_Click);
            // 
            // パターン修正ToolStripMenuItem
            // 
            this.パターン修正ToolStripMenuItem.Name = "パターン修正ToolStripMenuItem";
            this.パターン修正ToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.パターン修正ToolStripMenuItem.Text = "パターン修正";
            this.パターン修正ToolStripMenuItem.Click += new System.EventHandler(this.パターン修正ToolStripMenuItem_Click);
            // 
            // 項目新規ToolStripMenuItem
            // 
            this.項目新規ToolStripMenuItem.Name = "項目新規ToolStripMenuItem";
            this.項目新規ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.項目新規ToolStripMenuItem.Text = "項目新規";
            this.項目新規ToolStripMenuItem.Click += new System.EventHandler(this.項目新規ToolStripMenuItem_Click);
            // 
            // 項目修正ToolStripMenuItem
            // 
            this.項目修正ToolStripMenuItem.Name = "項目修正ToolStripMenuItem";
            this.項目修正ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.項目修正ToolStripMenuItem.Text = "項目修正";
            this.項目修正ToolStripMenuItem.Click += new System.EventHandler(this.項目修正ToolStripMenuItem_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.dgv主項目);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv詳細項目);
            this.splitContainer1.Size = new System.Drawing.Size(584, 385);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgv主項目
            // 
            this.dgv主項目.AllowUserToAddRows = false;
            this.dgv主項目.AllowUserToDeleteRows = false;
            this.dgv主項目.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv主項目.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sID,
            this.sNo,
            this.パターン名称});
            this.dgv主項目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv主項目.Location = new System.Drawing.Point(0, 0);
            this.dgv主項目.Name = "dgv主項目";
            this.dgv主項目.ReadOnly = true;
            this.dgv主項目.RowHeadersVisible = false;
            this.dgv主項目.RowTemplate.Height = 21;
            this.dgv主項目.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv主項目.Size = new System.Drawing.Size(250, 385);
            this.dgv主項目.TabIndex = 0;
            this.dgv主項目.SelectionChanged += new System.EventHandler(this.dgv主項目_SelectionChanged);
            // 
            // sID
            // 
            this.sID.DataPropertyName = "ID";
            this.sID.HeaderText = "ID";
            this.sID.Name = "sID";
            this.sID.ReadOnly = true;
            this.sID.Visible = false;
            // 
            // sNo
            // 
            this.sNo.DataPropertyName = "No";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sNo.DefaultCellStyle = dataGridViewCellStyle1;
            this.sNo.HeaderText = "No";
            this.sNo.Name = "sNo";
            this.sNo.ReadOnly = true;
            this.sNo.Width = 30;
            // 
            // パターン名称
            // 
            this.パターン名称.DataPropertyName = "パターン名称";
            this.パターン名称.HeaderText = "パターン名称";
            this.パターン名称.Name = "パターン名称";
            this.パターン名称.ReadOnly = true;
            this.パターン名称.Width = 200;
            // 
            // dgv詳細項目
            // 
            this.dgv詳細項目.AllowUserToAddRows = false;
            this.dgv詳細項目.AllowUserToDeleteRows = false;
            this.dgv詳細項目.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv詳細項目.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dID,
            this.dID2,
            this.dNo,
            this.パターン項目名,
            this.d文字色,
            this.d背景色,
            this.dBold});
            this.dgv詳細項目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv詳細項目.Location = new System.Drawing.Point(0, 0);
            this.dgv詳細項目.Name = "dgv詳細項目";
            this.dgv詳細項目.ReadOnly = true;
            this.dgv詳細項目.RowHeadersVisible = false;
            this.dgv詳細項目.RowTemplate.Height = 21;
            this.dgv詳細項目.Size = new System.Drawing.Size(330, 385);
            this.dgv詳細項目.TabIndex = 1;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dNo.HeaderText = "No";
            this.dNo.Name = "dNo";
            this.dNo.ReadOnly = true;
            this.dNo.Width = 30;
            // 
            // パターン項目名
            // 
            this.パターン項目名.DataPropertyName = "パターン項目名";
            this.パターン項目名.HeaderText = "パターン項目名";
            this.パターン項目名.Name = "パターン項目名";
            this.パターン項目名.ReadOnly = true;
            this.パターン項目名.Width = 280;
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
            // dBold
            // 
            this.dBold.DataPropertyName = "Bold";
            this.dBold.HeaderText = "Bold";
            this.dBold.Name = "dBold";
            this.dBold.ReadOnly = true;
            this.dBold.Visible = false;
            // 
            // frm詳細パターン登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm詳細パターン登録";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "詳細パターン登録";
            this.Load += new System.EventHandler(this.frm詳細パターン登録_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv主項目)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv詳細項目)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem パターン新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem パターン修正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 項目新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 項目修正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 閉じるToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgv主項目;
        private System.Windows.Forms.DataGridViewTextBoxColumn sID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn パターン名称;
        private System.Windows.Forms.DataGridView dgv詳細項目;
        private System.Windows.Forms.DataGridViewTextBoxColumn dID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn パターン項目名;
        private System.Windows.Forms.DataGridViewTextBoxColumn d文字色;
        private System.Windows.Forms.DataGridViewTextBoxColumn d背景色;
        private System.Windows.Forms.DataGridViewTextBoxColumn dBold;
    }
}
