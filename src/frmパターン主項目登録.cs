using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace PlanToDo
{
	/// <summary>
	/// TODOテンプレート「主項目登録」画面
	/// </summary>
	public partial class frmパターン主項目登録 : Form
	{
		private bool n;
		private int id;
		private string name;
		private bool 登録;

		/// <summary>
		/// N
		/// </summary>
		public bool N
		{
			get { return n; }
			set { n = value; }
		}

		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// name
		/// </summary>
		public string fName
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// 登録
		/// </summary>
		public bool f登録
		{
			get { return 登録; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmパターン主項目登録()
		{
			InitializeComponent();
		}

		/// <summary>
		/// フォームロード時イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmパターン主項目登録_Load(object sender, EventArgs e)
		{
			this.KeyPreview = true;

			if (n)  //新規
			{
				this.Text = "新規主項目登録";
			}
			else //更新
			{
				this.Text = "更新主項目登録";
				this.txt項目名.Text = name;
			}
		}

		/// <summary>
		/// 登録ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn登録_Click(object sender, EventArgs e)
		{
			if (this.txt項目名.Text == "")  
			{
				frm汎用メッセージボックス f汎用メッセージボックス = new frm汎用メッセージボックス();
				f汎用メッセージボックス.Message = "項目を入力してください";
				f汎用メッセージボックス.NoButton = false;
				f汎用メッセージボックス.ShowDialog();
				f汎用メッセージボックス.Dispose();
				txt項目名.Focus();
				return;
			}
			if (n)  //新規
			{
				新規登録();
			}
			else //更新
			{
				更新登録();
			}
			this.登録 = true;
			this.Close();
		}

		/// <summary>
		/// 新規登録
		/// </summary>
		private void 新規登録()
		{
			SQLiteConnection cn9 = new SQLiteConnection();
			cn9.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

			//-----------------------------------------
			string strSQL = "SELECT * FROM TODOパターン主項目";
			//-----------------------------------------
			SQLiteDataAdapter da9 = new SQLiteDataAdapter(strSQL, cn9);
			SQLiteCommandBuilder cb9 = new SQLiteCommandBuilder(da9);
			DataSet ds9 = new DataSet();
			DataTable dt9 = new DataTable();
			da9.Fill(ds9, "S");
			dt9 = ds9.Tables["S"];

			DataRow dr9 = null;
			dr9 = dt9.NewRow();

			id = MaxID() + 1;
			dr9["ID"] = id;
			dr9["No"] = MaxNo() + 1;
			dr9["パターン名称"] = txt項目名.Text;

			dt9.Rows.Add(dr9);
			da9.Update(dt9);
			cn9.Close();
		}

		private int MaxID()
		{
			int intID = 0;

			SQLiteConnection cn3 = new SQLiteConnection();
			cn3.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

			//-----------------------------------------
			string strSQL = "SELECT ID FROM TODOパターン主項目 ORDER BY ID DESC";
			//-----------------------------------------
			SQLiteDataAdapter da3 = new SQLiteDataAdapter(strSQL, cn3);
			SQLiteCommandBuilder cb3 = new SQLiteCommandBuilder(da3);
			DataSet ds3 = new DataSet();
			DataTable dt3 = new DataTable();
			da3.Fill(ds3, "S");
			dt3 = ds3.Tables["S"];

			DataRow dr3 = null;
			if (dt3.Rows.Count == 0)
			{
				intID = 0;
			}
			else
			{
				dr3 = dt3.Rows[0];
				intID = Convert.ToInt32(dr3["ID"]);
			}

			cn3.Close();
			return intID;
		}

		private int MaxNo()
		{
			int intNo = 0;

			SQLiteConnection cn3 = new SQLiteConnection();
			cn3.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

			//-----------------------------------------
			string strSQL = "SELECT No FROM TODOパターン主項目 ORDER BY No DESC";
			//-----------------------------------------
			SQLiteDataAdapter da3 = new SQLiteDataAdapter(strSQL, cn3);
			SQLiteCommandBuilder cb3 = new SQLiteCommandBuilder(da3);
			DataSet ds3 = new DataSet();
			DataTable dt3 = new DataTable();
			da3.Fill(ds3, "S");
			dt3 = ds3.Tables["S"];

			DataRow dr3 = null;
			if (dt3.Rows.Count == 0)
			{
				intNo = 0;
			}
			else
			{
				dr3 = dt3.Rows[0];
				intNo = Convert.ToInt32(dr3["No"]);
			}

			cn3.Close();
			return intNo;
		}

		/// <summary>
		/// キーボード：
		/// Enterキーで次のコントロールに移動します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmパターン主項目登録_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)// 改行キー
			{
				this.ProcessTabKey(!e.Shift);
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// 更新登録
		/// </summary>
		private void 更新登録()
		{
			SQLiteConnection cn9 = new SQLiteConnection();
			cn9.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

			//-----------------------------------------
			string strSQL = "SELECT * FROM TODOパターン主項目 WHERE ID = " + id;
			//-----------------------------------------
			SQLiteDataAdapter da9 = new SQLiteDataAdapter(strSQL, cn9);
			SQLiteCommandBuilder cb9 = new SQLiteCommandBuilder(da9);
			DataSet ds9 = new DataSet();
			DataTable dt9 = new DataTable();
			da9.Fill(ds9, "S");
			dt9 = ds9.Tables["S"];

			DataRow dr9 = null;
			if (dt9.Rows.Count == 1)
			{
				dr9 = dt9.Rows[0];
				dr9["パターン名称"] = txt項目名.Text;
				da9.Update(dt9);
			}
			cn9.Close();
		}
	}
}
