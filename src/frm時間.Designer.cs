namespace PlanToDo
{
    partial class frm時間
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
            this.lbl時 = new System.Windows.Forms.Label();
            this.lbl分 = new System.Windows.Forms.Label();
            this.lst時 = new System.Windows.Forms.ListBox();
            this.lst分 = new System.Windows.Forms.ListBox();
            this.btn決定 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl時
            // 
            this.lbl時.AutoSize = true;
            this.lbl時.Location = new System.Drawing.Point(12, 9);
            this.lbl時.Name = "lbl時";
            this.lbl時.Size = new System.Drawing.Size(17, 12);
            this.lbl時.TabIndex = 0;
            this.lbl時.Text = "時";
            // 
            // lbl分
            // 
            this.lbl分.AutoSize = true;
            this.lbl分.Location = new System.Drawing.Point(78, 9);
            this.lbl分.Name = "lbl分";
            this.lbl分.Size = new System.Drawing.Size(17, 12);
            this.lbl分.TabIndex = 2;
            this.lbl分.Text = "分";
            // 
            // lst時
            // 
            this.lst時.ItemHeight = 12;
            this.lst時.Location = new System.Drawing.Point(12, 26);
            this.lst時.Name = "lst時";
            this.lst時.Size = new System.Drawing.Size(60, 160);
            this.lst時.TabIndex = 1;
            // 
            // lst分
            // 
            this.lst分.ItemHeight = 12;
            this.lst分.Location = new System.Drawing.Point(78, 26);
            this.lst分.Name = "lst分";
            this.lst分.Size = new System.Drawing.Size(60, 160);
            this.lst分.TabIndex = 3;
            // 
            // btn決定
            // 
            this.btn決定.Location = new System.Drawing.Point(12, 194);
            this.btn決定.Name = "btn決定";
            this.btn決定.Size = new System.Drawing.Size(126, 23);
            this.btn決定.TabIndex = 4;
            this.btn決定.Text = "決定";
            this.btn決定.UseVisualStyleBackColor = true;
            this.btn決定.Click += new System.EventHandler(this.btn決定_Click);
            // 
            // frm時間
            // 
            this.AcceptButton = this.btn決定;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(150, 228);
            this.Controls.Add(this.lbl時);
            this.Controls.Add(this.lst時);
            this.Controls.Add(this.lbl分);
            this.Controls.Add(this.lst分);
            this.Controls.Add(this.btn決定);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm時間";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "時刻";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm時間_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl時;
        private System.Windows.Forms.Label lbl分;
        private System.Windows.Forms.ListBox lst時;
        private System.Windows.Forms.ListBox lst分;
        private System.Windows.Forms.Button btn決定;
    }
}
