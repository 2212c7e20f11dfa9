namespace PlanToDo
{
    partial class frmColor新規修正
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btn背景色;
        private System.Windows.Forms.Button btn文字色;
        private System.Windows.Forms.TextBox txt背景色;
        private System.Windows.Forms.TextBox txt文字色;
        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.TextBox txt項目名;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label1;


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.btn背景色 = new System.Windows.Forms.Button();
            this.btn文字色 = new System.Windows.Forms.Button();
            this.txt背景色 = new System.Windows.Forms.TextBox();
            this.txt文字色 = new System.Windows.Forms.TextBox();
            this.btn登録 = new System.Windows.Forms.Button();
            this.txt項目名 = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn背景色
            // 
            this.btn背景色.Location = new System.Drawing.Point(124, 96);
            this.btn背景色.Name = "btn背景色";
            this.btn背景色.Size = new System.Drawing.Size(49, 22);
            this.btn背景色.TabIndex = 110;
            this.btn背景色.TabStop = false;
            this.btn背景色.Text = "背景色";
            this.btn背景色.UseVisualStyleBackColor = true;
            this.btn背景色.Click += new System.EventHandler(this.btn背景色_Click);
            // 
            // btn文字色
            // 
            this.btn文字色.Location = new System.Drawing.Point(124, 68);
            this.btn文字色.Name = "btn文字色";
            this.btn文字色.Size = new System.Drawing.Size(49, 22);
            this.btn文字色.TabIndex = 109;
            this.btn文字色.TabStop = false;
            this.btn文字色.Text = "文字色";
            this.btn文字色.UseVisualStyleBackColor = true;
            this.btn文字色.Click += new System.EventHandler(this.btn文字色_Click);
            // 
            // txt背景色
            // 
            this.txt背景色.Location = new System.Drawing.Point(82, 97);
            this.txt背景色.Name = "txt背景色";
            this.txt背景色.ReadOnly = true;
            this.txt背景色.Size = new System.Drawing.Size(38, 19);
            this.txt背景色.TabIndex = 108;
            this.txt背景色.TabStop = false;
            // 
            // txt文字色
            // 
            this.txt文字色.Location = new System.Drawing.Point(83, 70);
            this.txt文字色.Name = "txt文字色";
            this.txt文字色.ReadOnly = true;
            this.txt文字色.Size = new System.Drawing.Size(38, 19);
            this.txt文字色.TabIndex = 107;
            this.txt文字色.TabStop = false;
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(263, 68);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 111;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // txt項目名
            // 
            this.txt項目名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt項目名.Location = new System.Drawing.Point(83, 31);
            this.txt項目名.MaxLength = 512;
            this.txt項目名.Name = "txt項目名";
            this.txt項目名.Size = new System.Drawing.Size(255, 19);
            this.txt項目名.TabIndex = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 112;
            this.label1.Text = "色の名称";
            // 
            // frmColor新規修正
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn背景色);
            this.Controls.Add(this.btn文字色);
            this.Controls.Add(this.txt背景色);
            this.Controls.Add(this.txt文字色);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.txt項目名);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmColor新規修正";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Color新規修正";
            this.Load += new System.EventHandler(this.frmColor新規修正_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmColor新規修正_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
