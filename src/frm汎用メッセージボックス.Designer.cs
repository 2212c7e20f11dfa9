namespace PlanToDo
{
    partial class frm汎用メッセージボックス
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnはい = new System.Windows.Forms.Button();
            this.btnいいえ = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(20, 20);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(340, 70);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnはい
            // 
            this.btnはい.Location = new System.Drawing.Point(190, 100);
            this.btnはい.Name = "btnはい";
            this.btnはい.Size = new System.Drawing.Size(75, 23);
            this.btnはい.TabIndex = 1;
            this.btnはい.Text = "OK";
            this.btnはい.UseVisualStyleBackColor = true;
            this.btnはい.Click += new System.EventHandler(this.btnはい_Click);
            // 
            // btnいいえ
            // 
            this.btnいいえ.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnいいえ.Location = new System.Drawing.Point(280, 100);
            this.btnいいえ.Name = "btnいいえ";
            this.btnいいえ.Size = new System.Drawing.Size(75, 23);
            this.btnいいえ.TabIndex = 2;
            this.btnいいえ.Text = "いいえ";
            this.btnいいえ.UseVisualStyleBackColor = true;
            this.btnいいえ.Visible = false;
            this.btnいいえ.Click += new System.EventHandler(this.btnいいえ_Click);
            // 
            // frm汎用メッセージボックス
            // 
            this.AcceptButton = this.btnはい;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnいいえ;
            this.ClientSize = new System.Drawing.Size(380, 140);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnはい);
            this.Controls.Add(this.btnいいえ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm汎用メッセージボックス";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PlanToDo";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnはい;
        private System.Windows.Forms.Button btnいいえ;
    }
}
