namespace PlanToDo
{
    partial class frm新規
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txt登録日;
        private System.Windows.Forms.HScrollBar hsb登録日;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt項目名;
        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.Button btnTime;
        private System.Windows.Forms.MaskedTextBox txtTime;
        private System.Windows.Forms.ComboBox cmb分類;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btn背景色;
        private System.Windows.Forms.Button btn文字色;
        private System.Windows.Forms.TextBox txt背景色;
        private System.Windows.Forms.TextBox txt文字色;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btn日;
        private System.Windows.Forms.Button btn時間;
        
        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt登録日 = new System.Windows.Forms.TextBox();
            this.hsb登録日 = new System.Windows.Forms.HScrollBar();
            this.label1 = new System.Windows.Forms.Label();
            this.txt項目名 = new System.Windows.Forms.TextBox();
            this.btn登録 = new System.Windows.Forms.Button();
            this.cmb分類 = new System.Windows.Forms.ComboBox();
            this.btnTime = new System.Windows.Forms.Button();
            this.txtTime = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnColor = new System.Windows.Forms.Button();
            this.btn背景色 = new System.Windows.Forms.Button();
            this.btn文字色 = new System.Windows.Forms.Button();
            this.txt背景色 = new System.Windows.Forms.TextBox();
            this.txt文字色 = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btn日 = new System.Windows.Forms.Button();
            this.btn時間 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt登録日
            // 
            this.txt登録日.BackColor = System.Drawing.SystemColors.Control;
            this.txt登録日.Location = new System.Drawing.Point(85, 126);
            this.txt登録日.Name = "txt登録日";
            this.txt登録日.ReadOnly = true;
            this.txt登録日.Size = new System.Drawing.Size(94, 19);
            this.txt登録日.TabIndex = 20;
            this.txt登録日.TabStop = false;
            this.txt登録日.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hsb登録日
            // 
            this.hsb登録日.Location = new System.Drawing.Point(180, 125);
            this.hsb登録日.Maximum = 1024;
            this.hsb登録日.Minimum = -1024;
            this.hsb登録日.Name = "hsb登録日";
            this.hsb登録日.Size = new System.Drawing.Size(34, 21);
            this.hsb登録日.TabIndex = 30;
            this.hsb登録日.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsb登録日_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "登録日";
            // 
            // txt項目名
            // 
            this.txt項目名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt項目名.Location = new System.Drawing.Point(45, 53);
            this.txt項目名.MaxLength = 50;
            this.txt項目名.Name = "txt項目名";
            this.txt項目名.Size = new System.Drawing.Size(305, 19);
            this.txt項目名.TabIndex = 20;
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(275, 78);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 100;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // cmb分類
            // 
            this.cmb分類.Location = new System.Drawing.Point(44, 21);
            this.cmb分類.Name = "cmb分類";
            this.cmb分類.Size = new System.Drawing.Size(120, 20);
            this.cmb分類.TabIndex = 300;
            this.cmb分類.SelectedIndexChanged += new System.EventHandler(this.cmb分類_SelectedIndexChanged);
            // 
            // btnTime
            // 
            this.btnTime.Location = new System.Drawing.Point(126, 150);
            this.btnTime.Name = "btnTime";
            this.btnTime.Size = new System.Drawing.Size(23, 23);
            this.btnTime.TabIndex = 50;
            this.btnTime.TabStop = false;
            this.btnTime.Text = "…";
            this.btnTime.UseVisualStyleBackColor = true;
            this.btnTime.Click += new System.EventHandler(this.btnTime_Click);
            this.btnTime.Enter += new System.EventHandler(this.btnTime_Enter);
            // 
            // txtTime
            // 
            this.txtTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtTime.Location = new System.Drawing.Point(85, 151);
            this.txtTime.Mask = "99:99";
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(40, 19);
            this.txtTime.TabIndex = 40;
            this.txtTime.TabStop = false;
            this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTime.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtTime.Leave += new System.EventHandler(this.txtTime_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 155);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 101;
            this.label2.Text = "時刻";
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(325, 124);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(25, 22);
            this.btnColor.TabIndex = 305;
            this.btnColor.TabStop = false;
            this.btnColor.Text = "…";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btn背景色
            // 
            this.btn背景色.Location = new System.Drawing.Point(275, 152);
            this.btn背景色.Name = "btn背景色";
            this.btn背景色.Size = new System.Drawing.Size(49, 22);
            this.btn背景色.TabIndex = 304;
            this.btn背景色.TabStop = false;
            this.btn背景色.Text = "背景色";
            this.btn背景色.UseVisualStyleBackColor = true;
            this.btn背景色.Click += new System.EventHandler(this.btn背景色_Click);
            // 
            // btn文字色
            // 
            this.btn文字色.Location = new System.Drawing.Point(275, 124);
            this.btn文字色.Name = "btn文字色";
            this.btn文字色.Size = new System.Drawing.Size(49, 22);
            this.btn文字色.TabIndex = 303;
            this.btn文字色.TabStop = false;
            this.btn文字色.Text = "文字色";
            this.btn文字色.UseVisualStyleBackColor = true;
            this.btn文字色.Click += new System.EventHandler(this.btn文字色_Click);
            // 
            // txt背景色
            // 
            this.txt背景色.Location = new System.Drawing.Point(234, 153);
            this.txt背景色.Name = "txt背景色";
            this.txt背景色.ReadOnly = true;
            this.txt背景色.Size = new System.Drawing.Size(38, 19);
            this.txt背景色.TabIndex = 302;
            this.txt背景色.TabStop = false;
            // 
            // txt文字色
            // 
            this.txt文字色.Location = new System.Drawing.Point(234, 126);
            this.txt文字色.Name = "txt文字色";
            this.txt文字色.ReadOnly = true;
            this.txt文字色.Size = new System.Drawing.Size(38, 19);
            this.txt文字色.TabIndex = 301;
            this.txt文字色.TabStop = false;
            // 
            // btn日
            // 
            this.btn日.Location = new System.Drawing.Point(275, 25);
            this.btn日.Name = "btn日";
            this.btn日.Size = new System.Drawing.Size(35, 22);
            this.btn日.TabIndex = 306;
            this.btn日.TabStop = false;
            this.btn日.Text = "date";
            this.btn日.UseVisualStyleBackColor = true;
            this.btn日.Click += new System.EventHandler(this.btn日_Click);
            // 
            // btn時間
            // 
            this.btn時間.Location = new System.Drawing.Point(315, 25);
            this.btn時間.Name = "btn時間";
            this.btn時間.Size = new System.Drawing.Size(35, 22);
            this.btn時間.TabIndex = 307;
            this.btn時間.TabStop = false;
            this.btn時間.Text = "time";
            this.btn時間.UseVisualStyleBackColor = true;
            this.btn時間.Click += new System.EventHandler(this.btn時間_Click);
            // 
            // frm新規
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 190);
            this.Controls.Add(this.btn時間);
            this.Controls.Add(this.btn日);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btn背景色);
            this.Controls.Add(this.btn文字色);
            this.Controls.Add(this.txt背景色);
            this.Controls.Add(this.txt文字色);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb分類);
            this.Controls.Add(this.btnTime);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.txt項目名);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hsb登録日);
            this.Controls.Add(this.txt登録日);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm新規";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新規";
            this.Load += new System.EventHandler(this.frm新規_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm新規_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
