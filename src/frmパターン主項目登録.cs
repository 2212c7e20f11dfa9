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
			// True only after the register button has written the row; closing the form otherwise
			// leaves it false.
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
			// Only the empty string is rejected; a name of spaces passes.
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
			// Set after either path, including an update that matched no row.
			this.登録 = true;
			this.Close();
		}

		/// <summary>
		/// 新規登録
		/// </summary>
		private void 新規登録()
		{
			SQLiteConnection cn = new SQLiteConnection();
			cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

			//-----------------------------------------
			string strSQL = "SELECT * FROM TODOパターン主項目";
			//-----------------------------------------
			SQLiteDataAdapter da = new SQLiteDataAdapter(strSQL, cn);
			// The command builder lets da.Update turn the added row into an INSERT.
			SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();
			da.Fill(ds, "S");
			dt = ds.Tables["S"];

			DataRow dr = null;
			dr = dt.NewRow();

			// ID and No are each one above the current maximum, read by separate queries; on an
			// empty table both start at 1. Storing the ID in the field lets the caller read it
			// through ID.
			id = MaxID() + 1;
			dr["ID"] = id;
			dr["No"] = MaxNo() + 1;
			dr["パターン名称"] = txt項目名.Text;

			dt.Rows.Add(dr);
			da.Update(dt);
			cn.Close();
		}

		private int MaxID()
		{
			int intID = 0;

			SQLiteConnection cn = new SQLiteConnection();
			cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

			//-----------------------------------------
			string strSQL = "SELECT ID FROM TODOパターン主項目 ORDER BY ID DESC";
			//-----------------------------------------
			SQLiteDataAdapter da = new SQLiteDataAdapter(strSQL, cn);
			SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();
			da.Fill(ds, "S");
			dt = ds.Tables["S"];

			DataRow dr = null;
			if (dt.Rows.Count == 0)
			{
				intID = 0;
			}
			else
			{
				dr = dt.Rows[0];
				intID = Convert.ToInt32(dr["ID"]);
			}

			cn.Close();
			return intID;
		}

		/// <summary>
		/// Same as MaxID for the No column.
		/// </summary>
		private int MaxNo()
		{
			int intNo = 0;

			SQLiteConnection cn = new SQLiteConnection();
			cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

			//-----------------------------------------
			string strSQL = "SELECT No FROM TODOパターン主項目 ORDER BY No DESC";
			//-----------------------------------------
			SQLiteDataAdapter da = new SQLiteDataAdapter(strSQL, cn);
			SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();
			da.Fill(ds, "S");
			dt = ds.Tables["S"];

			DataRow dr = null;
			if (dt.Rows.Count == 0)
			{
				intNo = 0;
			}
			else
			{
				dr = dt.Rows[0];
				intNo = Convert.ToInt32(dr["No"]);
			}

			cn.Close();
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
			// Enter moves focus to the next control, Shift+Enter to the previous one, and the key
			// is swallowed so it adds no input.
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
			SQLiteConnection cn = new SQLiteConnection();
			cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

			//-----------------------------------------
			string strSQL = "SELECT * FROM TODOパターン主項目 WHERE ID = " + id;
			//-----------------------------------------
			SQLiteDataAdapter da = new SQLiteDataAdapter(strSQL, cn);
			SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();
			da.Fill(ds, "S");
			dt = ds.Tables["S"];

			DataRow dr = null;
			// The name is written only when exactly one row has the ID; otherwise nothing changes.
			if (dt.Rows.Count == 1)
			{
				dr = dt.Rows[0];
				dr["パターン名称"] = txt項目名.Text;
				da.Update(dt);
			}
			cn.Close();
		}
	}
}
