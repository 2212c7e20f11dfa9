namespace PlanToDo
{
    partial class frm印刷設定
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
            this.lblプリンタ = new System.Windows.Forms.Label();
            this.txtプリンタ = new System.Windows.Forms.TextBox();
            this.lbl用紙 = new System.Windows.Forms.Label();
            this.txt用紙 = new System.Windows.Forms.TextBox();
            this.lbl印刷設定名 = new System.Windows.Forms.Label();
            this.txt印刷設定名 = new System.Windows.Forms.TextBox();
            this.btn登録 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblプリンタ
            // 
            this.lblプリンタ.AutoSize = true;
            this.lblプリンタ.Location = new System.Drawing.Point(12, 15);
            this.lblプリンタ.Name = "lblプリンタ";
            this.lblプリンタ.Size = new System.Drawing.Size(41, 12);
            this.lblプリンタ.TabIndex = 0;
            this.lblプリンタ.Text = "プリンタ";
            // 
            // txtプリンタ
            // 
            this.txtプリンタ.Location = new System.Drawing.Point(90, 12);
            this.txtプリンタ.Name = "txtプリンタ";
            this.txtプリンタ.ReadOnly = true;
            this.txtプリンタ.Size = new System.Drawing.Size(260, 19);
            this.txtプリンタ.TabIndex = 1;
            this.txtプリンタ.TabStop = false;
            // 
            // lbl用紙
            // 
            this.lbl用紙.AutoSize = true;
            this.lbl用紙.Location = new System.Drawing.Point(12, 40);
            this.lbl用紙.Name = "lbl用紙";
            this.lbl用紙.Size = new System.Drawing.Size(29, 12);
            this.lbl用紙.TabIndex = 2;
            this.lbl用紙.Text = "用紙";
            // 
            // txt用紙
            // 
            this.txt用紙.Location = new System.Drawing.Point(90, 37);
            this.txt用紙.Name = "txt用紙";
            this.txt用紙.ReadOnly = true;
            this.txt用紙.Size = new System.Drawing.Size(260, 19);
            this.txt用紙.TabIndex = 3;
            this.txt用紙.TabStop = false;
            // 
            // lbl印刷設定名
            // 
            this.lbl印刷設定名.AutoSize = true;
            this.lbl印刷設定名.Location = new System.Drawing.Point(12, 65);
            this.lbl印刷設定名.Name = "lbl印刷設定名";
            this.lbl印刷設定名.Size = new System.Drawing.Size(65, 12);
            this.lbl印刷設定名.TabIndex = 4;
            this.lbl印刷設定名.Text = "印刷設定名";
            // 
            // txt印刷設定名
            // 
            this.txt印刷設定名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt印刷設定名.Location = new System.Drawing.Point(90, 62);
            this.txt印刷設定名.MaxLength = 512;
            this.txt印刷設定名.Name = "txt印刷設定名";
            this.txt印刷設定名.Size = new System.Drawing.Size(260, 19);
            this.txt印刷設定名.TabIndex = 5;
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(275, 95);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 6;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // frm印刷設定
            // 
            this.AcceptButton = this.btn登録;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 130);
            this.Controls.Add(this.lblプリンタ);
            this.Controls.Add(this.txtプリンタ);
            this.Controls.Add(this.lbl用紙);
            this.Controls.Add(this.txt用紙);
            this.Controls.Add(this.lbl印刷設定名);
            this.Controls.Add(this.txt印刷設定名);
            this.Controls.Add(this.btn登録);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm印刷設定";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印刷設定";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm印刷設定_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblプリンタ;
        private System.Windows.Forms.TextBox txtプリンタ;
        private System.Windows.Forms.Label lbl用紙;
        private System.Windows.Forms.TextBox txt用紙;
        private System.Windows.Forms.Label lbl印刷設定名;
        private System.Windows.Forms.TextBox txt印刷設定名;
        private System.Windows.Forms.Button btn登録;
    }
}
