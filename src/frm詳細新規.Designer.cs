namespace PlanToDo
{
    partial class frm詳細新規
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
            this.btn登録 = new System.Windows.Forms.Button();
            this.txt項目名 = new System.Windows.Forms.TextBox();
            this.btnColor = new System.Windows.Forms.Button();
            this.btn背景色 = new System.Windows.Forms.Button();
            this.btn文字色 = new System.Windows.Forms.Button();
            this.txt背景色 = new System.Windows.Forms.TextBox();
            this.txt文字色 = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btn時間 = new System.Windows.Forms.Button();
            this.btn日 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(274, 59);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 9;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // txt項目名
            // 
            this.txt項目名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt項目名.Location = new System.Drawing.Point(44, 34);
            this.txt項目名.MaxLength = 512;
            this.txt項目名.Name = "txt項目名";
            this.txt項目名.Size = new System.Drawing.Size(305, 19);
            this.txt項目名.TabIndex = 8;
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(326, 102);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(25, 22);
            this.btnColor.TabIndex = 121;
            this.btnColor.TabStop = false;
            this.btnColor.Text = "…";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btn背景色
            // 
            this.btn背景色.Location = new System.Drawing.Point(274, 130);
            this.btn背景色.Name = "btn背景色";
            this.btn背景色.Size = new System.Drawing.Size(49, 22);
            this.btn背景色.TabIndex = 120;
            this.btn背景色.TabStop = false;
            this.btn背景色.Text = "背景色";
            this.btn背景色.UseVisualStyleBackColor = true;
            this.btn背景色.Click += new System.EventHandler(this.btn背景色_Click);
            // 
            // btn文字色
            // 
            this.btn文字色.Location = new System.Drawing.Point(274, 102);
            this.btn文字色.Name = "btn文字色";
            this.btn文字色.Size = new System.Drawing.Size(49, 22);
            this.btn文字色.TabIndex = 119;
            this.btn文字色.TabStop = false;
            this.btn文字色.Text = "文字色";
            this.btn文字色.UseVisualStyleBackColor = true;
            this.btn文字色.Click += new System.EventHandler(this.btn文字色_Click);
            // 
            // txt背景色
            // 
            this.txt背景色.Location = new System.Drawing.Point(232, 131);
            this.txt背景色.Name = "txt背景色";
            this.txt背景色.ReadOnly = true;
            this.txt背景色.Size = new System.Drawing.Size(38, 19);
            this.txt背景色.TabIndex = 118;
            this.txt背景色.TabStop = false;
            // 
            // txt文字色
            // 
            this.txt文字色.Location = new System.Drawing.Point(233, 104);
            this.txt文字色.Name = "txt文字色";
            this.txt文字色.ReadOnly = true;
            this.txt文字色.Size = new System.Drawing.Size(38, 19);
            this.txt文字色.TabIndex = 117;
            this.txt文字色.TabStop = false;
            // 
            // btn時間
            // 
            this.btn時間.Location = new System.Drawing.Point(314, 6);
            this.btn時間.Name = "btn時間";
            this.btn時間.Size = new System.Drawing.Size(35, 22);
            this.btn時間.TabIndex = 309;
            this.btn時間.TabStop = false;
            this.btn時間.Text = "time";
            this.btn時間.UseVisualStyleBackColor = true;
            this.btn時間.Click += new System.EventHandler(this.btn時間_Click);
            // 
            // btn日
            // 
            this.btn日.Location = new System.Drawing.Point(274, 6);
            this.btn日.Name = "btn日";
            this.btn日.Size = new System.Drawing.Size(35, 22);
            this.btn日.TabIndex = 308;
            this.btn日.TabStop = false;
            this.btn日.Text = "date";
            this.btn日.UseVisualStyleBackColor = true;
            this.btn日.Click += new System.EventHandler(this.btn日_Click);
            // 
            // frm詳細新規
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 178);
            this.Controls.Add(this.btn時間);
            this.Controls.Add(this.btn日);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btn背景色);
            this.Controls.Add(this.btn文字色);
            this.Controls.Add(this.txt背景色);
            this.Controls.Add(this.txt文字色);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.txt項目名);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm詳細新規";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "詳細新規";
            this.Load += new System.EventHandler(this.frm詳細新規_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm詳細新規_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.TextBox txt項目名;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btn背景色;
        private System.Windows.Forms.Button btn文字色;
        private System.Windows.Forms.TextBox txt背景色;
        private System.Windows.Forms.TextBox txt文字色;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btn時間;
        private System.Windows.Forms.Button btn日;
    }
}
