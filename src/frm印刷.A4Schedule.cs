/*
 * Draws two A4 page layouts into a print page in Document units, where 1/300 inch makes 11.811
 * units per millimetre, and takes offsets, colours, line width, font and separator from form
 * controls. The weekly layout reads seven dates from pData[currentPage, 1..7]. It gives each date
 * a 38 mm row with an hour ruler from 8:00 to midnight, queries SQLite for that day's entries,
 * places timed entries along the ruler and gathers untimed ones into a memo line. The two-panel
 * layout walks pData as [column, row] using the shared currentRow counter, filling the left panel
 * and then continuing on the right. The two query helpers run the same filtered SELECT, one
 * returning the row count and the other the rows as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing.Printing;
using Microsoft.Win32;


namespace PlanToDo
{
	public partial class frm印刷: System.Windows.Forms.Form
	{
		/// <summary>
		/// Draws one week page: a month and week-number header, then seven day rows. In each row an
		/// entry's text starts at its time on the ruler and is clipped where the next later entry
		/// starts.
		/// </summary>
		private void A4Schedule印刷(PrintPageEventArgs e) {
			System.Drawing.Graphics g = e.Graphics;
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");

			// 300 Document units per inch divided by 25.4 mm gives 11.811, so every length below
			// is a millimetre count times basePitch.
			float basePitch = 11.811f;	// 1mm
			float pageX;			// ページ左位置
			float pageY;			// ページ上位置
			// Left binding uses a 12 mm left margin plus the extra binding offset, otherwise 6 mm;
			// both add the user offsets nud横 and nud縦 in mm.
			if (rb左とじ.Checked) {
				pageX = (12*basePitch) + (((float)nud横.Value) * basePitch) + (((float)nud左とじ差分.Value) * basePitch);
				pageY = (10*basePitch) + (((float)nud縦.Value) * basePitch);
			} else {
				pageX = (6*basePitch) + (((float)nud横.Value) * basePitch);
				pageY = (10*basePitch) + (((float)nud縦.Value) * basePitch);
			}
			float lineh = 38*basePitch;		// 横罫線間隔
			float w = 180 * basePitch;		// 印刷幅
			// Across a row, the date and weekday sit at the separator value, the divider at 9 mm
			// plus the separator, and the ruler start (naiyou) 8 mm further on. The ruler width is
			// 160 mm minus the separator, so the ruler always ends at 177 mm, 3 mm inside the 180
			// mm width. strunit is one hour, because 8:00 to midnight is 16 hours.
			float timeX = (9*basePitch) + (((float)nudセパレータ.Value) * basePitch);	// 時刻の文字位置
			float dayX = timeX - (9*basePitch);				// 日付の文字位置
			float weekdayX = timeX - (9*basePitch);			// 曜日の文字位置
			float naiyou =  timeX + (8*basePitch);
			float bunshou = (160*basePitch) - (((float)nudセパレータ.Value) * basePitch);
			float strunit = bunshou / 16;
			
			float loffm = (float)0.1;
			System.Drawing.Color c;
			string str = ライン色;
			// A colour string starting with "ff" is taken as opaque ARGB hex: dropping that pair
			// and adding "#" gives #RRGGBB for ColorTranslator. The string needs at least two
			// characters.
			if (str.Substring(0,2) == "ff") {
				str = "#" + str.Remove(0,2);
			}
			c = ColorTranslator.FromHtml(str);
			System.Drawing.Pen fPen = new System.Drawing.Pen(c, loffm);
			System.Drawing.Pen fLinePen = new System.Drawing.Pen(ColorTranslator.FromHtml("#FF3300"), loffm);
			System.Drawing.Pen bPen = new System.Drawing.Pen(c, (float)Convert.ToDouble(cmbライン幅.Text));
			System.Drawing.Pen bborderPen = new System.Drawing.Pen(c, 3);
			System.Drawing.Pen bCountPen = new System.Drawing.Pen(c, 3);
			System.Drawing.SolidBrush FBrush = new System.Drawing.SolidBrush(c);
			str = 文字色;
				if (str.Substring(0,2) == "ff") {
				str = "#" + str.Remove(0,2);
			}
			c = ColorTranslator.FromHtml(str);
			System.Drawing.SolidBrush HBrush = new System.Drawing.SolidBrush(c);
			System.Drawing.SolidBrush EBrush = new System.Drawing.SolidBrush(ColorTranslator.FromHtml("#FF3300"));
			// ＭＳ Ｐ明朝 is used unless an installed family name equals the combo text exactly.
			System.Drawing.FontFamily[] prnFontFamilies = System.Drawing.FontFamily.Families;
			System.Drawing.FontFamily prnFontFamily = new System.Drawing.FontFamily("ＭＳ Ｐ明朝");
			foreach (System.Drawing.FontFamily MyFontFamily in prnFontFamilies) {
				if (MyFontFamily.Name == cmbフォント.Text) {
					prnFontFamily = MyFontFamily;
				}
			}
			// The font size combo must hold an integer, or Convert throws.
			System.Drawing.Font ProtFontx = new System.Drawing.Font(prnFontFamily, Convert.ToInt32(cmbフォントサイズ.Text));
			System.Drawing.Font ProtFont = new System.Drawing.Font("ＭＳ Ｐゴシック", 18);
			System.Drawing.Font sFont = new System.Drawing.Font("ＭＳ Ｐゴシック", 8);
			System.Drawing.Font kFont = new System.Drawing.Font("ＭＳ Ｐゴシック", 8);
			System.Drawing.Font jFont = new System.Drawing.Font("ＭＳ Ｐゴシック", 7);
			System.Drawing.Font sFonts = new System.Drawing.Font("ＭＳ ゴシック", 6);

			// 17 labels for the hour ticks from 8:00 to midnight in 12-hour form; index j matches
			// tick j.
			string[] boxNumeral = {"8", "9", "10", "11", "12", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"};


			g.PageUnit = GraphicsUnit.Document;
				System.Drawing.StringFormat drawFormat;
				drawFormat = new System.Drawing.StringFormat();
				drawFormat.Alignment = StringAlignment.Far; //文字を右揃えにする

			float o=0;
			// A single month is shown when the first and seventh dates share a month; the English
			// abbreviation always comes from the seventh date.
			if (Convert.ToDateTime(this.pData[currentPage, 1]).Month == Convert.ToDateTime(this.pData[currentPage, 7]).Month) {
				str = Convert.ToDateTime(this.pData[currentPage, 1]).Month.ToString();
				g.DrawString(str, ProtFont, FBrush, pageX +14 * basePitch, pageY-8 * basePitch, drawFormat);
				g.DrawString("月", jFont, FBrush, pageX + 14.5f * basePitch, pageY-4 * basePitch);
				g.DrawString(Convert.ToDateTime(pData[currentPage, 7]).ToString("MMM",　culture), jFont, FBrush, pageX + 18.5f * basePitch, pageY-4 * basePitch);
			} else {
				str = Convert.ToDateTime(this.pData[currentPage, 1]).Month.ToString() + " / " + Convert.ToDateTime(this.pData[currentPage, 7]).Month.ToString();
				// o shifts the right-aligned "M / M" label by its extra length: "1 / 2" (length 5)
				// gives 0, while "9 / 10" or "12 / 1" gives 1 mm.
				o = str.Length - 5;
				g.DrawString(str, ProtFont, FBrush, pageX+(22+o) * basePitch, pageY-8 * basePitch, drawFormat);
				g.DrawString("月", jFont, FBrush, pageX + (22.5f+o) * basePitch, pageY-4 * basePitch);
				g.DrawString(Convert.ToDateTime(pData[currentPage, 7]).ToString("MMM",culture), jFont, FBrush, pageX + (26.5f+o) * basePitch, pageY-4 * basePitch);
			}

			//Week Of Year
			DateTime wDate = Convert.ToDateTime(pData[currentPage, 7]);
			DateTime yearStart = new DateTime(wDate.Year, 1, 1);
			// Whole weeks since 1 January, plus one, counted without regard to weekday: 1 Jan
			// gives 1 and 8 Jan gives 2.
			int weekOfYear = (int)((wDate - yearStart).TotalDays / 7)+1;	// Week Of Year
			g.DrawString("WEEK " + weekOfYear, sFont, FBrush, pageX +w, pageY-3.7f * basePitch, drawFormat);

			//ヘッダー破線
			g.DrawLine(bborderPen, pageX, pageY-1 * basePitch, w + pageX, pageY-1 * basePitch);
			g.DrawLine(bPen, pageX, pageY, w + pageX, pageY);

			//明細
				InputCheck myInputCheck = new InputCheck();
				for (int i=0; i<=6; i++) {
				// HX is the right limit for the current entry's text. It starts at the row's right
				// edge and moves left as entries are processed from latest to earliest.
				float HX = pageX +w ;	// 時刻末尾位置

				if (chk縦枠線.Checked) {
					g.DrawLine(bPen, pageX, pageY+lineh*i, pageX, pageY + lineh*(i+1));			// 左端の縦枠
					g.DrawLine(bPen, pageX + w, pageY+lineh*i, pageX + w, pageY + lineh*(i+1));		// 右端の縦枠
				}
				g.DrawLine(bPen, pageX+timeX, pageY+lineh*i, pageX+timeX, pageY + lineh*(i+1));		// 時刻と内容の間の縦枠
				g.DrawLine(bPen, pageX, pageY + lineh*(i+1), pageX +w, pageY + lineh*(i+1));		// 横枠線
				
				DateTime rowDate = Convert.ToDateTime(pData[currentPage, i + 1]);
				// Nudges one-digit days 0.5 mm right and two-digit days 0.5 mm left, so both
				// widths line up.
				o = 1.5f - rowDate.Day.ToString().Length;
				
				// The holiday test takes the date as yyyy/MM/dd, and holidays get a red day
				// number. The weekday turns red only on Sunday and is drawn in both the current
				// culture and en-US.
				if (myInputCheck.休日(rowDate.ToString("yyyy/MM/dd"))) {
					g.DrawString(rowDate.Day.ToString(), ProtFont, EBrush, pageX + dayX + o*basePitch,pageY + lineh * i + 2.8f * basePitch);	// 日付部分
				} else {
					g.DrawString(rowDate.Day.ToString(), ProtFont, FBrush, pageX + dayX + o*basePitch,pageY + lineh * i + 2.8f * basePitch);	// 日付部分
				}
					//曜日				
				if (rowDate.DayOfWeek == DayOfWeek.Sunday) {
					g.DrawString(rowDate.ToString("ddd"), kFont, EBrush, pageX + weekdayX + 0 * basePitch,pageY + lineh * i + 11 * basePitch);
					g.DrawString(rowDate.ToString("ddd",culture), jFont, EBrush, pageX + weekdayX + 3 * basePitch,pageY + lineh * i + 11.3f * basePitch);	// カルチャ 3
				}else {
					g.DrawString(rowDate.ToString("ddd"), kFont, FBrush, pageX + weekdayX + 0 * basePitch,pageY + lineh * i + 11 * basePitch);
					g.DrawString(rowDate.ToString("ddd",culture), jFont, FBrush, pageX + weekdayX + 3 * basePitch,pageY + lineh * i + 11.3f * basePitch);	// カルチャ 3
				}
				
				//罫線(時刻)
				for (int j =0; j <=16; j++) {
					// Ticks 4 and 9 fall at 12:00 and 17:00 and use the red pen.
					if (j == 4 || j == 9) {
					g.DrawLine(fLinePen, pageX + naiyou + strunit * j, pageY + lineh * i + 2.6f * basePitch, pageX + naiyou + strunit * j, pageY + lineh * i + 3.1f * basePitch);
					} else {
						g.DrawLine(fPen, pageX + naiyou + strunit * j, pageY + lineh * i + 2.6f * basePitch, pageX + naiyou + strunit * j, pageY + lineh * i + 3.1f * basePitch);
					}
					// Half-hour ticks sit midway between hour ticks; j = 16 has none because
					// midnight is the last tick.
					if (j <= 15 ) {
						g.DrawLine(fPen, pageX + naiyou + strunit * j + strunit/2, pageY + lineh * i + 2.4f * basePitch, pageX + naiyou + strunit * j + strunit/2, pageY + lineh * i + 2.7f * basePitch);
					}
					// Two-digit labels shift further left so they stay centred over their tick.
					if (boxNumeral[j].Length ==1) {
						g.DrawString(boxNumeral[j], sFonts, FBrush, pageX + naiyou +( strunit * j) - 0.8f * basePitch,pageY + lineh * i + 0.2f * basePitch);
					}else {
						g.DrawString(boxNumeral[j], sFonts, FBrush, pageX + naiyou +( strunit * j) - 1.4f * basePitch,pageY + lineh * i + 0.2f * basePitch);
					}
				}
				
				//内容				スケジュールの件数取得
				int sCount =スケジュール件数(pData[currentPage, i + 1]);

				string[,] sData = スケジュールデータ(pData[currentPage, i + 1]);

				string memo = "";
				DateTime scheduleDate = Convert.ToDateTime(pData[currentPage, i + 1]);
				
				// The span runs from 8:00 to the next midnight, always 16 hours, matching the 16
				// strunit intervals.
				DateTime StartTime = new DateTime(scheduleDate.Year, scheduleDate.Month, scheduleDate.Day,8,0,0);
				DateTime EndTime = new DateTime(Convert.ToDateTime(pData[currentPage, i + 1]).AddDays(1).Year, Convert.ToDateTime(pData[currentPage, i + 1]).AddDays(1).Month, Convert.ToDateTime(pData[currentPage, i + 1]).AddDays(1).Day,0,0,0);

				float x;

				float y;
				float z;
				string backKey = "";

				StringFormat tFormat = new System.Drawing.StringFormat();
				tFormat.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;		// 長い行に~を付ける
				StringFormat mFormat = new System.Drawing.StringFormat();	// メモ行のサイズを測る為

				// Walks entries from last to first in 時刻, ID order. Prepending memos keeps their
				// printed order the same as the query order. Moving HX to each timed entry's start
				// means earlier entries stop before later ones.
				for (int j =sCount -1; j>= 0; j--) {
					// 時刻 "0" marks an untimed memo; 完了チェック "True" gets ■, anything else □.
					if (sData[j,1] == "0") {
						// 時刻指定がない場合はメモです
						if (sData[j,0] == "True") {
							memo = "■" + sData[j,2] + " " + memo;
						} else {
							memo = "□" + sData[j,2] + " " + memo;
						} 
					} else {
						// 時刻 holds HHmm as an integer, so padding to four digits turns 930 into
						// "0930", read as 9:30. Example: 12:00 gives (12−8)/16 = 0.25, so x =
						// naiyou + 4 strunit, on the red tick. x is relative to pageX.
						string hh = scheduleDate.ToString("yyyyMMdd") + string.Format("{0:0000}", Convert.ToInt32(sData[j,1]));
						DateTime sTime = DateTime.ParseExact(hh, "yyyyMMddHHmm", null);
						x = (float)(((sTime - StartTime).TotalHours / (EndTime - StartTime).TotalHours)) * bunshou + naiyou;

						// Measuring with a 1000-unit layout width gives the title's one-line
						// width, used for the wrap estimate and the underline length.
						SizeF stringSize = g.MeasureString(sData[j,2], ProtFontx, 1000 ,mFormat);

						// backKey holds the previously processed time, so equal times count as
						// duplicates. A duplicate gets a dialog and is not drawn, but HX and
						// backKey still move to it.
						if (sData[j,1] != backKey) {
							// On the hour or half hour the ruler position already shows the time,
							// so only the title is drawn; otherwise the title gets an "H:mm"
							// prefix, such as "9:15".
							if (sTime.ToString("mm") == "00" || sTime.ToString("mm") == "30") {
 								g.DrawString(sData[j,2], ProtFontx, HBrush, new RectangleF(pageX + (int)x -0.2f*basePitch, (int)pageY + lineh * i +3 * basePitch, HX - x - pageX, lineh - ProtFontx.GetHeight(g) - 2*basePitch), tFormat); 	// 頭位置から右末尾位置で折り返し
								// gyoSu estimates the wrapped line count as measured width divided
								// by available width, plus one; y is the bottom of the last
								// estimated line, where the underline goes.
								int	gyoSu = (int)((stringSize.Width)/(HX - x - pageX -0.2f*basePitch)) + 1;	
								y = pageY + lineh*i + 3*basePitch + gyoSu * ProtFontx.GetHeight(g);
								// When the estimated lines take more height than the row leaves
								// under the ruler, y moves to a fixed offset from the row top that
								// depends only on font height.
								if (lineh - (ProtFontx.GetHeight(g) +3 * basePitch) + 0.5f * basePitch < pageY + lineh*i +2 * basePitch + gyoSu * ProtFontx.GetHeight(g) - (pageY + lineh *i +1.6f*basePitch)) {
									y = pageY + lineh *i + 1.6f*basePitch + lineh - ProtFontx.GetHeight(g) - 32*basePitch + 0.5f * basePitch;
								}
								// The thick vertical marker at the start time runs from the text
								// top down to y. The underline ends 2 mm before the text's
								// measured end, or 2 mm before HX when the text is wider than its
								// space.
								g.DrawLine(bCountPen, pageX + x, pageY + lineh*i + 3 * basePitch, pageX + x ,y);
								if (HX - x - pageX > stringSize.Width) {
									z = pageX + x + stringSize.Width -2 * basePitch;
								} else {
									z = HX -2 * basePitch;
								}
								g.DrawLine(fPen, pageX + x, y , z , y);	// 線は右末尾位置まで
							}else {
								g.DrawString(sTime.ToString("H:mm") +sData[j,2], ProtFontx, HBrush, new RectangleF(pageX +(int)x -0.2f*basePitch, (int)pageY + lineh * i +3 * basePitch, HX - x - pageX, lineh - ProtFontx.GetHeight(g) - 2*basePitch), tFormat); 	// 頭位置から右末尾位置で折り返し
								int	gyoSu = (int)((stringSize.Width)/(HX - x - pageX -0.2f*basePitch)) + 1;	
								y = pageY + lineh*i + 3*basePitch + gyoSu * ProtFontx.GetHeight(g);
								if (lineh - (ProtFontx.GetHeight(g) +3 * basePitch) + 0.5f * basePitch < pageY + lineh*i +2 * basePitch + gyoSu * ProtFontx.GetHeight(g) - (pageY + lineh *i +1.6f*basePitch)) {
									y = pageY + lineh *i + 1.6f*basePitch + lineh - ProtFontx.GetHeight(g) - 32*basePitch + 0.5f * basePitch;
								}
								g.DrawLine(bCountPen, pageX + x, pageY + lineh*i + 3 * basePitch, pageX + x ,y);
								if (HX - x - pageX > stringSize.Width) {
									z = pageX + x + stringSize.Width -2 * basePitch;
								} else {
									z = HX -2 * basePitch;
								}
								g.DrawLine(fPen, pageX + x, y , z , y);	// 線は右末尾位置まで
							}
						} else {
							// The dialog is modal inside the print handler and shows once per
							// duplicate each time the page is drawn.
							frm汎用メッセージボックス msg = new frm汎用メッセージボックス();
							msg.Message = "[" + scheduleDate.ToString("M/d") + " " + sData[j,1] + sData[j,2] + "]が\r\n重複しています。印刷されません。";
							msg.NoButton = false;
							msg.ShowDialog();
							msg.Dispose();
						}
						HX =  pageX + x;
						backKey = sData[j,1];
					}
				}
				// The memo line takes the row's last font-height of space, from the divider to
				// near the right edge, trimmed with an ellipsis. currentRow counts only memo lines
				// here.
				if (memo != "") {			// メモ行
					g.DrawString(memo, ProtFontx, HBrush, new RectangleF(pageX + timeX +0.2f * basePitch, pageY + lineh*i + lineh - ProtFontx.GetHeight(g),  w - timeX + 1 * basePitch, ProtFontx.GetHeight(g)), tFormat);
					currentRow++;
				}
			}

		}

		//---------------------------------------------
		// A4Schedule 週明け二つ折り
		//---------------------------------------------
		private void A4ScheduleBetween印刷(PrintPageEventArgs e) {
			// Draws two 90 mm panels 100 mm apart, each with a header and RN rows. currentRow
			// advances for every row drawn, including empty rows past the data, so the right panel
			// continues where the left one stopped.
			System.Drawing.Graphics g = e.Graphics;
			InputCheck myInputCheck = new InputCheck();

			float basePitch = 11.811f;	// 1mm
			float pageX;			// ページ左位置
			float pageY;			// ページ上位置
			// Left binding uses an 8 mm left margin plus the binding offset, otherwise 2 mm; the
			// top margin is 6 mm plus the vertical offset.
			if (rb左とじ.Checked) {
				pageX = (8*basePitch) + (((float)nud横.Value) * basePitch) + (((float)nud左とじ差分.Value) * basePitch);
				pageY = (6*basePitch) + (((float)nud縦.Value) * basePitch);
			} else {
				pageX = (2*basePitch) + (((float)nud横.Value) * basePitch);
				pageY = (6*basePitch) + (((float)nud縦.Value) * basePitch);
			}
			// Row height grows with font size: 7 gives 4 mm, 10 gives 5 mm and 13 gives 6 mm. The
			// divider sits at 13 mm plus 2 mm per point above 7 plus the separator, so size 10
			// with separator 0 gives 19 mm. Dates end 0.5 mm left of the divider and content
			// starts 0.2 mm right of it.
			float wkFontSize = (Convert.ToInt32(cmbフォントサイズ.Text) -7f )/3f + 4f;
			float lineh = wkFontSize * basePitch;		// 行間隔
			float w = 90 * basePitch;		// 印刷幅
			float x = (13*basePitch) + ((Convert.ToInt32(cmbフォントサイズ.Text) -7 ) * 2 *basePitch) + (((float)nudセパレータ.Value) * basePitch);	// 罫線の位置
			float y = x - 0.5f * basePitch;	// 日付の文字位置
			float z = x +0.2f * basePitch;	// 内容の文字位置
			float pageWidth = 100 * basePitch;	//　見開きの右頁開始位置調整
						
			System.Drawing.Color c;
			string str = ライン色;
			if (str.Substring(0,2) == "ff") {
				str = "#" + str.Remove(0,2);
			}
			c = ColorTranslator.FromHtml(str);
			System.Drawing.Pen fPen = new System.Drawing.Pen(c, (float)Convert.ToDouble(cmbライン幅.Text)); // 細線
			System.Drawing.Pen bborderPen = new System.Drawing.Pen(c, 3);		// 破線
			str = 文字色;
				if (str.Substring(0,2) == "ff") {
				str = "#" + str.Remove(0,2);
			}
			c = ColorTranslator.FromHtml(str);
			System.Drawing.SolidBrush HBrush = new System.Drawing.SolidBrush(c);
			System.Drawing.SolidBrush EBrush = new System.Drawing.SolidBrush(ColorTranslator.FromHtml("#FF3300"));
			System.Drawing.SolidBrush KBrush = new System.Drawing.SolidBrush(Color.DarkBlue);
			System.Drawing.FontFamily[] prnFontFamilies = System.Drawing.FontFamily.Families;
			System.Drawing.FontFamily prnFontFamily = new System.Drawing.FontFamily("ＭＳ Ｐ明朝");
			foreach (System.Drawing.FontFamily MyFontFamily in prnFontFamilies) {
				if (MyFontFamily.Name == cmbフォント.Text) {
					prnFontFamily = MyFontFamily;
				}
			}

			System.Drawing.Font ProtFontx = new System.Drawing.Font(prnFontFamily, Convert.ToInt32(cmbフォントサイズ.Text));
			System.Drawing.Font ProtFont = new System.Drawing.Font("ＭＳ Ｐゴシック", 12);
			System.Drawing.Font sFont = new System.Drawing.Font("ＭＳ Ｐゴシック", 8);

			g.PageUnit = GraphicsUnit.Document;

			System.Drawing.StringFormat drawFormat;

			// h = 0 draws the left panel and h = 1 the right, shifting every x by h × 100 mm.
			for (int h=0; h<2; h++) {
				g.DrawString("Schedule", ProtFont, KBrush, h * pageWidth + pageX, pageY-6 * basePitch);
				drawFormat = new System.Drawing.StringFormat();
				drawFormat.Alignment = StringAlignment.Far; //文字を右揃えにする
				// The header period comes from the text of txt期間開始 and txt期間終了, which must parse
				// as dates.
				g.DrawString(Convert.ToDateTime(this.txt期間開始.Text).ToString("yyyy年M月d日～") + Convert.ToDateTime(this.txt期間終了.Text).ToString("M月d日"), sFont, KBrush, h * pageWidth + pageX+w, pageY-4.7f * basePitch, drawFormat);

				//ヘッダー破線
				g.DrawLine(bborderPen, h * pageWidth +pageX, pageY-1 * basePitch, w + h * pageWidth +pageX, pageY-1 * basePitch);
				g.DrawLine(fPen, h * pageWidth +pageX, pageY, w + h * pageWidth + pageX, pageY);

				for (int i = 0; (i<RN); i++) {
					//明細
					g.DrawLine(fPen, h * pageWidth +pageX, pageY+lineh*i, h * pageWidth +pageX, pageY + lineh*(i+1));			// 左端の縦枠
					g.DrawLine(fPen, h * pageWidth +pageX+x, pageY+lineh*i, h * pageWidth +pageX+x, pageY + lineh*(i+1));		// 時刻と内容の間の縦枠
					g.DrawLine(fPen, h * pageWidth +pageX+w, pageY+lineh*i, h * pageWidth +pageX+w, pageY + lineh*(i+1));		// 右端の縦枠

					// pData.Length / pDataDimension − 1 is treated as the last row index. The
					// bottom line is drawn after the panel's last row, or when the next row's
					// pData[3, …] is not "S", so a row followed by an "S" row shares its box with
					// it.
					if (i == RN-1 || (pData.Length/pDataDimension-1 > currentRow && pData[3, currentRow +1] != "S")){
						g.DrawLine(fPen, h * pageWidth +pageX, pageY + lineh*(i+1), h * pageWidth +pageX + w, pageY + lineh*(i+1));		// 枠線
					}

					// Past the last data row only the frame is drawn.
					if (pData.Length/pDataDimension-1 >= currentRow) {
						// A value that parses as a date has its first 10 characters reformatted as
						// "M/dd (ddd)", in red on holidays; any other text prints unchanged,
						// right-aligned at the same place.
						if (myInputCheck.IsDate(pData[0, currentRow])) {
							if (myInputCheck.休日(pData[0, currentRow].Substring(0,10))) {
								e.Graphics.DrawString(System.Convert.ToDateTime(pData[0, currentRow].Substring(0,10)).ToString("M/dd (ddd)"), ProtFontx, EBrush, h * pageWidth +pageX + y, pageY + lineh*i + 0.9f * basePitch, drawFormat);	// 日付
							}else {
								e.Graphics.DrawString(System.Convert.ToDateTime(pData[0, currentRow].Substring(0,10)).ToString("M/dd (ddd)"), ProtFontx, HBrush, h * pageWidth +pageX + y, pageY + lineh*i + 0.9f * basePitch, drawFormat);	// 日付
							}
						} else {
							// 日付でないときはそのまま印刷
							e.Graphics.DrawString(pData[0, currentRow], ProtFontx, HBrush, h * pageWidth +pageX + y, pageY + lineh*i + 0.9f * basePitch, drawFormat);	// 日付
						}
						//内容
						StringFormat tFormat = new System.Drawing.StringFormat();
						tFormat.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
						// Content is clipped to the width right of the divider and to one row less
						// 1 mm high, with an ellipsis.
						g.DrawString(pData[1, currentRow], ProtFontx, HBrush, new RectangleF((int)(h * pageWidth + pageX + z), (int)(pageY + lineh*i + 0.9f * basePitch), w - x, lineh - basePitch), tFormat);
					}
					currentRow++;

				}

			}
		}

		private int スケジュール件数(string pDate_) {
			SQLiteConnection cn = new SQLiteConnection();
			cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
			cn.Open();
			string sql;
			sql = "SELECT * FROM TODOリスト WHERE 分類 = '1' AND 登録日 = @date ORDER BY 時刻, ID";
			SQLiteDataAdapter da = new SQLiteDataAdapter (sql, cn);
			da.SelectCommand.Parameters.AddWithValue("@date", pDate_);
			SQLiteCommandBuilder cb = new SQLiteCommandBuilder (da);
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();

			da.Fill (ds, "R");		// DataSetからデータを取得する
			dt = ds.Tables["R"];
			int i = dt.Rows.Count;
			cn.Close();	
			return i;
		}

		/// <summary>
		/// Runs the same query and copies 完了チェック, 時刻 and 項目名 into columns 0 to 2 of a string array,
		/// in 時刻 then ID order; with no matching rows the array has zero rows.
		/// </summary>
		private string[,] スケジュールデータ(string pDate_) {
			SQLiteConnection cn = new SQLiteConnection();
			cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
			cn.Open();
			string sql;
			sql = "SELECT * FROM TODOリスト WHERE 分類 = '1' AND 登録日 = @date ORDER BY 時刻, ID";
			SQLiteDataAdapter da = new SQLiteDataAdapter (sql, cn);
			da.SelectCommand.Parameters.AddWithValue("@date", pDate_);
			SQLiteCommandBuilder cb = new SQLiteCommandBuilder (da);
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();
			DataRow dr = null;



			da.Fill (ds, "R");		// DataSetからデータを取得する
			dt = ds.Tables["R"];
			string[,] sData = new string[dt.Rows.Count,3];
			for (int i=0; i < dt.Rows.Count; i++) {
				dr = dt.Rows[i];
				sData[i,0] = Convert.ToString(dr["完了チェック"]);
				sData[i,1] = Convert.ToString(dr["時刻"]);
				sData[i,2] = Convert.ToString(dr["項目名"]);
			}
			cn.Close();
			return sData;
		}
	}
}
