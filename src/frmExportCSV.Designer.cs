namespace PlanToDo
{
	/// <summary>
	/// CSVファイルエクスポート
	/// </summary>
	partial class frmExportCSV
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
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnファイル名検索 = new System.Windows.Forms.Button();
			this.txtエクスポートファイル名 = new System.Windows.Forms.TextBox();
			this.btnエクスポート = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			this.label3.Location = new System.Drawing.Point( 25, 105 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 308, 12 );
			this.label3.TabIndex = 20;
			this.label3.Text = "注意：保存したCSVファイルをふたたび読み込むことはできません。";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 24, 32 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 135, 12 );
			this.label1.TabIndex = 19;
			this.label1.Text = "エクスポートするCSVファイル";
			// 
			// btnファイル名検索
			// 
			this.btnファイル名検索.Location = new System.Drawing.Point( 346, 47 );
			this.btnファイル名検索.Name = "btnファイル名検索";
			this.btnファイル名検索.Size = new System.Drawing.Size( 24, 53 );
			this.btnファイル名検索.TabIndex = 18;
			this.btnファイル名検索.Text = "…";
			this.btnファイル名検索.UseVisualStyleBackColor = true;
			this.btnファイル名検索.Click += new System.EventHandler( this.btnファイル名検索_Click );
			// 
			// txtエクスポートファイル名
			// 
			this.txtエクスポートファイル名.BackColor = System.Drawing.SystemColors.Window;
			this.txtエクスポートファイル名.Location = new System.Drawing.Point( 19, 47 );
			this.txtエクスポートファイル名.Multiline = true;
			this.txtエクスポートファイル名.Name = "txtエクスポートファイル名";
			this.txtエクスポートファイル名.ReadOnly = true;
			this.txtエクスポートファイル名.Size = new System.Drawing.Size( 321, 53 );
			this.txtエクスポートファイル名.TabIndex = 17;
			// 
			// btnエクスポート
			// 
			this.btnエクスポート.Location = new System.Drawing.Point( 241, 136 );
			this.btnエクスポート.Name = "btnエクスポート";
			this.btnエクスポート.Size = new System.Drawing.Size( 99, 23 );
			this.btnエクスポート.TabIndex = 21;
			this.btnエクスポート.Text = "エクスポート実行";
			this.btnエクスポート.UseVisualStyleBackColor = true;
			this.btnエクスポート.Click += new System.EventHandler( this.btnエクスポート_Click );
			// 
			// frmExportCSV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 384, 180 );
			this.Controls.Add( this.btnエクスポート );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.btnファイル名検索 );
			this.Controls.Add( this.txtエクスポートファイル名 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmExportCSV";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "CSVファイルにエクスポート";
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnファイル名検索;
		private System.Windows.Forms.TextBox txtエクスポートファイル名;
		private System.Windows.Forms.Button btnエクスポート;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
	}
}
