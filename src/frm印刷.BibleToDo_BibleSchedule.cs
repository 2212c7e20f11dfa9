/*
 * Draws two kinds of printed page with GDI+ in 1/300-inch document units. BibleToDo印刷 draws a
 * titled header and RN ruled rows, each with a number, a checkbox and text taken from
 * pData[column, currentRow]. BibleSchedule印刷 draws a seven-day page for the dates in
 * pData[currentPage, 1..7]: an hour ruler per day, timed entries placed along it, and untimed
 * entries collected into a memo line. Both take margins, separator width, font, font size, line
 * width and colours from the form's controls and from ライン色/文字色. Both advance the currentRow field,
 * which keeps its value between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace PlanToDo
{
    public partial class frm印刷
    {
        /// <summary>
        /// Draws one to-do page of RN row bands. currentRow advances once per band, including bands
        /// past the end of the data, so the next call resumes after the last row used here.
        /// </summary>
        private void BibleToDo印刷(PrintPageEventArgs e)
        {

            System.Drawing.Graphics g = e.Graphics;

            // Units per millimetre under GraphicsUnit.Document (1/300 inch): 300 / 25.4 ≈ 11.811,
            // so every "n * MM" below is n millimetres.
            float MM = 11.811F;
            float pTop, pLeft;

            // 左とじ用の余白設定
            if (rb左とじ.Checked)
            {
                // Left binding reserves 10 mm plus the horizontal offset and the extra binding
                // offset, while the other branch uses 2 mm plus the horizontal offset. Top is 6 mm
                // plus the vertical offset, leaving room for the header drawn 6 mm above pTop.
                pLeft = 10 * MM + (float)nud横.Value * MM + (float)nud左とじ差分.Value * MM;
                pTop = 6 * MM + (float)nud縦.Value * MM;
            }
            else
            {
                pLeft = 2 * MM + (float)nud横.Value * MM;
                pTop = 6 * MM + (float)nud縦.Value * MM;
            }


            // 文字サイズによって用紙サイズを調整
            float baseLength = ((Convert.ToInt32(cmbフォントサイズ.Text) - 7F) / 3F + 4F);  //基準
            // Row height grows by 1 mm per 3 points above size 7: size 7 gives 4 mm, and size 10
            // gives (10 - 7) / 3 + 4 = 5 mm.
            float rectHeight = baseLength * MM;

            // 独自性設定
            float pWidth = 80 * MM;
            // Text cell width in document units. (size - 7) / 2 is integer division, so sizes 9
            // and 10 both subtract (int)(1 * 11.811) = 11 units; the separator setting is
            // subtracted in millimetres.
            float pWidth2 = 840 - (int)((Convert.ToInt32(cmbフォントサイズ.Text) - 7) / 2 * MM) - (int)((float)nudセパレータ.Value * MM);
            // Checkbox side is 1 mm less than the row height, e.g. 4 mm for a 5 mm row.
            float posWidth = (baseLength - 1) * MM;

            // posLeft0 is the separator between the number column and the content, moved right a
            // quarter millimetre per point above size 7 and by the separator setting. posLeft1
            // (right edge of the number) and posLeft2 (checkbox left) sit 0.5 mm either side of
            // it, and posLeft3 starts text one row height further right, past the square box.
            float posLeft0 = 5 * MM + (Convert.ToInt32(cmbフォントサイズ.Text) - 7F) / 4F * MM + (float)nudセパレータ.Value * MM;
            float posLeft1 = posLeft0 - 0.5F * MM;
            float posLeft2 = posLeft0 + 0.5F * MM;
            float posLeft3 = posLeft0 + rectHeight;

            // A colour string starting with "ff" loses those two characters and gets "#"
            // prepended, e.g. "ff336699" becomes "#336699"; any other string goes to FromHtml
            // unchanged. pen1 uses the chosen line width, and pen2 a width of 3 for the heavy
            // rule.
            var pen1 = new System.Drawing.Pen(ColorTranslator.FromHtml(ライン色.Substring(0, 2) == "ff" ? "#" + ライン色.Remove(0, 2) : ライン色), Convert.ToSingle(cmbライン幅.Text));
            var pen2 = new System.Drawing.Pen(ColorTranslator.FromHtml(ライン色.Substring(0, 2) == "ff" ? "#" + ライン色.Remove(0, 2) : ライン色), 3);
            // Tick pen width follows font size: size 10 gives 10 - 7 + 8 = 11 units.
            var pen3 = new System.Drawing.Pen(System.Drawing.Color.Red, Convert.ToInt32(cmbフォントサイズ.Text) - 7F + 8F);

            var brush1 = new SolidBrush(ColorTranslator.FromHtml(文字色.Substring(0, 2) == "ff" ? "#" + 文字色.Remove(0, 2) : 文字色));
            var brush2 = new SolidBrush(System.Drawing.Color.DarkBlue);

            var fontFamilys = System.Drawing.FontFamily.Families;
            var fontFamily = new System.Drawing.FontFamily("ＭＳ Ｐ明朝");

            // Starts from the "ＭＳ Ｐ明朝" family and switches to the installed family whose Name
            // equals the selected font text, so an unknown name keeps the fallback.
            foreach (var f in fontFamilys)
            {
                if (f.Name == cmbフォント.Text)
                {
                    fontFamily = f;
                }
            }

            var font1 = new System.Drawing.Font(fontFamily, Convert.ToInt32(cmbフォントサイズ.Text));
            var font2 = new System.Drawing.Font("ＭＳ Ｐゴシック", 12);
            var font3 = new System.Drawing.Font("ＭＳ Ｐゴシック", 9);

            // 印刷単位を変更する（1/300 インチ）
            g.PageUnit = System.Drawing.GraphicsUnit.Document;


            // 年月日、日付
            var format1 = new System.Drawing.StringFormat();
            format1.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;

            // Width of a formatted date in font3, taken off the title rectangle so a long title is
            // cut with an ellipsis before reaching the date at the right edge.
            var size1 = g.MeasureString(DateTime.Today.ToString("yyyy/MM/dd(ddd)"), font3, 1000);

            // Detail mode titles the page with the detail item name; otherwise the selected
            // category text is used.
            if (詳細)
            {
                g.DrawString(詳細項目の名称, font2, brush2, new RectangleF(pLeft, pTop - 6 * MM, (pWidth - size1.Width), font2.GetHeight(g)), format1);
            }
            else
            {
                g.DrawString(cmb分類.Text, font2, brush2, new RectangleF(pLeft, pTop - 6 * MM, (pWidth - size1.Width), font2.GetHeight(g)), format1);
            }

            var format2 = new System.Drawing.StringFormat();
            // Far alignment makes the anchor at pLeft + pWidth the right edge of the date.
            format2.Alignment = StringAlignment.Far;

            if (詳細)
            {
                // Detail mode prints the stored date; otherwise today's date is printed.
                g.DrawString(Convert.ToDateTime(date).ToString("yyyy/MM/dd(ddd)"), font3, brush2, pLeft + pWidth, pTop - 4.7F * MM, format2);
            }
            else
            {
                g.DrawString(DateTime.Today.ToString("yyyy/MM/dd(ddd)"), font3, brush2, pLeft + pWidth, pTop - 4.7F * MM, format2);
            }


            // The heavy rule 1 mm above pTop and the thin rule at pTop form the double line under
            // the header.
            g.DrawLine(pen2, pLeft, pTop - 1 * MM, pWidth + pLeft, pTop - 1 * MM);
            g.DrawLine(pen1,pLeft,pTop,pWidth + pLeft, pTop);


            // Each band spans pTop + rectHeight * i to the next multiple. The first four lines are
            // the left border, the separator, the right border and the bottom rule.
            for (int i = 0; i <= RN - 1; i++)
            {
                g.DrawLine(pen1, pLeft, pTop + rectHeight * i, pLeft, pTop + rectHeight * (i + 1));                
                g.DrawLine(pen1, pLeft + posLeft0, pTop + rectHeight * i, pLeft + posLeft0, pTop + rectHeight * (i + 1));
                g.DrawLine(pen1, pLeft + pWidth, pTop + rectHeight * i, pLeft + pWidth, pTop + rectHeight * (i + 1));
                g.DrawLine(pen1, pLeft, pTop + rectHeight * (i + 1), pLeft + pWidth, pTop + rectHeight * (i + 1));

                // pData.Length / pDataDimension is the row count, so the bound check keeps
                // pData[3, currentRow] from being read past the end. Rows marked "S" get their box
                // shifted right by one row height, while other rows, and empty bands past the
                // data, get it at posLeft2. The box runs from 0.5 mm below the band top,
                // rectHeight - MM tall.
                if (pData.Length / pDataDimension > currentRow && pData[3, currentRow] == "S")
                {
                    g.DrawLine(pen1, pLeft + posLeft2 + rectHeight, pTop + rectHeight * i + 0.5F * MM, pLeft + posLeft2 + posWidth + rectHeight, pTop + rectHeight * i + 0.5F * MM);
                    g.DrawLine(pen1, pLeft + posLeft2 + rectHeight, pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM), pLeft + posLeft2 + posWidth + rectHeight, pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM));
                    g.DrawLine(pen1, pLeft + posLeft2 + rectHeight, pTop + rectHeight * i + 0.5F * MM, pLeft + posLeft2 + rectHeight, pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM));
                    g.DrawLine(pen1, pLeft + posLeft2 + posWidth + rectHeight, pTop + rectHeight * i + 0.5F * MM, pLeft + posLeft2 + posWidth + rectHeight, pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM));
                }
                else
                {
                    g.DrawLine(pen1, pLeft + posLeft2, pTop + rectHeight * i + 0.5F * MM, pLeft + posLeft2 + posWidth, pTop + rectHeight * i + 0.5F * MM);
                    g.DrawLine(pen1, pLeft + posLeft2, pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM), pLeft + posLeft2 + posWidth, pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM));
                    g.DrawLine(pen1, pLeft + posLeft2, pTop + rectHeight * i + 0.5F * MM, pLeft + posLeft2, pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM));
                    g.DrawLine(pen1, pLeft + posLeft2 + posWidth, pTop + rectHeight * i + 0.5F * MM, pLeft + posLeft2 + posWidth, pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM));
                }



                // Same bound written as last index >= currentRow: text is drawn only for existing
                // rows, while empty bands keep their frame and box.
                if (pData.Length / pDataDimension - 1 >= currentRow)
                {
                    var numFormat = new System.Drawing.StringFormat();
                    numFormat.Alignment = StringAlignment.Far;
                    // Row number from column 0, right-aligned at posLeft1 and 0.9 mm below the
                    // band top.
                    e.Graphics.DrawString(pData[0, currentRow], font1, brush1, pLeft + posLeft1, pTop + rectHeight * i + 0.9F * MM, numFormat);

                    if (pData[3, currentRow] == "S")
                    {
                        // An "S" row's text starts one row height further right and loses that
                        // width, matching its shifted box; overflow is trimmed with an ellipsis by
                        // format1.
                        g.DrawString(pData[1, currentRow], font1, brush1, new RectangleF((int)(pLeft + posLeft3 + rectHeight), (int)(pTop + rectHeight * i + 0.9F * MM), pWidth2 - rectHeight, rectHeight - MM), format1);
                    }
                    else
                    {
                        g.DrawString(pData[1, currentRow], font1, brush1, new RectangleF((int)(pLeft + posLeft3), (int)(pTop + rectHeight * i + 0.9F * MM), pWidth2, rectHeight - MM), format1);
                    }

                    if (pData[3, currentRow] == "S")
                    {
                        // チェックボックス
                        if (pData[2, currentRow] == "True")
                        {
                            // A quarter of the box width, in mm. For a 4 mm box this is 1 mm: the
                            // tick starts at the box's left edge 1.5 mm below its top, dips to 1
                            // mm right and 1 mm above the bottom, then rises to the top-right
                            // corner.
                            float newPosWidth = posWidth / MM / 4F;

                            Point[] apoints = new Point[] { new Point(Convert.ToInt32(pLeft + posLeft2 + rectHeight), Convert.ToInt32(pTop + rectHeight * i + 0.5F * MM + (1.5F * MM))),
                                new Point(Convert.ToInt32(pLeft + posLeft2 + rectHeight + newPosWidth * MM), Convert.ToInt32(pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM) - newPosWidth * MM)),
                                new Point(Convert.ToInt32(pLeft + posLeft2 + posWidth + rectHeight), Convert.ToInt32(pTop + rectHeight * i + 0.5F * MM))
                            };

                            g.DrawLines(pen3, apoints);
                        }
                    }
                    else
                    {
                        // チェックボックス
                        if (pData[2, currentRow] == "True")
                        {
                            // Same tick as the "S" branch, anchored at posLeft2 without the
                            // one-row-height indent.
                            float newPosWidth = posWidth / MM / 4F;

                            Point[] apoints = { new Point(Convert.ToInt32(pLeft + posLeft2), Convert.ToInt32(pTop + rectHeight * i + 0.5F * MM + (1.5F * MM))),
                                new Point(Convert.ToInt32(pLeft + posLeft2 + newPosWidth * MM), Convert.ToInt32(pTop + rectHeight * i + 0.5F * MM + (rectHeight - MM) - newPosWidth * MM)),
                                new Point(Convert.ToInt32(pLeft + posLeft2 + posWidth), Convert.ToInt32(pTop + rectHeight * i + 0.5F * MM))
                            };

                            g.DrawLines(pen3, apoints);
                        }
                    }
                }

                // Advances for every band, with or without data, so the next page continues from
                // the next unread row.
                currentRow++;
            }
        }

        /// <summary>
        /// Draws one week: a month and week header, then seven 22 mm day rows, each with the day
        /// number, weekday names, an 8-to-12 hour ruler, timed entries with leader lines, and a
        /// bottom memo line of untimed entries.
        /// </summary>
        private void BibleSchedule印刷(PrintPageEventArgs e)
        {

            System.Drawing.Graphics g = e.Graphics;
            // Fixed en-US culture for English month and weekday abbreviations, independent of the
            // current culture used by the plain "ddd".
            var culturalInfo = new System.Globalization.CultureInfo("en-US");

            float MM = 11.811F;
            float pTop, pLeft;

            if (rb左とじ.Checked)
            {
                pLeft = 10 * MM + (float)nud横.Value * MM + (float)nud左とじ差分.Value * MM;
                // Same binding offsets as the to-do page, with an 8 mm top margin.
                pTop = 8 * MM + (float)nud縦.Value * MM;
            }
            else
            {
                pLeft = 2 * MM + (float)nud横.Value * MM;
                pTop = 8 * MM + (float)nud縦.Value * MM;
            }

            // 文字サイズによって用紙サイズを調整
            float rectHeight = 22 * MM;  // 1日の高さ

            // 独自性設定
            float pWidth = 82 * MM; // 横幅
            // The separator between the date column and the content moves right with the separator
            // setting, and posWidth shrinks by the same amount. The ruler therefore always ends at
            // 9 + 2.5 + 68 = 79.5 mm from pLeft, inside the 82 mm frame.
            float posLeft = 9 * MM + (float)nudセパレータ.Value * MM; // 開始　Ｘ座標

            float posLeft1 = posLeft - (9 * MM); // 数字（横）終了 X座標
            float posLeft2 = posLeft - (3.5F * MM); // 数字（週）終了 X座標
            float posLeft3 = posLeft + (2.5F * MM); // 書き込み   開始　Ｘ座標

            float posWidth = 68 * MM  - (float)nudセパレータ.Value * MM;
            // 16 equal divisions, because the ruler spans 8:00 to midnight and the 17 labels mark
            // each hour boundary.
            float posWidthDiv = posWidth / 16F;

            // pen1 and pen2 are hairlines for ruler ticks, with pen2 in #FF3300. pen3 uses the
            // chosen width for the frame, and pen4 and pen5 have width 3 for leaders and the
            // header rule.
            var pen1 = new System.Drawing.Pen(ColorTranslator.FromHtml(ライン色.Substring(0, 2) == "ff" ? "#" + ライン色.Remove(0, 2) : ライン色), 0.1F);
            var pen2 = new System.Drawing.Pen(ColorTranslator.FromHtml("#FF3300"), 0.1F);

            var pen3 = new System.Drawing.Pen(ColorTranslator.FromHtml(ライン色.Substring(0, 2) == "ff" ? "#" + ライン色.Remove(0, 2) : ライン色), Convert.ToSingle(cmbライン幅.Text));
            var pen4 = new System.Drawing.Pen(ColorTranslator.FromHtml(ライン色.Substring(0, 2) == "ff" ? "#" + ライン色.Remove(0, 2) : ライン色), 3);
            var pen5 = new System.Drawing.Pen(ColorTranslator.FromHtml(ライン色.Substring(0, 2) == "ff" ? "#" + ライン色.Remove(0, 2) : ライン色), 3);

            // brush1 in the line colour for dates and labels, brush2 in the text colour for
            // entries and memo, and brush4 in #FF3300 for Sundays and flagged days.
            var brush1 = new SolidBrush(ColorTranslator.FromHtml(ライン色.Substring(0, 2) == "ff" ? "#" + ライン色.Remove(0, 2) : ライン色));
            var brush2 = new SolidBrush(ColorTranslator.FromHtml(文字色.Substring(0, 2)== "ff" ? "#" + 文字色.Remove(0,2) : 文字色 ));
            var brush4 = new SolidBrush(ColorTranslator.FromHtml("#FF3300"));

            var fontFamilys = System.Drawing.FontFamily.Families;
            var fontFamily = new System.Drawing.FontFamily("ＭＳ Ｐ明朝");

            foreach (var f in fontFamilys)
            {
                if (f.Name == cmbフォント.Text)
                {
                    fontFamily = f;
                }
            }

            var font1 = new System.Drawing.Font(fontFamily, Convert.ToInt32(cmbフォントサイズ.Text));
            var font2 = new System.Drawing.Font("ＭＳ Ｐゴシック", 13);                  // 日付
            var font3 = new System.Drawing.Font("ＭＳ Ｐゴシック", 6);                     // 週
            var font4 = new System.Drawing.Font("ＭＳ Ｐゴシック", 7);                     // 曜日
            var font5 = new System.Drawing.Font("ＭＳ Ｐゴシック", 6);                     // 曜日小
            var font6 = new System.Drawing.Font("ＭＳ Ｐゴシック", 5);                     // 曜日小
            var font7 = new System.Drawing.Font("ＭＳ ゴシック", 4);                        // 時間


            // 印刷単位を変更する（1/300 インチ）
            g.PageUnit = System.Drawing.GraphicsUnit.Document;

            //  １　月ごとの表示

            string[] hourLabels = {
                "8","9","10","11","12","1","2","3","4","5","6","7","8","9","10","11","12"
            };

            // 年月日、日付
            var format1 = new System.Drawing.StringFormat();
            // Far alignment makes each x given with format1 the right edge of the string.
            format1.Alignment = StringAlignment.Far;

            float subSp = 0;

            // If the first and last dates share a month, a single month number is printed;
            // otherwise "first / last" is printed, shifted right.
            if (Convert.ToDateTime(pData[currentPage, 1]).Month == Convert.ToDateTime(pData[currentPage, 7]).Month)
            {
                var sp = Convert.ToDateTime(pData[currentPage, 1]).Month.ToString();
                g.DrawString( sp , font2, brush1, pLeft + 9 * MM, pTop - 6 * MM, format1);
                g.DrawString("月", font4, brush1, pLeft + 9.5F * MM, pTop - 4 * MM);
                // English abbreviation of the last date's month, e.g. "Jan".
                g.DrawString(Convert.ToDateTime(pData[currentPage, 7]).ToString("MMM", culturalInfo), font4, brush1, pLeft + 13.5F * MM, pTop - 4 * MM);
            }
            else
            {
                var sp = Convert.ToDateTime(pData[currentPage, 1]).Month.ToString() + " / " + Convert.ToDateTime(pData[currentPage, 7]).Month.ToString();
                // Extra shift in mm for text longer than five characters: "1 / 2" gives 0 and "12
                // / 1" gives 1, so "月" and the English month follow the wider numbers.
                subSp = sp.Length -5 ;
                g.DrawString(sp, font2, brush1, pLeft + (12 + subSp) * MM, pTop - 6 * MM, format1);
                g.DrawString("月", font4, brush1, pLeft + (12.5F + subSp) * MM, pTop - 4 * MM);
                g.DrawString(Convert.ToDateTime(pData[currentPage, 7]).ToString("MMM", culturalInfo), font4, brush1, pLeft + (16.5F + subSp) * MM, pTop - 4 * MM);
            }


            // 週
            
            DateTime dt1 = Convert.ToDateTime(pData[currentPage, 7]);
            DateTime yearStart = new DateTime(dt1.Year, 1, 1);

            // Counts whole 7-day spans from January 1 of the last date's year: January 10 is 9
            // days in, 9 / 7 truncates to 1, giving WEEK 2.
            var weekOfYear = (int)((dt1 - yearStart).TotalDays / 7) + 1;
            g.DrawString("WEEK " + weekOfYear.ToString(), font3, brush1, pLeft + pWidth, pTop - 3.7F * MM, format1);

            // 日付ごとの区間
            g.DrawLine(pen5, pLeft , pTop - 1 * MM, pWidth + pLeft , pTop - 1 * MM);
            // 枠線の内側線
            g.DrawLine(pen3, pLeft , pTop, pWidth + pLeft, pTop);

            var ic = new InputCheck();

            for (int i= 0; i <= 6; i++)
            {
                // Right limit for entry text, reset to the frame's right edge for each day and
                // pulled left as timed entries are placed.
                float pWidth2 = pLeft  + pWidth;

                // 枠線の２本の縦線

                if (chk縦枠線.Checked)
                {
                    // Outer borders are optional; the separator and bottom rule below are always
                    // drawn.
                    g.DrawLine(pen3, pLeft, pTop + rectHeight * i, pLeft, pTop + rectHeight * (i + 1));
                    g.DrawLine(pen3, pLeft + pWidth, pTop + rectHeight * i, pLeft + pWidth, pTop + rectHeight * (i + 1));
                }

                g.DrawLine(pen3, pLeft + posLeft, pTop + rectHeight * i, pLeft + posLeft, pTop + rectHeight * (i + 1));
                g.DrawLine(pen3, pLeft, pTop + rectHeight * (i + 1), pLeft + pWidth, pTop + rectHeight * (i + 1));

                // 日
                DateTime dt = Convert.ToDateTime(pData[currentPage, i + 1]);
                // Shift by digit count: one digit moves the number 0.5 mm right and two digits 0.5
                // mm left.
                float subPosLeft1 = (1.5F - dt.Day.ToString().Length);

                // When ic.休日 returns true for the date as yyyy/MM/dd, the number uses the #FF3300
                // brush.
                if( ic.休日( dt.ToString("yyyy/MM/dd") )){
                    g.DrawString(dt.Day.ToString(), font2, brush4, pLeft + posLeft1 + subPosLeft1 * MM, pTop + rectHeight * i + 2.8F * MM);
                }
                else
                {
                    g.DrawString(dt.Day.ToString(), font2, brush1, pLeft + posLeft1 + subPosLeft1 * MM, pTop + rectHeight * i + 2.8F * MM );
                }

                // 曜日
                if (dt.DayOfWeek == DayOfWeek.Sunday)
                {
                    // Only Sunday's names are coloured. The first name uses the current culture,
                    // and the English one sits lower and 0.3 mm left.
                    g.DrawString(dt.ToString("ddd"), font5, brush4, pLeft + posLeft2, pTop + rectHeight * i + 3.8F * MM);
                    g.DrawString(dt.ToString("ddd",culturalInfo), font6, brush4, pLeft + (posLeft2 - 0.3F *MM), pTop + rectHeight * i + 5.6F * MM);
                }
                else
                {
                    g.DrawString(dt.ToString("ddd"), font5, brush1, pLeft + posLeft2, pTop + rectHeight * i + 3.8F * MM);
                    g.DrawString(dt.ToString("ddd", culturalInfo), font6, brush1, pLeft + (posLeft2 -0.3F * MM), pTop + rectHeight * i + 5.6F * MM);
                }

                // Seventeen ticks j = 0..16 at posWidthDiv spacing, one per entry of hourLabels.
                for ( int j=0; j <= 16; j ++)
                {
                    
                    // 00:00 00:00 区切りの線

                    if( j == 4 || j == 9 )
                    {
                        // j 4 and 9 are the ticks labelled "12" and "5", drawn with the #FF3300
                        // hairline.
                        g.DrawLine( pen2, pLeft + posLeft3  + (posWidthDiv)* j , pTop + rectHeight * i + 1.6F * MM, pLeft + posLeft3 + (posWidthDiv) * j, pTop + rectHeight * i + 2.1F * MM);
                    }
                    else
                    {
                        g.DrawLine( pen1, pLeft + posLeft3 + (posWidthDiv) * j, pTop + rectHeight * i + 1.6F * MM, pLeft + posLeft3 + (posWidthDiv) * j, pTop + rectHeight * i + 2.1F * MM);
                    }

                    // 0:30 09:30 区切りの線
                    if ( j <= 15 ) g.DrawLine(pen1, pLeft + posLeft3 + (posWidthDiv) * j + posWidthDiv/2 , pTop + rectHeight * i + 1.4F * MM, pLeft + posLeft3 + (posWidthDiv) * j + posWidthDiv / 2, pTop + rectHeight * i + 1.7F * MM);

                    // 数字
                    if (hourLabels[j].Length == 1)
                    {
                        g.DrawString(hourLabels[j], font7, brush1, pLeft + posLeft3 + (posWidthDiv) * j - 0.55F * MM, pTop + rectHeight * i + 0.2F * MM);
                    }
                    else
                    {
                        g.DrawString(hourLabels[j], font7, brush1, pLeft + posLeft3 + (posWidthDiv) * j - 0.9F * MM, pTop + rectHeight * i + 0.2F * MM);
                    }

                }

                // スケジュールの書き込み

                // スケジュールの行数を取得
                 
                int sc = スケジュール件数( pData[ currentPage, i + 1 ] );
                // sData columns used below: 0 is the done flag, 1 is the time as an integer with
                // "0" meaning untimed, and 2 is the text.
                var sData = スケジュールデータ(pData[currentPage, i + 1]);
                var memo = "";

                DateTime scaleStart = new DateTime(dt.Year, dt.Month, dt.Day, 8, 0, 0);
                // Ruler spans 8:00 on the day to 0:00 of the next, 16 hours; AddDays carries month
                // and year rollover.
                DateTime scaleEnd = new DateTime(dt.AddDays(1).Year, dt.AddDays(1).Month, dt.AddDays(1).Day, 0, 0, 0);


                // Time value of the previous timed entry visited, reset each day; a repeat marks a
                // duplicate.
                var lastTime = "";

                // 行書込み位置調整用

                var format4 = new System.Drawing.StringFormat();
                format4.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;

                var format5 = new System.Drawing.StringFormat();

                // Visits entries last to first. Untimed ones are prepended to memo, which keeps
                // their stored order, and each timed entry's x becomes the right limit for the
                // entry visited next.
                for (int j = sc - 1; j >= 0; j--)
                {
                    if ( sData[j, 1] == "0" )
                    {
                        // 日時指定なしなので、スケジュールの上から順に表示する。ただし、線は書かない。
                        if (sData[j, 0] == "True") // チェック状態
                        {
                            // ■ marks a done entry and □ an open one, each followed by a space.
                            memo = "■" + sData[j, 2] + " " + memo;
                        }
                        else
                        {
                            memo = "□" + sData[j, 2] + " " + memo;
                        }
                        
                    }
                    else
                    {
                        // 日時指定あり


                        // 7:00 なら 0700
                        var timeText = dt.ToString("yyyyMMdd") + string.Format("{0:0000}", Convert.ToInt32(sData[j, 1]));
                        // The time integer is zero-padded to four digits and joined to the date:
                        // 730 becomes "0730", 7:30 that day.
                        var itemTime = DateTime.ParseExact(timeText, "yyyyMMddHHmm", null);
                        // Fraction of the 16-hour span elapsed: 13:00 lies 5 / 16 of posWidth
                        // right of posLeft3.
                        var itemLeft = (float)((itemTime - scaleStart).TotalHours / (scaleEnd - scaleStart).TotalHours) * posWidth + posLeft3;


                        // Width of the entry text in font1 with a 1000-unit wrap limit, used below
                        // for the line estimate and underline length.
                        var size1 = g.MeasureString(sData[j, 2], font1, 1000, format5);

                        // 時刻が前の予定と重複していない場合
                        if (sData[j, 1] != lastTime)
                        {

                            // On-the-hour and half-hour entries print text only; other minutes are
                            // prefixed with "H:mm", e.g. "9:15".
                            if (itemTime.ToString("mm") == "00" || itemTime.ToString("mm") == "30")
                            {
                                // The text box runs from the entry's x to the right limit,
                                // starting 2 mm below the row top, and its height leaves room for
                                // the memo line.
                                g.DrawString(sData[j, 2], font1, brush2, new RectangleF(pLeft + (int)itemLeft - 0.2F * MM, (int)pTop + rectHeight * i + 2.0F * MM, pWidth2 - itemLeft - pLeft, rectHeight - font1.GetHeight(g) - 2.0F * MM), format4);
                                // Estimated wrapped lines: measured width over available width,
                                // truncated, plus one. A 600-unit text in a 250-unit box gives 3.
                                int lineCount = (int)(size1.Width / (pWidth2 - itemLeft - pLeft - 0.2F * MM)) + 1;
                                float lineY = pTop + rectHeight * i + 2.0F * MM + lineCount * (font1.GetHeight(g));

                                // If the text block, measured from the tick level 1.6 mm down,
                                // exceeds the box height plus 0.5 mm, lineY is capped there so the
                                // leader stops above the memo line.
                                if (rectHeight - font1.GetHeight(g) - 2.0F * MM + 0.5F * MM < pTop + rectHeight * i + 2F * MM + lineCount * ( font1.GetHeight(g) ) - (pTop + rectHeight * i + 1.6F * MM))
                                {
                                    lineY = pTop + rectHeight * i + 1.6F * MM + rectHeight - font1.GetHeight(g) - 2.0F * MM + 0.5F * MM;
                                }
                                // Vertical leader from the tick level down to lineY, followed by a
                                // hairline underline to the right.
                                g.DrawLine(pen4, pLeft + itemLeft, pTop + rectHeight * i + 1.6F * MM, pLeft + itemLeft, lineY);
                                float lineRight;

                                // The underline ends 2 mm before the text's end when it fits, or 2
                                // mm before the right limit otherwise.
                                if (pWidth2 - itemLeft - pLeft > size1.Width)
                                {
                                    lineRight = pLeft + itemLeft + size1.Width - 2F * MM;
                                }
                                else
                                {
                                    lineRight = pWidth2 - 2F * MM;
                                }


                                g.DrawLine(pen1, pLeft + itemLeft, lineY, lineRight, lineY);

                            }
                            else
                            {
                                g.DrawString( itemTime.ToString("H:mm") +  sData[j, 2], font1, brush2, new RectangleF(pLeft + (int)itemLeft - 0.2F * MM, (int)pTop + rectHeight * i + 2.0F * MM, pWidth2 - itemLeft - pLeft, rectHeight - font1.GetHeight(g) - 2.0F * MM), format4);

                                int lineCount = (int)(size1.Width / (pWidth2 - itemLeft - pLeft - 0.2F * MM)) + 1;
                                float lineY = pTop + rectHeight * i + 2.0F * MM + lineCount * (font1.GetHeight(g));

                                if (rectHeight - font1.GetHeight(g) - 2.0F * MM + 0.5F * MM < pTop + rectHeight * i + 2F * MM + lineCount * (font1.GetHeight(g)) - (pTop + rectHeight * i + 1.6F * MM))
                                {
                                    lineY = pTop + rectHeight * i + 1.6F * MM + rectHeight - font1.GetHeight(g) - 2.0F * MM + 0.5F * MM;
                                }
                                
                                g.DrawLine(pen4, pLeft + itemLeft, pTop + rectHeight * i + 1.6F * MM, pLeft + itemLeft, lineY);

                                float lineRight;

                                if (pWidth2 - itemLeft - pLeft > size1.Width)
                                {
                                    lineRight = pLeft + itemLeft + size1.Width - 2F * MM;
                                }
                                else
                                {
                                    lineRight = pWidth2 - 2F * MM;
                                }
                                g.DrawLine( pen1, pLeft + itemLeft, lineY, lineRight, lineY);

                            }

                        }
                        else
                        {
                            // スケジュールに時刻が重複している
                            var frm = new frm汎用メッセージボックス();
                            // Names the day, raw time value and text of the skipped entry. The
                            // dialog is modal, so drawing waits until it closes.
                            frm.Message = "[" + ( dt.ToString("M/d") +" "+ sData[j, 1] + sData[j, 2]) + "]が\r\n重複しています。印刷されません。";
                            frm.NoButton = false;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        
                        // 次に書く予定の右端
                        pWidth2 = pLeft + itemLeft;
                        lastTime = sData[j, 1];
                    }
                }

                // メモの書き込み      
                if (memo != "")
                {
                    // Memo fills one font1 line at the bottom of the day row, starting just right
                    // of the separator and trimmed with an ellipsis.
                    g.DrawString(memo, font1, brush2, new RectangleF(pLeft + posLeft + 0.2F * MM, pTop + rectHeight * i + rectHeight - font1.GetHeight(g), pWidth - posLeft + 1 * MM, font1.GetHeight(g)), format4);
                    // currentRow advances only for days that produced a memo line.
                    currentRow++;
                }
            }
        }
    }
}
