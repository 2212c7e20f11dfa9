/*
 * Shows a month as a drawn grid on pictureBox1 and returns the day the user clicks. The caller
 * sets frday to a yyyy/MM/dd base date, and hsb月's value is a month offset from it. Each redraw,
 * on load, scroll, key or resize, runs カレンダー初期設定 to recompute sizes, makes a new bitmap and
 * Graphics g of that size, then paints with カレンダー描画, in that order. A click sets rday and cOK and
 * closes; window size is saved on close.
 */
using System;
using System.Windows.Forms;

namespace PlanToDo
{
	/// <summary>
	/// 自前のカレンダー描画
	/// </summary>
	public partial class frmカレンダー描画 : Form
	{
		int pbx;
		int pby;
		/// <summary>
		/// Compared as a string against each drawn day formatted yyyy/MM/dd, so the caller's value
		/// must use that exact format to be highlighted.
		/// </summary>
		string rday;
		bool cOK; //日付がクリックされた
		DateTime nd; //画面に表示する月の1日(指定日＋スクロールオフセット月)
		int w; //表示月1日の曜日(zero origin)
		DateTime ld; //1カ月の"末日"
		int yh; //カレンダータイトル部の高さ
		int gyoNo; //カレンダー行数
		int gh; //カレンダー数字入力部の"行"高さ
		int ghl; //カレンダー数字入力部の残り高さ

		int rw; //カレンダー数字入力部の"列"幅1～6
		int rwl; //カレンダー数字入力部の"列"幅7

		System.Drawing.Graphics g;

		/// <summary>
		/// Values match DayOfWeek, Sunday at 0, so a column index casts straight to its header
		/// label.
		/// </summary>
		enum dWeek { 日 = 0, 月, 火, 水, 木, 金, 土 } //列として曜日を定義

		/// <summary>
		/// 表示基準日／選択された日付(yyyy/MM/dd)
		/// </summary>
		public string frday
		{
			get { return (rday); }
			set { rday = value; }
		}

