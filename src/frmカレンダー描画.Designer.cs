namespace PlanToDo
{
	/// <summary>
	/// カレンダー描画
	/// </summary>
	partial class frmカレンダー描画
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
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
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.btn閉じる = new System.Windows.Forms.Button();
			this.txt月 = new System.Windows.Forms.TextBox();
			this.hsb月 = new System.Windows.Forms.HScrollBar();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point( 0, 0 );
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add( this.btn閉じる );
			this.splitContainer1.Panel1.Controls.Add( this.txt月 );
			this.splitContainer1.Panel1.Controls.Add( this.hsb月 );
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add( this.pictureBox1 );
			this.splitContainer1.Size = new System.Drawing.Size( 584, 412 );
			this.splitContainer1.SplitterDistance = 28;
			this.splitContainer1.TabIndex = 0;
			// 
			// btn閉じる
			// 
			this.btn閉じる.Location = new System.Drawing.Point( 506, 2 );
			this.btn閉じる.Name = "btn閉じる";
			this.btn閉じる.Size = new System.Drawing.Size( 70, 23 );
			this.btn閉じる.TabIndex = 2;
			this.btn閉じる.Text = "閉じる";
			this.btn閉じる.UseVisualStyleBackColor = true;
			this.btn閉じる.Click += new System.EventHandler( this.btn閉じる_Click );
			// 
			// txt月
			// 
			this.txt月.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt月.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
			this.txt月.Location = new System.Drawing.Point( 13, 8 );
			this.txt月.Name = "txt月";
			this.txt月.ReadOnly = true;
			this.txt月.Size = new System.Drawing.Size( 76, 12 );
			this.txt月.TabIndex = 0;
			this.txt月.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// hsb月
			// 
			this.hsb月.Location = new System.Drawing.Point( 92, 3 );
			this.hsb月.Maximum = 1000;
			this.hsb月.Minimum = -1000;
			this.hsb月.Name = "hsb月";
			this.hsb月.Size = new System.Drawing.Size( 34, 21 );
			this.hsb月.TabIndex = 1;
			this.hsb月.Scroll += new System.Windows.Forms.ScrollEventHandler( this.hsb月_Scroll );
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point( 0, 0 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size( 584, 380 );
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler( this.pictureBox1_MouseClick );
			// 
			// frmカレンダー描画
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 584, 412 );
			this.Controls.Add( this.splitContainer1 );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size( 220, 174 );
			this.Name = "frmカレンダー描画";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Calendar";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.frmカレンダー描画_FormClosed );
			this.Load += new System.EventHandler( this.frmカレンダー描画_Load );
			this.ResizeEnd += new System.EventHandler( this.frmカレンダー描画_ResizeEnd );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.frmカレンダー描画_KeyDown );
			this.splitContainer1.Panel1.ResumeLayout( false );
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout( false );
			this.splitContainer1.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
			this.ResumeLayout( false );
		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.HScrollBar hsb月;
		private System.Windows.Forms.TextBox txt月;
		private System.Windows.Forms.Button btn閉じる;
	}
}
