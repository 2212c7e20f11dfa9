using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace PlanToDo
{
	public partial class frmExportCSV : Form
	{
		/// <summary>
		/// 出力範囲
		/// true:全件出力
		/// false:指定IDのみ出力
		/// </summary>
		private bool m = true;

		/// <summary>
		/// ファイル名
		/// </summary>
		private string fName;

		/// <summary>
		/// SeachDTID
		/// </summary>
		private int sID;

		/// <summary>
		/// public property to m
		/// </summary>
		public bool fMain
		{
			// Write-only; set it before the form is shown, because both the suggested file name
			// and the query choose by this flag.
			set { this.m = value; }
		}

		/// <summary>
		/// public property to fName
		/// </summary>
		public string ffilename
		{
			set { this.fName = value; }
		}

		/// <summary>
		/// public property to sID
		/// </summary>
		public int fsID
		{
			// Read only when m is false, as the ID in the WHERE clause.
			set { this.sID = value; }
		}


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmExportCSV()
		{
			InitializeComponent();
		}

		/// <summary>
		/// [参照]ボタン（ファイル名の入力）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnファイル名検索_Click(object sender, EventArgs e)
		{
			if (m)
			{
				saveFileDialog1.FileName = "PlanToDo_toCSV_AllData.csv";
			}
			else
			{
				saveFileDialog1.FileName = fName;
			}

			//ダイアログを表示するフォルダを指定する
			saveFileDialog1.InitialDirectory =
				Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			//[ファイルの種類]に表示される選択肢を指定する
			//指定しないとすべてのファイルが表示される
			saveFileDialog1.Filter =
			    "csvファイル(*.csv)|*.csv";

			//タイトルを設定する
			saveFileDialog1.Title =
				"保存するcsvファイルを指定して下さい。";

			//上書き確認を表示しない
			saveFileDialog1.OverwritePrompt = false;
			// With OverwritePrompt off, an existing file is replaced without asking, as the writer
			// opens it with append false; the path box changes only on OK.
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				txtエクスポートファイル名.Text = saveFileDialog1.FileName;
			saveFileDialog1.Dispose();
		}

		/// <summary>
		/// CSVデータテーブル作成
		/// </summary>
		private void CSVデータテーブル作成()
		{
			string strSQL = "";
			//全件出力モードでは全データ、それ以外は特定IDのみを出力

			SQLiteConnection cn = new SQLiteConnection();
			cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
			cn.Open();
			// All rows come sorted by 登録日, then No, then ID; otherwise only the row whose ID
			// equals sID.
			if (m)
			{
				strSQL = "SELECT * FROM TODOリスト ORDER BY 登録日, No, ID";
			}
			else
			{
				strSQL = "SELECT * FROM TODOリスト WHERE ID = " + sID;
			}
			SQLiteDataAdapter da = new SQLiteDataAdapter(strSQL, cn);
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();
			da.Fill(ds, "M");
			dt = ds.Tables["M"];

			// With no matching row nothing is opened or written, and btnエクスポート_Click still reports
			// completion.
			if (dt.Rows.Count > 0)
			{
				#region メインTable

				DataRow dr = null;

				DataSetToDo dsT = new DataSetToDo();
				dsT.dtCSV出力.Clear();

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					dr = dt.Rows[i];

					// Values go in by position to dtCSV出力's columns: ten from the main row, then
					// five blanks kept for the detail fields.
					dsT.dtCSV出力.Rows.Add(
						Convert.ToString(dr["ID"]),
						Convert.ToString(dr["予定ID"]),
						Convert.ToString(dr["No"]),
						Convert.ToString(dr["分類"]),
						Convert.ToString(dr["項目名"]),
						Convert.ToString(dr["登録日"]),
						Convert.ToString(dr["時刻"]),
						Convert.ToString(dr["進捗"]),
						Convert.ToString(dr["完了チェック"]),
						Convert.ToString(dr["完了日"]),
						"",
						"",
						"",
						"",
						""
					);

					// Details for this main row, ordered by No, are listed right after it.
					strSQL = "SELECT * FROM TODO詳細 WHERE ID = " + Convert.ToInt32(dr["ID"]) + " ORDER BY No";
					SQLiteDataAdapter oda = new SQLiteDataAdapter(strSQL, cn);
					DataTable detail = new DataTable();

					oda.Fill(ds, "S");
					detail = ds.Tables["S"];

					DataRow drDetail = null;

					if (detail.Rows.Count > 0)
					{
						for (int j = 0; j < detail.Rows.Count; j++)
						{
							drDetail = detail.Rows[j];
							// A detail row repeats the parent ID in the first column, leaves the
							// nine main-row columns blank and fills the last five, so each item
							// appears as one main line followed by its detail lines.
							dsT.dtCSV出力.Rows.Add(
								Convert.ToString(drDetail["ID"]),
								"",
								"",
								"",
								"",
								"",
								"",
								"",
								"",
								"",
								Convert.ToString(drDetail["ID2"]),
								Convert.ToString(drDetail["No"]),
								Convert.ToString(drDetail["項目名"]),
								Convert.ToString(drDetail["完了チェック"]),
								Convert.ToString(drDetail["完了日"])
							);
						}
					}

					// The next Fill adds into the same table "S" in ds, so clearing it here keeps
					// one item's details from being written again under the next item.
					detail.Clear();
				}
				//CSVデータ作成完了
				#endregion
				// 出力対象のテキストエンコードを指定


				//CSVファイルの出力

				Encoding enc = Encoding.GetEncoding("Shift_JIS");
				//出力ファイルのパス
				System.IO.StreamWriter writer =
					new System.IO.StreamWriter(this.txtエクスポートファイル名.Text, false, enc);
				//CSVファイルの出力
				int colCount = dsT.dtCSV出力.Columns.Count;
				// Header and data rows share the same quoting; a comma is written between fields
				// only, never after the last.
				int lastColIndex = colCount - 1;
				for (int i = 0; i < colCount; i++)
				{
					//ヘッダの取得
					string field = dsT.dtCSV出力.Columns[i].Caption;
					//必要な場合のみ"で囲み、"を""に置換
					if (field.IndexOf('"') > -1 ||
						field.IndexOf(',') > -1 ||
						field.IndexOf('\r') > -1 ||
						field.IndexOf('\n') > -1 ||
						field.StartsWith(" ") ||
						field.StartsWith("\t") ||
						field.EndsWith(" ") ||
						field.EndsWith("\t"))
					{
						// A field is quoted when it holds a quote, comma, CR or LF, or starts or
						// ends with a space or tab; inner quotes are doubled, so a"b,c becomes
						// "a""b,c".
						if (field.IndexOf('"') > -1)
						{
							field = field.Replace("\"", "\"\"");
						}
						field = "\"" + field + "\"";
					}
					writer.Write(field);
					if (lastColIndex > i)
					{
						writer.Write(',');
					}
				}
				writer.Write("\r\n");
				foreach (DataRow row in dsT.dtCSV出力.Rows)
				{
					for (int i = 0; i < colCount; i++)
					{
						//レコードの取得
						string field = row[i].ToString();
						//必要な場合のみ"で囲み、"を""に置換
						if (field.IndexOf('"') > -1 ||
							field.IndexOf(',') > -1 ||
							field.IndexOf('\r') > -1 ||
							field.IndexOf('\n') > -1 ||
							field.StartsWith(" ") ||
							field.StartsWith("\t") ||
							field.EndsWith(" ") ||
							field.EndsWith("\t"))
						{
							if (field.IndexOf('"') > -1)
							{
								field = field.Replace("\"", "\"\"");
							}
							field = "\"" + field + "\"";
						}
						writer.Write(field);
						if (lastColIndex > i)
						{
							writer.Write(',');
						}
					}
					writer.Write("\r\n");
				}
				//閉じる
				writer.Close();
			}
			cn.Close();
		}

		/// <summary>
		/// CSVエクスポート実行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnエクスポート_Click(object sender, EventArgs e)
		{
			string exportfName = txtエクスポートファイル名.Text;
			if (exportfName == "")
			{
				frm汎用メッセージボックス f汎用メッセージボックス = new frm汎用メッセージボックス();
				f汎用メッセージボックス.Message = "ファイル名を入力してください。";
				f汎用メッセージボックス.NoButton = false;
				f汎用メッセージボックス.ShowDialog();
				f汎用メッセージボックス.Dispose();
				return;
			}
			try
			{
				CSVデータテーブル作成();

				frm汎用メッセージボックス f汎用メッセージボックス = new frm汎用メッセージボックス();
				f汎用メッセージボックス.Message = "処理が完了しました。";
				f汎用メッセージボックス.NoButton = false;
				f汎用メッセージボックス.ShowDialog();
				f汎用メッセージボックス.Dispose();
				this.Close();
			}
			catch
			{
				MessageBox.Show("予期せぬエラーが発生しました。");
			}
		}
	}
}
