namespace PlanToDo
{
    partial class frm修正
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn登録 = new System.Windows.Forms.Button();
            this.txt項目名 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hsb登録日 = new System.Windows.Forms.HScrollBar();
            this.txt登録日 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.hsb完了日 = new System.Windows.Forms.HScrollBar();
            this.txt完了日 = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.txt文字色 = new System.Windows.Forms.TextBox();
            this.txt背景色 = new System.Windows.Forms.TextBox();
            this.btn文字色 = new System.Windows.Forms.Button();
            this.btn背景色 = new System.Windows.Forms.Button();
            this.btnColor = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnTime = new System.Windows.Forms.Button();
            this.txtTime = new System.Windows.Forms.MaskedTextBox();
            this.cmb分類 = new System.Windows.Forms.ComboBox();
            this.btn時間 = new System.Windows.Forms.Button();
            this.btn日 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(275, 78);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 99;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // txt項目名
            // 
            this.txt項目名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt項目名.Location = new System.Drawing.Point(44, 53);
            this.txt項目名.MaxLength = 50;
            this.txt項目名.Name = "txt項目名";
            this.txt項目名.Size = new System.Drawing.Size(305, 19);
            this.txt項目名.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "登録日";
            // 
            // hsb登録日
            // 
            this.hsb登録日.Location = new System.Drawing.Point(180, 121);
            this.hsb登録日.Maximum = 1024;
            this.hsb登録日.Minimum = -1024;
            this.hsb登録日.Name = "hsb登録日";
            this.hsb登録日.Size = new System.Drawing.Size(34, 21);
            this.hsb登録日.TabIndex = 6;
            this.hsb登録日.ValueChanged += new System.EventHandler(this.hsb登録日_ValueChanged);
            // 
            // txt登録日
            // 
            this.txt登録日.BackColor = System.Drawing.SystemColors.Control;
            this.txt登録日.Location = new System.Drawing.Point(85, 122);
            this.txt登録日.Name = "txt登録日";
            this.txt登録日.ReadOnly = true;
            this.txt登録日.Size = new System.Drawing.Size(94, 19);
            this.txt登録日.TabIndex = 5;
            this.txt登録日.TabStop = false;
            this.txt登録日.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "完了日";
            // 
            // hsb完了日
            // 
            this.hsb完了日.Location = new System.Drawing.Point(180, 171);
            this.hsb完了日.Maximum = 1024;
            this.hsb完了日.Minimum = -1024;
            this.hsb完了日.Name = "hsb完了日";
            this.hsb完了日.Size = new System.Drawing.Size(34, 21);
            this.hsb完了日.TabIndex = 14;
            this.hsb完了日.ValueChanged += new System.EventHandler(this.hsb完了日_ValueChanged);
            // 
            // txt完了日
            // 
            this.txt完了日.BackColor = System.Drawing.SystemColors.Control;
            this.txt完了日.Location = new System.Drawing.Point(85, 172);
            this.txt完了日.Name = "txt完了日";
            this.txt完了日.ReadOnly = true;
            this.txt完了日.Size = new System.Drawing.Size(94, 19);
            this.txt完了日.TabIndex = 13;
            this.txt完了日.TabStop = false;
            this.txt完了日.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt文字色
            // 
            this.txt文字色.Location = new System.Drawing.Point(234, 122);
            this.txt文字色.Name = "txt文字色";
            this.txt文字色.ReadOnly = true;
            this.txt文字色.Size = new System.Drawing.Size(38, 19);
            this.txt文字色.TabIndex = 16;
            this.txt文字色.TabStop = false;
            // 
            // txt背景色
            // 
            this.txt背景色.Location = new System.Drawing.Point(233, 149);
            this.txt背景色.Name = "txt背景色";
            this.txt背景色.ReadOnly = true;
            this.txt背景色.Size = new System.Drawing.Size(38, 19);
            this.txt背景色.TabIndex = 17;
            this.txt背景色.TabStop = false;
            // 
            // btn文字色
            // 
            this.btn文字色.Location = new System.Drawing.Point(275, 120);
            this.btn文字色.Name = "btn文字色";
            this.btn文字色.Size = new System.Drawing.Size(49, 22);
            this.btn文字色.TabIndex = 18;
            this.btn文字色.TabStop = false;
            this.btn文字色.Text = "文字色";
            this.btn文字色.UseVisualStyleBackColor = true;
            this.btn文字色.Click += new System.EventHandler(this.btn文字色_Click);
            // 
            // btn背景色
            // 
            this.btn背景色.Location = new System.Drawing.Point(275, 148);
            this.btn背景色.Name = "btn背景色";
            this.btn背景色.Size = new System.Drawing.Size(49, 22);
            this.btn背景色.TabIndex = 19;
            this.btn背景色.TabStop = false;
            this.btn背景色.Text = "背景色";
            this.btn背景色.UseVisualStyleBackColor = true;
            this.btn背景色.Click += new System.EventHandler(this.btn背景色_Click);
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(325, 120);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(25, 22);
            this.btnColor.TabIndex = 100;
            this.btnColor.TabStop = false;
            this.btnColor.Text = "…";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(53, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 104;
            this.label3.Text = "時刻";
            // 
            // btnTime
            // 
            this.btnTime.Location = new System.Drawing.Point(126, 146);
            this.btnTime.Name = "btnTime";
            this.btnTime.Size = new System.Drawing.Size(23, 23);
            this.btnTime.TabIndex = 103;
            this.btnTime.TabStop = false;
            this.btnTime.Text = "…";
            this.btnTime.UseVisualStyleBackColor = true;
            this.btnTime.Click += new System.EventHandler(this.btnTime_Click);
            // 
            // txtTime
            // 
            this.txtTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtTime.Location = new System.Drawing.Point(85, 147);
            this.txtTime.Mask = "99:99";
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(40, 19);
            this.txtTime.TabIndex = 102;
            this.txtTime.TabStop = false;
            this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTime.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtTime.Leave += new System.EventHandler(this.txtTime_Leave);
            // 
            // cmb分類
            // 
            this.cmb分類.Location = new System.Drawing.Point(44, 21);
            this.cmb分類.Name = "cmb分類";
            this.cmb分類.Size = new System.Drawing.Size(120, 20);
            this.cmb分類.TabIndex = 301;
            this.cmb分類.SelectedIndexChanged += new System.EventHandler(this.cmb分類_SelectedIndexChanged);
            // 
            // btn時間
            // 
            this.btn時間.Location = new System.Drawing.Point(315, 25);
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
            this.btn日.Location = new System.Drawing.Point(275, 25);
            this.btn日.Name = "btn日";
            this.btn日.Size = new System.Drawing.Size(35, 22);
            this.btn日.TabIndex = 308;
            this.btn日.TabStop = false;
            this.btn日.Text = "date";
            this.btn日.UseVisualStyleBackColor = true;
            this.btn日.Click += new System.EventHandler(this.btn日_Click);
            // 
            // frm修正
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 206);
            this.Controls.Add(this.btn時間);
            this.Controls.Add(this.btn日);
            this.Controls.Add(this.cmb分類);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnTime);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btn背景色);
            this.Controls.Add(this.btn文字色);
            this.Controls.Add(this.txt背景色);
            this.Controls.Add(this.txt文字色);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hsb完了日);
            this.Controls.Add(this.txt完了日);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.txt項目名);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hsb登録日);
            this.Controls.Add(this.txt登録日);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm修正";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修正";
            this.Load += new System.EventHandler(this.frm修正_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm修正_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.TextBox txt項目名;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.HScrollBar hsb登録日;
        private System.Windows.Forms.TextBox txt登録日;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.HScrollBar hsb完了日;
        private System.Windows.Forms.TextBox txt完了日;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TextBox txt文字色;
        private System.Windows.Forms.TextBox txt背景色;
        private System.Windows.Forms.Button btn文字色;
        private System.Windows.Forms.Button btn背景色;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnTime;
        private System.Windows.Forms.MaskedTextBox txtTime;
        private System.Windows.Forms.ComboBox cmb分類;
        private System.Windows.Forms.Button btn時間;
        private System.Windows.Forms.Button btn日;
    }
}
