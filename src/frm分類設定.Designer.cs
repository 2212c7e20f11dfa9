namespace PlanToDo
{
    partial class frm分類設定
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv分類 = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分類名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.削除不能 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修正ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上へToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下へToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.新規ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.上へToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.下へToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv分類)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv分類
            // 
            this.dgv分類.AllowUserToAddRows = false;
            this.dgv分類.AllowUserToDeleteRows = false;
            this.dgv分類.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv分類.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.No,
            this.分類名,
            this.削除不能});
            this.dgv分類.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv分類.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv分類.Location = new System.Drawing.Point(0, 0);
            this.dgv分類.Name = "dgv分類";
            this.dgv分類.ReadOnly = true;
            this.dgv分類.RowHeadersVisible = false;
            this.dgv分類.RowTemplate.Height = 21;
            this.dgv分類.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv分類.Size = new System.Drawing.Size(225, 279);
            this.dgv分類.TabIndex = 0;
            this.dgv分類.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv分類_CellMouseDown);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 20;
            // 
            // No
            // 
            this.No.DataPropertyName = "No";
            this.No.HeaderText = "No";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.Width = 25;
            // 
            // 分類名
            // 
            this.分類名.DataPropertyName = "分類名";
            this.分類名.HeaderText = "分類名";
            this.分類名.Name = "分類名";
            this.分類名.ReadOnly = true;
            // 
            // 削除不能
            // 
            this.削除不能.DataPropertyName = "削除不能";
            this.削除不能.HeaderText = "削除不能";
            this.削除不能.Name = "削除不能";
            this.削除不能.ReadOnly = true;
            this.削除不能.Visible = false;
            this.削除不能.Width = 20;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修正ToolStripMenuItem,
            this.上へToolStripMenuItem,
            this.下へToolStripMenuItem,
            this.削除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 92);
            // 
            // 修正ToolStripMenuItem
            // 
            this.修正ToolStripMenuItem.Name = "修正ToolStripMenuItem";
            this.修正ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.修正ToolStripMenuItem.Text = "修正...";
            this.修正ToolStripMenuItem.Click += new System.EventHandler(this.修正ToolStripMenuItem_Click);
            // 
            // 上へToolStripMenuItem
            // 
            this.上へToolStripMenuItem.Name = "上へToolStripMenuItem";
            this.上へToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.上へToolStripMenuItem.Text = "上へ";
            this.上へToolStripMenuItem.Click += new System.EventHandler(this.上へToolStripMenuItem_Click);
            // 
            // 下へToolStripMenuItem
            // 
            this.下へToolStripMenuItem.Name = "下へToolStripMenuItem";
            this.下へToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.下へToolStripMenuItem.Text = "下へ";
            this.下へToolStripMenuItem.Click += new System.EventHandler(this.下へToolStripMenuItem_Click);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.削除ToolStripMenuItem.Text = "削除...";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 20;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn2.HeaderText = "No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 20;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "分類名";
            this.dataGridViewTextBoxColumn3.HeaderText = "分類名";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "削除不能";
            this.dataGridViewTextBoxColumn4.HeaderText = "削除不能";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn4.Width = 20;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規ToolStripMenuItem1,
            this.上へToolStripMenuItem1,
            this.下へToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(225, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 新規ToolStripMenuItem1
            // 
            this.新規ToolStripMenuItem1.Image = global::PlanToDo.Properties.Resources.New;
            this.新規ToolStripMenuItem1.Name = "新規ToolStripMenuItem1";
            this.新規ToolStripMenuItem1.Size = new System.Drawing.Size(28, 20);
            this.新規ToolStripMenuItem1.ToolTipText = "新規";
            this.新規ToolStripMenuItem1.Click += new System.EventHandler(this.新規ToolStripMenuItem1_Click);
            // 
            // 上へToolStripMenuItem1
            // 
            this.上へToolStripMenuItem1.Image = global::PlanToDo.Properties.Resources.UP;
            this.上へToolStripMenuItem1.Name = "上へToolStripMenuItem1";
            this.上へToolStripMenuItem1.Size = new System.Drawing.Size(28, 20);
            this.上へToolStripMenuItem1.ToolTipText = "上へ";
            this.上へToolStripMenuItem1.Click += new System.EventHandler(this.上へToolStripMenuItem1_Click);
            // 
            // 下へToolStripMenuItem1
            // 
            this.下へToolStripMenuItem1.Image = global::PlanToDo.Properties.Resources.Down;
            this.下へToolStripMenuItem1.Name = "下へToolStripMenuItem1";
            this.下へToolStripMenuItem1.Size = new System.Drawing.Size(28, 20);
            this.下へToolStripMenuItem1.ToolTipText = "下へ";
            this.下へToolStripMenuItem1.Click += new System.EventHandler(this.下へToolStripMenuItem1_Click);
            // 
            // frm分類設定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 279);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.dgv分類);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm分類設定";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分類設定";
            this.Load += new System.EventHandler(this.frm分類設定_Load);
            this.ResizeEnd += new System.EventHandler(this.frm分類設定_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.dgv分類)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv分類;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 修正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上へToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下へToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分類名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 削除不能;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新規ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 上へToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 下へToolStripMenuItem1;
    }
}