		/// <summary>
		/// 日付が選択されたか
		/// </summary>
		public bool fcOK
		{
			get { return (cOK); }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmカレンダー描画()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ロードイベント
		/// </summary>
		private void frmカレンダー描画_Load(object sender, EventArgs e)
		{
			this.KeyPreview = true;

			//前回サイズを復元
			this.Size = new System.Drawing.Size(Properties.Settings.Default.CalendarWindowsXSize, Properties.Settings.Default.CalendarWindowsYSize);
			カレンダー初期設定();
			pictureBox1.Image = new System.Drawing.Bitmap(pbx, pby);
			g = System.Drawing.Graphics.FromImage(pictureBox1.Image);

			カレンダー描画();
		}

		/// <summary>
		/// カレンダー初期設定
		/// </summary>
		private void カレンダー初期設定()
		{
			// First day of the month lying hsb月.Value months away from rday; the offset may be
			// negative.
			nd = new DateTime(Convert.ToDateTime(rday).AddMonths(hsb月.Value).Year, Convert.ToDateTime(rday).AddMonths(hsb月.Value).Month, 1);
			txt月.Text = nd.ToString("yyyy年M月");
			ld = nd.AddMonths(1).AddDays(-1);	//ld: 1カ月の最終日← d: 画面に表示している指定月の1日
			w = (int)nd.DayOfWeek;
			yh = 20;
			//カレンダー寸法計算
			pbx = this.pictureBox1.Width; //カレンダー描画用画面幅
			pby = this.pictureBox1.Height; //カレンダー描画用画面高さ

			// Example: a 1st falling on Friday gives w = 5, and with 31 days ceil(36 / 7) = 6
			// rows.
			gyoNo = (int)Math.Ceiling(((double)w + ld.Day) / 7.0);	//(1日目のオフセット + 月内日数) / 7 --> 行数
			gh = (int)Math.Floor((pby - (double)yh) / gyoNo);		//カレンダー内容部高さ ÷ 行数 --> 行の高さ
			// The last row takes the leftover pixels; ghl still includes the header height yh,
			// which the drawing code subtracts. With pby = 381: gh = 60, ghl = 381 - 300 = 81,
			// last row 61 pixels.
			ghl = pby - gh * (gyoNo - 1);

			rw = (int)Math.Floor(pbx / 7.0);				//画面幅/7 --> 1～6列目の列幅
			// With pbx = 584: rw = 83 and rwl = 584 - 498 = 86.
			rwl = pbx - rw * 6;										//7列目の列幅

			System.Drawing.Point p = new System.Drawing.Point(this.Width - 90, 3);
			btn閉じる.Location = p;
		}

		/// <summary>
		/// 表示月 nd を描画（曜日の見出し行と日付の枠。日曜・休日は赤、基準日 rday に印）
		/// </summary>
		private void カレンダー描画()
		{
			InputCheck ic = new InputCheck();
			System.Drawing.Font f = new System.Drawing.Font(this.Font.FontFamily, 12F);
			System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
			sf.Alignment = System.Drawing.StringAlignment.Center;
			sf.LineAlignment = System.Drawing.StringAlignment.Center;
			g.Clear(System.Drawing.Color.White);

			for (int x = 0; x <= 6; x++)
			{
				System.Drawing.Rectangle t = new System.Drawing.Rectangle(x * rw, 0, x == 6 ? rwl : rw, yh);
				g.FillRectangle(System.Drawing.Brushes.Gainsboro, t);
				g.DrawString(((dWeek)x).ToString(), f, x == 0 ? System.Drawing.Brushes.Red : System.Drawing.Brushes.Black, t, sf);
				for (int y = 0; y < gyoNo; y++)
				{
					g.DrawRectangle(System.Drawing.Pens.Gray, x * rw, yh + y * gh, (x == 6 ? rwl : rw) - 1, (y == gyoNo - 1 ? ghl - yh : gh) - 1);
				}
			}

			for (int r = 1; r <= ld.Day; r++)
			{
				// Day r sits at grid index w + r - 1; with w = 5, day 1 is column 5 of row 0 and
				// day 3 is column 0 of row 1.
				int x = (w + r - 1) % 7;
				int y = (w + r - 1) / 7;
				string d = new DateTime(nd.Year, nd.Month, r).ToString("yyyy/MM/dd");
				if (d == rday)
				{
					g.FillRectangle(System.Drawing.Brushes.LightYellow, x * rw + 1, yh + y * gh + 1, (x == 6 ? rwl : rw) - 3, (y == gyoNo - 1 ? ghl - yh : gh) - 3);
				}
				// The number is red when InputCheck.休日 returns true for the date string.
				g.DrawString(r.ToString(), f, ic.休日(d) ? System.Drawing.Brushes.Red : System.Drawing.Brushes.Black, x * rw + 4, yh + y * gh + 4);
			}
			f.Dispose();
			pictureBox1.Refresh();
		}

		/// <summary>
		/// 月送りイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void hsb月_Scroll(object sender, ScrollEventArgs e)
		{
			月の変更();
		}

		// 現在画面カレンダーを月移動
		private void 月の変更()
		{
			カレンダー初期設定();
			pictureBox1.Image = new System.Drawing.Bitmap(pbx, pby);
			g = System.Drawing.Graphics.FromImage(pictureBox1.Image);

			カレンダー描画();
		}

		/// <summary>
		/// 最終ウィンドウサイズを格納
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmカレンダー描画_FormClosed(object sender, FormClosedEventArgs e)
		{
			Properties.Settings.Default.CalendarWindowsXSize = this.Size.Width;
			Properties.Settings.Default.CalendarWindowsYSize = this.Size.Height;
			Properties.Settings.Default.Save();

			g.Dispose();
		}

		/// <summary>
		/// ウィンドウサイズ変更タイミング
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmカレンダー描画_ResizeEnd(object sender, EventArgs e)
		{
			splitContainer1.SplitterDistance = 28; //タイトルバーと描画部の分割
			カレンダー初期設定();
			pictureBox1.Image = new System.Drawing.Bitmap(pbx, pby);
			g = System.Drawing.Graphics.FromImage(pictureBox1.Image);

			カレンダー描画();
		}

		/// <summary>
		/// ピクチャーボックスで日付を確定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
		{
			int x, y;//ピクチャーボックスクリック位置の(x,y)座標->(列,行)
			System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Red, 2);
			int r;
			System.Drawing.Graphics g;
			System.Drawing.Point ba = e.Location;

			// Clicks in the wider last column can give x = 7 (rw = 83, X from 581), and low clicks
			// in the taller last row can give y past the end; both are clamped. Header clicks give
			// negative y and are ignored.
			x = (int)Math.Floor((double)ba.X / rw);
			y = (int)Math.Floor((double)(e.Location.Y - yh) / gh); //クリックy位置 - 表見出し部

			if (x > 6) //最終列の調整
			{
				x = 6;
			}

			if (x < 0) //カレンダー枠外
			{
				return;
			}

			if (y > gyoNo - 1) //最終行の調整
			{
				y = gyoNo - 1;
			}

			if (y < 0) //カレンダー枠外
			{
				return;
			}

			// Inverse of the drawing layout: with w = 5, column 0 of row 1 gives 7 - 5 + 1 = 3;
			// blank cells before day 1 or after the last day fall outside 1..ld.Day.
			r = (y * 7 + x) - w + 1; //クリック位置(x, y) --> 日

			//月の範囲外の日付なら何もしない
			if (r < 1 || r > ld.Day)
			{
				return;
			}

			g = System.Drawing.Graphics.FromImage(pictureBox1.Image);
			g.DrawRectangle(p, x * rw + 1, (yh + y * gh) + 1, rw - 2, gh - 2);//選択日を赤枠で囲む
			pictureBox1.Refresh();

			// fcOK becomes true only here; closing any other way leaves it false and rday
			// unchanged.
			rday = new DateTime(nd.Year, nd.Month, r).ToString("yyyy/MM/dd");
			cOK = true;
			this.Close();
		}

		//キーボード：
		//	Enterキーで次のコントロールに移動します。
		/// <summary>
		/// キー押下イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmカレンダー描画_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)	// 改行キー
			{
				this.ProcessTabKey(!e.Shift);
				e.Handled = true;
				e.SuppressKeyPress = true;
			}

			//Ctrl/Shift + L/Jで1か月、I/Kで1年移動
			if ((e.KeyCode == Keys.L && e.Control) || (e.KeyCode == Keys.L && e.Shift))
			{
				// Ctrl or Shift with L/J moves one month, with I/K twelve months, by changing the
				// scroll offset and redrawing.
				hsb月.Value++;
				月の変更();
			}
			if ((e.KeyCode == Keys.J && e.Control) || (e.KeyCode == Keys.J && e.Shift))
			{
				hsb月.Value--;
				月の変更();
			}
			if ((e.KeyCode == Keys.I && e.Control) || (e.KeyCode == Keys.I && e.Shift))
			{
				hsb月.Value += 12;
				月の変更();
			}
			if ((e.KeyCode == Keys.K && e.Control) || (e.KeyCode == Keys.K && e.Shift))
			{
				hsb月.Value -= 12;
				月の変更();
			}

			//Escapeキーで閉じる
			if(e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}

		//閉じるボタン
		private void btn閉じる_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
