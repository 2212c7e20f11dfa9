/*
 * Draws one printed page of the form's two table layouts onto the print graphics. Both methods
 * turn millimetres into document units, place the table from the margin and binding controls, and
 * draw RN ruled lines, filling each line from the pData row at currentRow. BibleScheduleBetween印刷
 * draws one 80 mm table with a date column and an item column under a "Schedule" heading and the
 * period. A4ToDo印刷 draws two 90 mm tables side by side, each line with a checkbox, and marks done
 * rows in red. Both advance the shared currentRow field by one per line, so each call continues
 * from where the previous page stopped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PlanToDo
{
    public partial class frm印刷 : Form
    {
        /// <summary>
        /// Draws the schedule page: a heading and the period on top, then RN lines of date and
        /// item, where a rule between two lines is left out when the next row's column 3 is "S".
        /// </summary>
        private void BibleScheduleBetween印刷(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            InputCheck ic = new InputCheck();

            // Document units are 1/300 inch, so one millimetre is 300 / 25.4 ≈ 11.811 units. Every
            // length below is a millimetre count times this value.
            float ミリ = 11.811f;
            float x, y;
            // Left binding adds 6 mm plus the binding difference to the horizontal offset. With
            // nud横 = 2 and 左とじ差分 = 3, x is 13 mm; without left binding it is 4 mm. y is the same
            // in both cases.
            if (rb左とじ.Checked)
            {
                x = 8 * ミリ + (float)nud横.Value * ミリ + (float)nud左とじ差分.Value * ミリ;
                y = 6 * ミリ + (float)nud縦.Value * ミリ;
            }
            else
            {
                x = 2 * ミリ + (float)nud横.Value * ミリ;
                y = 6 * ミリ + (float)nud縦.Value * ミリ;
            }

            //表形成
            float c = (Convert.ToInt32(cmbフォントサイズ.Text) - 7f) / 3f + 4f;
            // c is the line height in millimetres and grows by 1 mm for every 3 points of font
            // size: size 7 gives 4 mm and size 10 gives 5 mm. A font size text that is not a
            // number makes Convert.ToInt32 throw.
            float Cell高 = c * ミリ;
            float Cell範囲横 = 80 * ミリ;
            // With font size 10 and separator 0, the middle rule sits at 13 + 6 = 19 mm. Dates end
            // 0.5 mm left of it at Cell欄左端, and item text starts 0.2 mm right of it at Cell右端.
            float Cell欄右端 = 13 * ミリ + ((Convert.ToInt32(cmbフォントサイズ.Text) - 7)) * 2 * ミリ + (float)nudセパレータ.Value * ミリ;  //間隔は文字サイズで調節
            float Cell欄左端 = Cell欄右端 - 0.5f * ミリ;
            float Cell右端 = Cell欄右端 + 0.2f * ミリ;

            //ペン
            string tmp = ライン色;
            // A colour that starts with "ff" is treated as an alpha prefix. The prefix is removed
            // and "#" is added so FromHtml reads the remaining digits; any other value is passed
            // unchanged. A string shorter than two characters makes Substring throw.
            if (tmp.Substring(0, 2) == "ff") { tmp = "#" + tmp.Remove(0, 2); }
            var ColorLine = ColorTranslator.FromHtml(tmp);     //文字ライン色
            Pen ペンLINE = new Pen(ColorLine, (float)Convert.ToDouble(cmbライン幅.Text));
            Pen ペンLINE太 = new Pen(ColorLine, 3);

            //ブラシ
            tmp = 文字色;
            if (tmp.Substring(0, 2) == "ff") { tmp = "#" + tmp.Remove(0, 2); }
            var ColorFont = ColorTranslator.FromHtml(tmp); //文字色
            SolidBrush ブラシFont = new SolidBrush(ColorFont);
            SolidBrush ブラシFontBlue = new SolidBrush(Color.DarkBlue);
            SolidBrush ブラシFont休日 = new SolidBrush(ColorTranslator.FromHtml("#FF3300"));

            //フォントファミリー
            FontFamily[] fontFamilies;
            fontFamilies = FontFamily.Families;
            // This family is the fallback when no installed family's name equals cmbフォント.Text.
            // When more than one matches, the loop keeps the last.
            FontFamily ffセリフ = new FontFamily("ＭＳ Ｐ明朝");
            foreach (FontFamily ff in fontFamilies)
            {
                if (ff.Name == cmbフォント.Text)
                {
                    ffセリフ = ff;
                }
            }

            //フォント
            Font f = new Font(ffセリフ, Convert.ToInt32(cmbフォントサイズ.Text));
            Font fMidashi = new Font("ＭＳ Ｐゴシック", 12);
            Font fPage = new Font("ＭＳ Ｐゴシック", 8);

            // From here on, coordinates and pen widths are read as 1/300 inch, which matches ミリ.
            // The pen of width 3, for example, is 3/300 inch wide.
            g.PageUnit = GraphicsUnit.Document;     //座標の基となる単位を指定

            //見出し
            g.DrawString("Schedule", fMidashi, ブラシFontBlue, x, y - 6 * ミリ);

            //ページ番号
            StringFormat sfPage = new StringFormat();
            // Far alignment makes text end at the given x. The same format also right-aligns the
            // date column inside the loop.
            sfPage.Alignment = StringAlignment.Far;
            // Both period fields must parse as dates, or Convert.ToDateTime throws.
            g.DrawString(Convert.ToDateTime(txt期間開始.Text).ToString("yyyy年M月d日～") + Convert.ToDateTime(txt期間終了.Text).ToString("M月d日"), fPage, ブラシFontBlue, x + Cell範囲横, y - 4.7f * ミリ,sfPage);

            //横罫線
            g.DrawLine(ペンLINE太, x, y - 1 * ミリ, Cell範囲横 + x, y - 1 * ミリ);   //一番上の上太線
            // The thick rule 1 mm above this thin rule frames the top of the table.
            g.DrawLine(ペンLINE, x, y, Cell範囲横 + x, y);     //一番上の上線

            // Each of the RN lines uses the row at currentRow. Lines past the end of the data are
            // still ruled, but left blank.
            for (int l = 0; l <= RN - 1; l++)
            {
                //左中右
                g.DrawLine(ペンLINE, x, y + Cell高 * l, x, y + Cell高 * (l + 1));
                // The middle vertical rule separates the date column from the item column.
                g.DrawLine(ペンLINE, x + Cell欄右端, y + Cell高 * l, x + Cell欄右端, y + Cell高 * (l + 1));
                g.DrawLine(ペンLINE, x + Cell範囲横, y + Cell高 * l, x + Cell範囲横, y + Cell高 * (l + 1));

                //下線
                if (l == RN - 1 || pData.Length/pDataDimension - 1 > currentRow && pData[3, currentRow + 1] != "S")
                {
                    // This is reached on the page's last line, or when a next data row exists and
                    // its column 3 is not "S". && binds tighter than ||, and the count check keeps
                    // pData[3, currentRow + 1] in range. A line followed by an "S" row therefore
                    // shares its box with that row. After the last data row, only the page's final
                    // line gets a bottom rule.
                    g.DrawLine(ペンLINE, x, y + Cell高 * (l + 1), x + Cell範囲横, y + Cell高 * (l + 1));
                }

                // pData.Length / pDataDimension is used as the row count, so the last valid index
                // is that count minus one.
                if (pData.Length/pDataDimension - 1 >= currentRow)
                {
                    //数字(日付)印刷
                    if (ic.IsDate(pData[0, currentRow]))
                    {
                        // When column 0 passes ic.IsDate, its first 10 characters are checked with
                        // ic.休日. A match is drawn with the holiday brush, and the date is printed
                        // as month, two-digit day and abbreviated weekday.
                        if (ic.休日(pData[0, currentRow].Substring(0, 10)))
                        {
                            e.Graphics.DrawString(Convert.ToDateTime(pData[0, currentRow].Substring(0, 10)).ToString("M/dd (ddd)"),
                                                       f,
                                                       ブラシFont休日,
                                                       x + Cell欄左端,
                                                       y + Cell高 * l + 0.9f * ミリ,
                                                       sfPage);
                        }
                        else
                        {
                            e.Graphics.DrawString(Convert.ToDateTime(pData[0, currentRow].Substring(0, 10)).ToString("M/dd (ddd)"),
                                                       f,
                                                       ブラシFont,
                                                       x + Cell欄左端,
                                                       y + Cell高 * l + 0.9f * ミリ,
                                                       sfPage);
                        }
                    }
                    else
                    {
                        // Text in column 0 that is not a date is printed as it is, right-aligned
                        // like a date.
                        e.Graphics.DrawString(pData[0, currentRow],
                                                   f,
                                                   ブラシFont,
                                                   x + Cell欄左端,
                                                   y + Cell高 * l + 0.9f * ミリ,
                                                   sfPage);
                    }


                    //項目印刷
                    StringFormat sfItem = new StringFormat();
                    // Ellipsis trimming cuts a long item to the rectangle: width Cell範囲横 - Cell欄右端
                    // (61 mm at font size 10, separator 0) and height one line minus 1 mm.
                    sfItem.Trimming = StringTrimming.EllipsisCharacter;
                    g.DrawString(pData[1, currentRow],
                                               f,
                                               ブラシFont,
                                              new RectangleF((int)(x + Cell右端),
                                                   (int)(y + Cell高 * l + 0.9f * ミリ),
                                                   Cell範囲横 - Cell欄右端,
                                                   Cell高 - ミリ),
                                               sfItem);
                }
                // currentRow advances once per line, even after the data ends. It is not reset
                // here, so the next page starts at the following row.
                currentRow++;
            }
        }

        /// <summary>
        /// Draws the to-do page: two tables 100 mm apart, each with a title and date, a checkbox
        /// per line and a red check on rows whose column 2 is "True". Every line gets a bottom
        /// rule, and rows marked "S" are indented by one line height.
        /// </summary>
        private void A4ToDo印刷(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;    //グラフィックオブジェクトの取得

            float ミリ = 11.811f;
            float x, y;
            if (rb左とじ.Checked)
            {
                x = 8 * ミリ + (float)nud横.Value * ミリ + (float)nud左とじ差分.Value * ミリ;
                y = 6 * ミリ + (float)nud縦.Value * ミリ;
            }
            else
            {
                x = 2 * ミリ + (float)nud横.Value * ミリ;
                y = 6 * ミリ + (float)nud縦.Value * ミリ;
            }

            //表形成
            float c = (Convert.ToInt32(cmbフォントサイズ.Text) - 7f) / 3f + 4f;
            float Cell高 = c * ミリ;
            // Cell見出し is c - 1 mm, which equals Cell高 - ミリ, so the checkbox is square. At font
            // size 10 the box is 4 mm inside a 5 mm line.
            float Cell見出し = (c - 1) * ミリ;
            float Cell範囲横 = 90 * ミリ;
            // The date column here is narrower. Font size 11 with separator 0 gives 5 + 1 = 6 mm.
            float Cell欄右端 = 5 * ミリ + (Convert.ToInt32(cmbフォントサイズ.Text) - 7f) / 4f * ミリ + (float)nudセパレータ.Value * ミリ;
            float Cell欄左端 = Cell欄右端 - 0.5f * ミリ;
            float Cell右端 = Cell欄右端 + 0.5f * ミリ;
            // Item text starts one line height right of the middle rule, which leaves room for the
            // checkbox that begins at Cell右端.
            float Cell2範囲左 = Cell欄右端 + Cell高;    //項目の左端
            // cell背景左 is the extra indent for "S" rows. cell背景範囲 shifts the second table right,
            // leaving 10 mm between the two 90 mm tables.
            float cell背景左 = Cell高;
            float cell背景範囲 = 100 * ミリ;

            //ペン
            string tmp = ライン色;
            if (tmp.Substring(0, 2) == "ff") { tmp = "#" + tmp.Remove(0, 2); }
            var ColorLine = ColorTranslator.FromHtml(tmp);     //文字ライン色
            Pen ペンLINE = new Pen(ColorLine, (float)Convert.ToDouble(cmbライン幅.Text));
            Pen ペンLINE太 = new Pen(ColorLine, 3);
            // The check-mark pen is font size + 1 document units wide: 11/300 inch at size 10.
            Pen ペン脇線 = new Pen(Color.Red, Convert.ToInt32(cmbフォントサイズ.Text) - 7 + 8);

            //ブラシ
            tmp = 文字色;
            if (tmp.Substring(0, 2) == "ff") { tmp = "#" + tmp.Remove(0, 2); }
            var ColorFont = ColorTranslator.FromHtml(tmp); //文字色
            SolidBrush ブラシFont = new SolidBrush(ColorFont);
            SolidBrush ブラシFontBlue = new SolidBrush(Color.DarkBlue);

            //フォントファミリー
            FontFamily[] fontFamilies;
            fontFamilies = FontFamily.Families;
            FontFamily ffセリフ = new FontFamily("ＭＳ Ｐ明朝");
            foreach (FontFamily ff in fontFamilies)
            {
                if (ff.Name == cmbフォント.Text)
                {
                    ffセリフ = ff;
                }
            }

            //フォント設定
            Font f = new Font(ffセリフ, Convert.ToInt32(cmbフォントサイズ.Text));
            Font fMidashi = new Font("ＭＳ Ｐゴシック", 12);
            Font fPage = new Font("ＭＳ Ｐゴシック", 9);

            g.PageUnit = GraphicsUnit.Document;     //座標の基となる単位を指定

            //見出し
            int p, l;
            // p = 0 draws the left table and p = 1 the right one; every x adds p * cell背景範囲.
            // currentRow carries over, so the right table continues with the rows after the left
            // one.
            for (p = 0; p <= 1; p++)
            {
                StringFormat sfMidashi = new StringFormat();
                sfMidashi.Trimming = StringTrimming.EllipsisCharacter;
                // The width of a date label is measured in document units, because PageUnit is
                // already set. The title rectangle is narrowed by that width and trimmed with an
                // ellipsis, so the title stops before the right-aligned date.
                SizeF SZ = g.MeasureString(DateTime.Today.ToString("yyyy/MM/dd(ddd)"), fPage, 1000);
                // 詳細 chooses the title source: 詳細項目の名称 when set, otherwise the classification
                // combo. It also chooses the date source below.
                if (詳細)
                {
                    g.DrawString(詳細項目の名称, fMidashi, ブラシFontBlue, new RectangleF( p * cell背景範囲 + x, y - 6 * ミリ, Cell範囲横 - SZ.Width, fMidashi.GetHeight(g)), sfMidashi);
                }
                else
                {
                    g.DrawString(cmb分類.Text, fMidashi, ブラシFontBlue, new RectangleF(p * cell背景範囲 + x, y - 6 * ミリ, Cell範囲横 - SZ.Width, fMidashi.GetHeight(g)),sfMidashi);  //ブラシFont
                }

                //ページ番号
                StringFormat sfPage = new StringFormat();
                sfPage.Alignment = StringAlignment.Far;
                if (詳細)
                {
                    // With 詳細 set, the date shown comes from date, which must parse. Otherwise
                    // today's date is shown.
                    g.DrawString(Convert.ToDateTime(date).ToString("yyyy/MM/dd(ddd)"), fPage, ブラシFontBlue, p * cell背景範囲 + x + Cell範囲横, y - 4.7f * ミリ, sfPage);
                }
                else
                {
                    g.DrawString(DateTime.Today.ToString("yyyy/MM/dd(ddd)"), fPage, ブラシFontBlue, p * cell背景範囲 + x + Cell範囲横, y - 4.7f * ミリ, sfPage);
                }

                //横罫線
                g.DrawLine(ペンLINE太, p * cell背景範囲 + x, y - 1 * ミリ, Cell範囲横 + p * cell背景範囲 + x, y - 1 * ミリ);   //一番上の上太線
                g.DrawLine(ペンLINE, p * cell背景範囲 + x, y, Cell範囲横 + p * cell背景範囲 + x, y);     //一番上の上線

                //表形成
                for (l = 0; l <= RN - 1; l++)
                {
                    //左中右
                    g.DrawLine(ペンLINE, p * cell背景範囲 + x, y + Cell高 * l, p * cell背景範囲 + x, y + Cell高 * (l + 1));  //左
                    // The middle rule separates the date column from the checkbox and the item.
                    g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell欄右端, y + Cell高 * l, p * cell背景範囲 + x + Cell欄右端, y + Cell高 * (l + 1)); //中
                    g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell範囲横, y + Cell高 * l, p * cell背景範囲 + x + Cell範囲横, y + Cell高 * (l + 1));   //右

                    //下線
                    g.DrawLine(ペンLINE, p * cell背景範囲 + x, y + Cell高 * (l + 1), p * cell背景範囲 + x + Cell範囲横, y + Cell高 * (l + 1));

                    //随時 カレント行・列が条件内だったら
                    if (pData.Length/pDataDimension > currentRow && pData[3, currentRow] == "S")
                    {
                        //見出し線
                        g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell右端 + cell背景左, y + Cell高 * l + 0.5f * ミリ, p * cell背景範囲 + x + Cell右端 + Cell見出し + cell背景左, y + Cell高 * l + 0.5f * ミリ);
                        // An "S" row draws its box shifted right by cell背景左. The count check
                        // before && keeps pData[3, currentRow] in range, so lines past the data
                        // fall to the else branch and draw an empty box that is not shifted.
                        g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell右端 + cell背景左, y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ), p * cell背景範囲 + x + Cell右端 + Cell見出し + cell背景左, y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ));
                        g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell右端 + cell背景左, y + Cell高 * l + 0.5f * ミリ, p * cell背景範囲 + x + Cell右端 + cell背景左, y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ));    //左
                        g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell右端 + Cell見出し + cell背景左, y + Cell高 * l + 0.5f * ミリ, p * cell背景範囲 + x + Cell右端 + Cell見出し + cell背景左, y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ));    //右
                    }
                    else
                    {
                        //見出し線
                        g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell右端, y + Cell高 * l + 0.5f * ミリ, p * cell背景範囲 + x + Cell右端 + Cell見出し, y + Cell高 * l + 0.5f * ミリ);                   //上
                        // The box starts 0.5 mm below the line's top and is Cell高 - ミリ tall, which
                        // leaves 0.5 mm above the next rule.
                        g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell右端, y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ), p * cell背景範囲 + x + Cell右端 + Cell見出し, y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ));  //下
                        g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell右端, y + Cell高 * l + 0.5f * ミリ, p * cell背景範囲 + x + Cell右端, y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ));      //左
                        g.DrawLine(ペンLINE, p * cell背景範囲 + x + Cell右端 + Cell見出し, y + Cell高 * l + 0.5f * ミリ, p * cell背景範囲 + x + Cell右端 + Cell見出し, y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ));    //右
                    }



                    // Text and the check mark are drawn only for lines that still have a data row.
                    if (pData.Length/pDataDimension - 1 >= currentRow)
                    {
                        //日付印刷
                        e.Graphics.DrawString( pData[0, currentRow],
                                                   f,
                                                   ブラシFont,
                                                   p * cell背景範囲 + x + Cell欄左端,
                                                   y + Cell高 * l + 0.9f * ミリ,
                                                   sfPage);

                        //項目印刷
                        if (pData[3, currentRow] == "S")
                        {
                            // For "S" rows the text moves right by cell背景左 and its width shrinks
                            // by the same amount. The reused sfMidashi supplies the ellipsis
                            // trimming.
                            g.DrawString(pData[1, currentRow],
                                               f,
                                               ブラシFont,
                                              new RectangleF((int)(p * cell背景範囲 + x + Cell2範囲左 + cell背景左),
                                                   (int)(y + Cell高 * l + 0.9f * ミリ),
                                                   Cell範囲横 - Cell欄右端 - Cell見出し - cell背景左,
                                                   Cell高 - ミリ),
                                               sfMidashi);
                        }
                        else
                        {
                            g.DrawString(pData[1, currentRow],
                                               f,
                                               ブラシFont,
                                              new RectangleF((int)(p * cell背景範囲 + x + Cell2範囲左),
                                                   (int)(y + Cell高 * l + 0.9f * ミリ),
                                                   Cell範囲横 - Cell欄右端 - Cell見出し,
                                                   Cell高 - ミリ),
                                               sfMidashi);
                        }
                        //達成フラグ
                        if (pData[2, currentRow] == "True")
                        {
                            // The dip of the check is (c - 1) / 4 mm, which is 1 mm at font size
                            // 10.
                            float thickness = Cell見出し / ミリ / 4;
                            Point[] points;
                            if (pData[3, currentRow] == "S")
                            {
                                // The polyline starts at the box's left edge 1.5 mm below its top.
                                // It dips to a point thickness right of the left edge and
                                // thickness above the box bottom, then rises to the box's
                                // top-right corner. Convert.ToInt32 rounds each coordinate to the
                                // nearest integer.
                                var p1 = new Point(Convert.ToInt32(p * cell背景範囲 + x + Cell右端 + cell背景左), Convert.ToInt32(y + Cell高 * l + 0.5f * ミリ + 1.5f * ミリ));
                                var p2 = new Point(Convert.ToInt32(p * cell背景範囲 + x + Cell右端 + thickness * ミリ + cell背景左), Convert.ToInt32(y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ) - thickness * ミリ));
                                var p3 = new Point(Convert.ToInt32(p * cell背景範囲 + x + Cell右端 + Cell見出し + cell背景左), Convert.ToInt32(y + Cell高 * l + 0.5f * ミリ));
                                points = new Point[3] { p1, p2, p3 };
                                g.DrawLines(ペン脇線, points);
                            }
                            else
                            {
                                // This is the same check shape, placed in the box that is not
                                // shifted.
                                var p1 = new Point(Convert.ToInt32(p * cell背景範囲 + x + Cell右端), Convert.ToInt32(y + Cell高 * l + 0.5f * ミリ + 1.5f * ミリ));
                                var p2 = new Point(Convert.ToInt32(p * cell背景範囲 + x + Cell右端 + thickness * ミリ), Convert.ToInt32(y + Cell高 * l + 0.5f * ミリ + (Cell高 - ミリ) - thickness * ミリ));
                                var p3 = new Point(Convert.ToInt32(p * cell背景範囲 + x + Cell右端 + Cell見出し), Convert.ToInt32(y + Cell高 * l + 0.5f * ミリ));
                                points = new Point[3] { p1, p2, p3 };
                                g.DrawLines(ペン脇線, points);

                            }
                        }
                    }
                    // The increment runs on every line of both tables, so one call advances
                    // currentRow by 2 × RN.
                    currentRow++;
                }
            }
        }
    }
}
