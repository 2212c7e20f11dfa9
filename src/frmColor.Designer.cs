namespace PlanToDo
{
    partial class frmColor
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
            this.components = new System.ComponentModel.Container();
            this.dgv表示色 = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.項目名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文字色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.背景色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.削除不能 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修正ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.適用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.規定色表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox規定色 = new System.Windows.Forms.ToolStripComboBox();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv表示色)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv表示色
            // 
            this.dgv表示色.AllowUserToAddRows = false;
            this.dgv表示色.AllowUserToDeleteRows = false;
            this.dgv表示色.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv表示色.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.項目名,
            this.文字色,
            this.背景色,
            this.削除不能});
            this.dgv表示色.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv表示色.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv表示色.Location = new System.Drawing.Point(0, 26);
            this.dgv表示色.Name = "dgv表示色";
            this.dgv表示色.ReadOnly = true;
            this.dgv表示色.RowHeadersVisible = false;
            this.dgv表示色.RowTemplate.Height = 21;
            this.dgv表示色.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv表示色.Size = new System.Drawing.Size(249, 424);
            this.dgv表示色.TabIndex = 0;
            this.dgv表示色.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv表示色_CellClick);
            this.dgv表示色.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv表示色_CellMouseDown);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 25;
            // 
            // 項目名
            // 
            this.項目名.DataPropertyName = "項目名";
            this.項目名.HeaderText = "項目名";
            this.項目名.Name = "項目名";
            this.項目名.ReadOnly = true;
            this.項目名.Width = 200;
            // 
            // 文字色
            // 
            this.文字色.DataPropertyName = "文字色";
            this.文字色.HeaderText = "文字色";
            this.文字色.Name = "文字色";
            this.文字色.ReadOnly = true;
            this.文字色.Visible = false;
            this.文字色.Width = 40;
            // 
            // 背景色
            // 
            this.背景色.DataPropertyName = "背景色";
            this.背景色.HeaderText = "背景色";
            this.背景色.Name = "背景色";
            this.背景色.ReadOnly = true;
            this.背景色.Visible = false;
            this.背景色.Width = 40;
            // 
            // 削除不能
            // 
            this.削除不能.DataPropertyName = "削除不能";
            this.削除不能.HeaderText = "削除不能";
            this.削除不能.Name = "削除不能";
            this.削除不能.ReadOnly = true;
            this.削除不能.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.削除不能.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.削除不能.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修正ToolStripMenuItem,
            this.削除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 48);
            // 
            // 修正ToolStripMenuItem
            // 
            this.修正ToolStripMenuItem.Name = "修正ToolStripMenuItem";
            this.修正ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.修正ToolStripMenuItem.Text = "修正...";
            this.修正ToolStripMenuItem.Click += new System.EventHandler(this.修正ToolStripMenuItem_Click);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.削除ToolStripMenuItem.Text = "削除...";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.適用ToolStripMenuItem,
            this.新規ToolStripMenuItem,
            this.規定色表示ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(249, 26);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 適用ToolStripMenuItem
            // 
            this.適用ToolStripMenuItem.Name = "適用ToolStripMenuItem";
            this.適用ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.適用ToolStripMenuItem.Text = "適用";
            this.適用ToolStripMenuItem.Click += new System.EventHandler(this.適用ToolStripMenuItem_Click);
            // 
            // 新規ToolStripMenuItem
            // 
            this.新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
            this.新規ToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.新規ToolStripMenuItem.Text = "新規...";
            this.新規ToolStripMenuItem.Click += new System.EventHandler(this.新規ToolStripMenuItem_Click);
            // 
            // 規定色表示ToolStripMenuItem
            // 
            this.規定色表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox規定色});
            this.規定色表示ToolStripMenuItem.Name = "規定色表示ToolStripMenuItem";
            this.規定色表示ToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.規定色表示ToolStripMenuItem.Text = "規定色";
            // 
            // toolStripComboBox規定色
            // 
            this.toolStripComboBox規定色.Items.AddRange(new object[] {
            "表示する",
            "表示しない"});
            this.toolStripComboBox規定色.Name = "toolStripComboBox規定色";
            this.toolStripComboBox規定色.Size = new System.Drawing.Size(121, 26);
            this.toolStripComboBox規定色.TextChanged += new System.EventHandler(this.toolStripComboBox規定色_TextChanged);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.終了ToolStripMenuItem.Text = "戻る";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 25;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "項目名";
            this.dataGridViewTextBoxColumn2.HeaderText = "項目名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "文字色";
            this.dataGridViewTextBoxColumn3.HeaderText = "文字色";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 40;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "背景色";
            this.dataGridViewTextBoxColumn4.HeaderText = "背景色";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn4.Width = 40;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "削除不能";
            this.dataGridViewTextBoxColumn5.HeaderText = "削除不能";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // frmColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(249, 450);
            this.Controls.Add(this.dgv表示色);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmColor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "表示色設定";
            this.Load += new System.EventHandler(this.frmColor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv表示色)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv表示色;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 修正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 項目名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文字色;
        private System.Windows.Forms.DataGridViewTextBoxColumn 背景色;
        private System.Windows.Forms.DataGridViewTextBoxColumn 削除不能;
        private System.Windows.Forms.ToolStripMenuItem 適用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 規定色表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox規定色;
    }
}
