namespace PlanToDo
{
	/// <summary>
	/// TODOテンプレート「主項目登録」画面
	/// </summary>
	partial class frmパターン主項目登録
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
			this.btn登録 = new System.Windows.Forms.Button();
			this.txt項目名 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btn登録
			// 
			this.btn登録.Location = new System.Drawing.Point( 274, 67 );
			this.btn登録.Name = "btn登録";
			this.btn登録.Size = new System.Drawing.Size( 75, 23 );
			this.btn登録.TabIndex = 11;
			this.btn登録.Text = "登録";
			this.btn登録.UseVisualStyleBackColor = true;
			this.btn登録.Click += new System.EventHandler( this.btn登録_Click );
			// 
			// txt項目名
			// 
			this.txt項目名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.txt項目名.Location = new System.Drawing.Point( 44, 27 );
			this.txt項目名.MaxLength = 512;
			this.txt項目名.Name = "txt項目名";
			this.txt項目名.Size = new System.Drawing.Size( 305, 19 );
			this.txt項目名.TabIndex = 10;
			// 
			// frmパターン主項目登録
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 392, 116 );
			this.Controls.Add( this.btn登録 );
			this.Controls.Add( this.txt項目名 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmパターン主項目登録";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "パターン主項目登録";
			this.Load += new System.EventHandler( this.frmパターン主項目登録_Load );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.frmパターン主項目登録_KeyDown );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btn登録;
		private System.Windows.Forms.TextBox txt項目名;
	}
}
