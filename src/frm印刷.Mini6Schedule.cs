/*
 * Draws one printed schedule page in one of two layouts, as methods of the print form that take
 * the page's PrintPageEventArgs. The weekly layout draws seven day rows. Each row has a date cell
 * and a timeline from 8:00 to midnight. Timed entries sit at their start time; untimed entries are
 * joined into a note line at the row bottom. The list layout prints RN rows of date and text from
 * pData and advances the shared currentRow field, so each page call continues where the previous
 * page stopped. Both read margins, separator, fonts, colours and line width from the form's
 * controls and measure in Document units.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace PlanToDo
{
    public partial class frm印刷 : Form
    {
        /// <summary>
        /// Draws the week chosen by currentPage. pData[currentPage, 1..7] hold the seven day dates,
        /// and row i shows day i + 1.
        /// </summary>
        private void Mini6Schedule印刷(System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");

            // Document units are 1/300 inch, so 300 / 25.4 ≈ 11.811 units make one millimetre.
            // Every later length is written as millimetres times fUnit.
            float fUnit = 11.811F;
            float MarginHorizontal;
            float MarginVertical;

            // Left binding starts the frame 8 mm in plus the extra binding offset; otherwise it
            // starts 2 mm in. Both add the user's horizontal and vertical offsets in millimetres.
            if (rb左とじ.Checked)
            {
                MarginHorizontal = 1 * 8 * fUnit + Convert.ToSingle(nud横.Value) * fUnit + Convert.ToSingle(nud左とじ差分.Value) * fUnit;
                MarginVertical = 1 * 8 * fUnit + Convert.ToSingle(nud縦.Value) * fUnit;
            }
            else
            {
                MarginHorizontal = 2 * fUnit + Convert.ToSingle(nud横.Value) * fUnit;
                MarginVertical = 1 * 8 * fUnit + Convert.ToSingle(nud縦.Value) * fUnit;
            }

            // Each day row is 16 mm tall and the frame is 69 mm wide.
            float iRowH = 16 * fUnit;
            float iWidth = 69 * fUnit;
            // iSep1 is the date column divider. The separator setting s widens the date column and
            // shrinks iScale by the same amount. So the timeline end iSep2 + iScale = 9 + s + 2.5
            // + 57 - s = 68.5 mm always sits 0.5 mm inside the 69 mm frame.
            float iSep1 = 9 * fUnit + Convert.ToSingle(nudセパレータ.Value) * fUnit;
            float iDay = iSep1 - 9 * fUnit;
            float iWeek = iSep1 - 3.5f * fUnit;
            float iSep2 = iSep1 + 2.5f * fUnit;
            float iScale = 57 * fUnit - Convert.ToSingle(nudセパレータ.Value) * fUnit;
            // The timeline spans the 16 hours from 8:00 to midnight, so iGrid2 is one hour and the
            // 17 ticks j = 0..16 share these 16 intervals.
            float iGrid2 = iScale / 16;
            float fRight;
            string strColor = ライン色;
            // A colour setting starting with "ff" is treated as alpha-prefixed hex. Dropping those
            // two characters and adding "#" gives an HTML colour, e.g. "ff336699" becomes
            // "#336699". Substring(0, 2) needs at least two characters.
            if (strColor.Substring(0, 2) == "ff")
            {
                strColor = "#" + strColor.Remove(0, 2);
            }
            Color clr = System.Drawing.ColorTranslator.FromHtml(strColor);

            Pen pen1 = new Pen(clr, 0.1F);
            Pen penRed = new Pen(System.Drawing.ColorTranslator.FromHtml("#FF3300"), 0.1F);
            Pen penWidth = new Pen(clr, Convert.ToSingle(cmbライン幅.Text));
            Pen penBold = new Pen(clr, 3);
            Pen penBold2 = new Pen(clr, 3);
            SolidBrush drawBrush = new SolidBrush(clr);
            strColor = 文字色;
            if (strColor.Substring(0, 2) == "ff")
            {
                strColor = "#" + strColor.Remove(0, 2);
            }
            SolidBrush drawBrush2 = new SolidBrush(System.Drawing.ColorTranslator.FromHtml(strColor));
            SolidBrush drawBrush4 = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#FF3300"));
            // Starts from ＭＳ Ｐ明朝 and swaps in the installed family whose name equals the font
            // combo box text; with no match the default stays.
            System.Drawing.FontFamily[] fontFamilies = System.Drawing.FontFamily.Families;
            System.Drawing.FontFamily ff = new System.Drawing.FontFamily("ＭＳ Ｐ明朝");
            foreach (System.Drawing.FontFamily fontFamily in fontFamilies)
            {
                if (fontFamily.Name == cmbフォント.Text)
                {
                    ff = fontFamily;
                }
            }
            Font drawFont = new Font(ff, Convert.ToInt32(cmbフォントサイズ.Text));
            Font drawFont2 = new Font("ＭＳ Ｐゴシック", 13F);
            Font drawFont3 = new Font("ＭＳ Ｐゴシック", 6);
            Font drawFont32 = new Font("ＭＳ Ｐゴシック", 7);
            Font drawFont33 = new Font("ＭＳ Ｐゴシック", 6);
            Font drawFont34 = new Font("ＭＳ Ｐゴシック", 5);
            Font drawFont35 = new Font("ＭＳ ゴシック", 4);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            // Hour labels for ticks j = 0..16 in 12-hour style: 8 up to 12 noon, then 1 up to 12
            // for midnight.
            string[] strHours = new string[17] { "8", "9", "10", "11", "12", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };
            string strMonth = "";
            string strPrevTime;
            float fMonth = 0;
            InputCheck cHoliday = new InputCheck();
            System.DateTime D, DStart;

            // Document units make the fUnit millimetre values map onto paper.
            g.PageUnit = System.Drawing.GraphicsUnit.Document;

            // Compares the months of the first and seventh day. A week within one month shows a
            // single month number; a week crossing months shows "first / last".
            if (Convert.ToDateTime(pData[currentPage, 1]).Month == Convert.ToDateTime(pData[currentPage, 7]).Month)
            {
                strMonth = Convert.ToDateTime(pData[currentPage, 1]).Month.ToString();
                // sf right-aligns, so x is the right edge of the month number. "月" and the English
                // abbreviation of the seventh day's month follow to its right.
                g.DrawString(strMonth, drawFont2, drawBrush, MarginHorizontal + 9 * fUnit, MarginVertical - 6 * fUnit, sf);
                g.DrawString("月", drawFont32, drawBrush, MarginHorizontal + 9.5f * fUnit, MarginVertical - 4 * fUnit);
                g.DrawString(Convert.ToDateTime(pData[currentPage, 7]).ToString("MMM", ci), drawFont32, drawBrush, MarginHorizontal + 13.5f * fUnit, MarginVertical - 4 * fUnit);
            }
            else
            {
                strMonth = Convert.ToDateTime(pData[currentPage, 1]).Month.ToString() + " / " + Convert.ToDateTime(pData[currentPage, 7]).Month.ToString();
                // Shifts the header right one millimetre per character past five. "3 / 4" has
                // length 5 and no shift, "12 / 1" shifts 1 mm, and "11 / 12" shifts 2 mm.
                fMonth = strMonth.Length - 5;
                g.DrawString(strMonth, drawFont2, drawBrush, MarginHorizontal + (12 + fMonth) * fUnit, MarginVertical - 6 * fUnit, sf);
                g.DrawString("月", drawFont32, drawBrush, MarginHorizontal + (12.5f + fMonth) * fUnit, MarginVertical - 4 * fUnit);
                g.DrawString(Convert.ToDateTime(pData[currentPage, 7]).ToString("MMM", ci), drawFont32, drawBrush, MarginHorizontal + (16.5f + fMonth) * fUnit, MarginVertical - 4 * fUnit);
            }

            int WeekN = 0;
            D = Convert.ToDateTime(pData[currentPage, 7]);
            DateTime DNewYear = new DateTime(D.Year, 1, 1);
            // The cast binds to TotalDays before the integer division, so this counts whole days
            // since 1 January of the seventh day's year. 7 January gives 6 / 7 + 1 = 1; 8 January
            // gives 7 / 7 + 1 = 2.
            WeekN = (Int32)(D - DNewYear).TotalDays / 7 + 1;
            g.DrawString("WEEK " + WeekN.ToString(), drawFont3, drawBrush, MarginHorizontal + iWidth, MarginVertical - 3.7f * fUnit, sf);
            // Draws a bold rule 1 mm above the frame, then the top frame line in the chosen width.
            g.DrawLine(penBold2, MarginHorizontal, MarginVertical - 1 * fUnit, iWidth + MarginHorizontal, MarginVertical - 1 * fUnit);
            g.DrawLine(penWidth, MarginHorizontal, MarginVertical, iWidth + MarginHorizontal, MarginVertical);
            for (int i = 0; i <= 6; i++) //行
            {
                // fRight is the absolute right limit for entry text in this row. It starts at the
                // frame edge and moves left as entries are drawn from latest to earliest.
                fRight = MarginHorizontal + iWidth;
                if (chk縦枠線.Checked)
                {
                    // Outer vertical frame lines appear only when the option is checked; the date
                    // divider and the row's bottom line always draw.
                    g.DrawLine(penWidth, MarginHorizontal, MarginVertical + iRowH * i, MarginHorizontal, MarginVertical + iRowH * (i + 1));
                    g.DrawLine(penWidth, MarginHorizontal + iWidth, MarginVertical + iRowH * i, MarginHorizontal + iWidth, MarginVertical + iRowH * (i + 1));
                }
                g.DrawLine(penWidth, MarginHorizontal + iSep1, MarginVertical + iRowH * i, MarginHorizontal + iSep1, MarginVertical + iRowH * (i + 1));
                g.DrawLine(penWidth, MarginHorizontal, MarginVertical + iRowH * (i + 1), MarginHorizontal + iWidth, MarginVertical + iRowH * (i + 1));

                float fIDay;
                D = Convert.ToDateTime(pData[currentPage, i + 1]);
                //日付
                fIDay = ((1.5F - D.Day.ToString().Length));
                // The holiday check takes the date as a "yyyy/MM/dd" string; holidays print the
                // day number in red.
                if (cHoliday.休日(D.ToString("yyyy/MM/dd")))
                {
                    //休日赤
                    g.DrawString(D.Day.ToString(), drawFont2, drawBrush4, MarginHorizontal + iDay + fIDay * fUnit, MarginVertical + iRowH * i + 2.8f * fUnit);
                }
                else
                {
                    g.DrawString(D.Day.ToString(), drawFont2, drawBrush, MarginHorizontal + iDay + fIDay * fUnit, MarginVertical + iRowH * i + 2.8f * fUnit);
                }
                //曜日
                if (D.DayOfWeek == DayOfWeek.Sunday)
                {
                    //日曜赤
                    g.DrawString(D.ToString("ddd"), drawFont33, drawBrush4, MarginHorizontal + iWeek, MarginVertical + iRowH * i + 3.8f * fUnit);
                    g.DrawString(D.ToString("ddd", ci), drawFont34, drawBrush4, MarginHorizontal + iWeek - 0.3f * fUnit, MarginVertical + iRowH * i + 5.6f * fUnit);
                }
                else
                {
                    // The weekday name is drawn twice: in the current culture, and smaller below
                    // it in English. Only Sunday turns red here; holidays colour only the day
                    // number.
                    g.DrawString(D.ToString("ddd"), drawFont33, drawBrush, MarginHorizontal + iWeek, MarginVertical + iRowH * i + 3.8f * fUnit);
                    g.DrawString(D.ToString("ddd", ci), drawFont34, drawBrush, MarginHorizontal + iWeek - 0.3f * fUnit, MarginVertical + iRowH * i + 5.6f * fUnit);
                }

                //24 目盛り時刻
                for (int j = 0; j <= 16; j++)
                {
                    //赤目盛り
                    if (j == 4 || j == 9)
                    {
                        // Red hour ticks at j = 4 and j = 9, which with an 8:00 start are 12:00
                        // and 17:00.
                        g.DrawLine(penRed, MarginHorizontal + iSep2 + iGrid2 * j, MarginVertical + iRowH * i + 1.6f * fUnit, MarginHorizontal + iSep2 + iGrid2 * j, MarginVertical + iRowH * i + 2.1f * fUnit);
                    }
                    else
                    {
                        g.DrawLine(pen1, MarginHorizontal + iSep2 + iGrid2 * j, MarginVertical + iRowH * i + 1.6f * fUnit, MarginHorizontal + iSep2 + iGrid2 * j, MarginVertical + iRowH * i + 2.1f * fUnit);
                    }
                    if (j <= 15)
                    {
                        // Half-hour ticks sit half an interval right of each hour tick. j = 16 is
                        // midnight at the end of the scale, so it gets none.
                        g.DrawLine(pen1, MarginHorizontal + iSep2 + iGrid2 * j + iGrid2 / 2, MarginVertical + iRowH * i + 1.4f * fUnit, MarginHorizontal + iSep2 + iGrid2 * j + iGrid2 / 2, MarginVertical + iRowH * i + 1.7f * fUnit);
                    }
                    // Labels shift left by about half their width to centre on the tick: 0.55 mm
                    // for one digit, 0.9 mm for two.
                    if (strHours[j].Length == 1)
                    {
                        g.DrawString(strHours[j], drawFont35, drawBrush, MarginHorizontal + iSep2 + iGrid2 * j - 0.55f * fUnit, MarginVertical + iRowH * i + 0.2f * fUnit);
                    }
                    else
                    {
                        g.DrawString(strHours[j], drawFont35, drawBrush, MarginHorizontal + iSep2 + iGrid2 * j - 0.9f * fUnit, MarginVertical + iRowH * i + 0.2f * fUnit);
                    }
                }

                //スケジュール
                int iN = スケジュール件数(pData[currentPage, i + 1]);
                // dataX row y holds a done flag in column 0 ("True" gives a filled square). Column
                // 1 holds an HHmm number, or "0" for no time, and column 2 the text. iN gives the
                // row count.
                string[,] dataX = スケジュールデータ(pData[currentPage, i + 1]);
                string strMemo = "";
                int iLineCount = 0;

                DStart = new System.DateTime(D.Year, D.Month, D.Day, 8, 0, 0);
                // DEnd is midnight after the day, so DEnd - DStart is 16 hours and positions are
                // fractions of the 8:00–24:00 span.
                DateTime DEnd = new System.DateTime(D.AddDays(1).Year, D.AddDays(1).Month, D.AddDays(1).Day, 00, 00, 0);
                strPrevTime = "";
                StringFormat tFormat = new StringFormat();
                tFormat.Trimming = StringTrimming.EllipsisCharacter;
                StringFormat MarkFormat = new StringFormat();
                // Entries are walked from last to first. Prepending untimed entries keeps the note
                // in list order. Through fRight, each timed entry's text ends at the start of the
                // entry after it.
                for (int y = iN - 1; y >= 0; y--)
                {
                    //時刻指定なし"□"
                    if (dataX[y, 1] == "0")
                    {
                        if (dataX[y, 0] == "True")
                        {
                            strMemo = "■" + dataX[y, 2] + " " + strMemo;
                        }
                        else
                        {
                            strMemo = "□" + dataX[y, 2] + " " + strMemo;
                        }
                    }
                    else
                    {
                        // The stored number is padded to four digits, so "930" becomes "0930" and
                        // parses with the day's date as 9:30.
                        string strTime = D.ToString("yyyyMMdd") + string.Format("{0:0000}", Convert.ToInt32(dataX[y, 1]));
                        DateTime DItem = DateTime.ParseExact(strTime, "yyyyMMddHHmm", null);
                        // x of the entry start, measured from MarginHorizontal. For 12:00, 4 / 16
                        // = 0.25 of iScale past iSep2 lands exactly on the red noon tick.
                        float fIStart = Convert.ToSingle((DItem - DStart).TotalHours / (DEnd - DStart).TotalHours) * iScale + iSep2;

                        string strx;
                        strx = dataX[y, 2];
                        // Measured without any time prefix and wrapped at 1000 units (about 84.7
                        // mm); the width is used to estimate how many lines the entry takes.
                        SizeF sizeF = g.MeasureString(strx, drawFont, 1000, MarkFormat);
                        // An entry with the same time string as the one just drawn is not printed;
                        // a message dialog names it instead.
                        if (dataX[y, 1] != strPrevTime)
                        {
                            // Entries on the hour or half hour print text only. Other times get an
                            // "H:mm" prefix.
                            if (DItem.ToString("mm") == "00" || DItem.ToString("mm") == "30")
                            {
                                // The text box runs from just left of the start tick to fRight,
                                // and from 2 mm below the row top to one font height above the row
                                // bottom, leaving room for the note line. Overflow ends with an
                                // ellipsis.
                                g.DrawString(dataX[y, 2], drawFont, drawBrush2, new RectangleF(MarginHorizontal + (int)fIStart - 0.2F * fUnit, (int)MarginVertical + iRowH * i + 2 * fUnit, fRight - fIStart - MarginHorizontal, iRowH - drawFont.GetHeight(g) - 2 * fUnit), tFormat);
                                // Estimated line count is measured width over available width,
                                // rounded down, plus one. 600 units of text in a 250-unit gap
                                // gives 2 + 1 = 3 lines.
                                iLineCount = (int)(sizeF.Width / (fRight - fIStart - MarginHorizontal - 0.2F * fUnit)) + 1;
                                float fH = MarginVertical + iRowH * i + 2 * fUnit + iLineCount * drawFont.GetHeight(g);
                                // Both sides are lengths from the tick base at 1.6 mm. The bar
                                // would need 0.4 mm plus lines times font height; the limit is the
                                // row height less 1.5 mm and one font height. With a 4 mm font in
                                // a 16 mm row the limit is 10.5 mm, so three lines (12.4 mm) are
                                // clamped.
                                if (-2 * fUnit - drawFont.GetHeight(g) + iRowH + 0.5f * fUnit < MarginVertical + iRowH * i + 2 * fUnit + iLineCount * drawFont.GetHeight(g) - (MarginVertical + iRowH * i + 1.6f * fUnit))
                                {
                                    fH = MarginVertical + iRowH * i + 1.6f * fUnit + -2 * fUnit - drawFont.GetHeight(g) + iRowH + 0.5f * fUnit;
                                }
                                // A bold vertical bar runs from the tick base at the start time
                                // down to the bottom of the text.
                                g.DrawLine(penBold, MarginHorizontal + fIStart, MarginVertical + iRowH * i + 1.6f * fUnit, MarginHorizontal + fIStart, fH);

                                //マークの線
                                float fIStop;
                                // The underline runs along the text bottom. It stops 2 mm short of
                                // the text end if the text fits, otherwise 2 mm short of fRight.
                                if (fRight - fIStart - MarginHorizontal > sizeF.Width)
                                {
                                    fIStop = MarginHorizontal + fIStart + sizeF.Width - 2 * fUnit;
                                }
                                else
                                {
                                    fIStop = fRight - 2 * fUnit;
                                }
                                g.DrawLine(pen1, MarginHorizontal + fIStart, fH, fIStop, fH);
                            }
                            else
                            {
                                // Same layout as the on-the-hour branch, but with the time prefix,
                                // e.g. "9:45" before the text. The line count still uses the width
                                // measured without the prefix.
                                g.DrawString(DItem.ToString("H:mm") + dataX[y, 2], drawFont, drawBrush2, new RectangleF(MarginHorizontal + (int)fIStart - 0.2F * fUnit, (int)MarginVertical + iRowH * i + 2 * fUnit, fRight - fIStart - MarginHorizontal, iRowH - drawFont.GetHeight(g) - 2 * fUnit), tFormat);
                                iLineCount = (int)(sizeF.Width / (fRight - fIStart - MarginHorizontal - 0.2F * fUnit)) + 1;
                                float fH = MarginVertical + iRowH * i + 2 * fUnit + iLineCount * drawFont.GetHeight(g);
                                if (-2 * fUnit - drawFont.GetHeight(g) + iRowH + 0.5f * fUnit < MarginVertical + iRowH * i + 2 * fUnit + iLineCount * drawFont.GetHeight(g) - (MarginVertical + iRowH * i + 1.6f * fUnit))
                                {
                                    fH = MarginVertical + iRowH * i + 1.6f * fUnit + -2 * fUnit - drawFont.GetHeight(g) + iRowH + 0.5f * fUnit;
                                }
                                g.DrawLine(penBold, MarginHorizontal + fIStart, MarginVertical + iRowH * i + 1.6f * fUnit, MarginHorizontal + fIStart, fH);

                                //マークの線
                                float fIStop;
                                if (fRight - fIStart - MarginHorizontal > sizeF.Width)
                                {
                                    fIStop = MarginHorizontal + fIStart + sizeF.Width - 2 * fUnit;
                                }
                                else
                                {
                                    fIStop = fRight - 2 * fUnit;
                                }
                                g.DrawLine(pen1, MarginHorizontal + fIStart, fH, fIStop, fH);
                            }
                        }
                        else
                        {
                            // The dialog appears during page rendering, so it shows each time this
                            // page is drawn.
                            using (var frm = new frm汎用メッセージボックス())
                            {
                                frm.Message = "[" + D.ToString("M/d") + " " + dataX[y, 1] + dataX[y, 2] + "]が\r\n重複しています。印刷されません。";
                                frm.NoButton = false;
                                frm.ShowDialog();
                            }
                        }
                        // The next, earlier entry's text must end at this entry's start; this also
                        // runs for a skipped duplicate.
                        fRight = MarginHorizontal + fIStart;
                        strPrevTime = dataX[y, 1];
                    }
                }
                // Untimed entries print as one line at the row bottom, starting just right of the
                // date divider, with an ellipsis when too long.
                if (strMemo != "")
                {
                    //スケジュール注記
                    g.DrawString(
                        strMemo,
                        drawFont,
                        drawBrush2,
                        new RectangleF(MarginHorizontal + iSep1 + 0.2F * fUnit, MarginVertical + iRowH * i + iRowH - drawFont.GetHeight(g), iWidth - iSep1 + 1 * fUnit, drawFont.GetHeight(g)),
                        tFormat
                        );
                    // Here currentRow counts rows that printed a note; this method does not read
                    // it.
                    currentRow++;
                }
            }
        }
        /// <summary>
        /// Draws one page of the list layout: RN rows starting at the shared currentRow. pData[0,
        /// r] is a date or label, pData[1, r] the text, and pData[3, r] "S" marks a record joined
        /// to the one above.
        /// </summary>
        private void Mini6ScheduleBetween印刷(System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            InputCheck cHoliday = new InputCheck();

            float fUnit = 11.811F;
            float MarginHorizontal;
            float MarginVertical;

            if (rb左とじ.Checked)
            {
                MarginHorizontal = 1 * 8 * fUnit + Convert.ToSingle(nud横.Value) * fUnit + Convert.ToSingle(nud左とじ差分.Value) * fUnit;
                // Same margins as the weekly layout, except the top offset is 6 mm.
                MarginVertical = 1 * 6 * fUnit + Convert.ToSingle(nud縦.Value) * fUnit;
            }
            else
            {
                MarginHorizontal = 2 * fUnit + Convert.ToSingle(nud横.Value) * fUnit;
                MarginVertical = 1 * 6 * fUnit + Convert.ToSingle(nud縦.Value) * fUnit;
            }
            // Row height grows with font size: (size - 7) / 3 + 4 mm, so 7 pt gives 4 mm, 10 pt 5
            // mm and 13 pt 6 mm.
            float fRowH = (Convert.ToInt32(cmbフォントサイズ.Text) - 7f) / 3f + 4f;
            float iRowH = fRowH * fUnit;
            float iWidth = 65 * fUnit;
            // Date column width is 13 mm, plus 2 mm per point above 7, plus the separator; size 10
            // with separator 0 gives 19 mm. Dates right-align 0.5 mm left of the divider, and text
            // starts 0.2 mm right of it.
            float iWidth2 = 13 * fUnit + (Convert.ToInt32(cmbフォントサイズ.Text) - 7) * 2 * fUnit + Convert.ToSingle(nudセパレータ.Value) * fUnit;
            float iSep1 = iWidth2 - 0.5f * fUnit;
            float iSep2 = iWidth2 + 0.2f * fUnit;

            // An "ff" prefix is converted to "#" hex as in the weekly layout.
            string strColor = ライン色;
            if (strColor.Substring(0, 2) == "ff")
            {
                strColor = "#" + strColor.Remove(0, 2);
            }
            Color clr = System.Drawing.ColorTranslator.FromHtml(strColor);
            Pen penWidth = new System.Drawing.Pen(clr, Convert.ToSingle(cmbライン幅.Text));
            Pen penBold = new Pen(clr, 3);
            strColor = 文字色;
            if (strColor.Substring(0, 2) == "ff")
            {
                strColor = "#" + strColor.Remove(0, 2);
            }
            SolidBrush drawBrush = new SolidBrush(System.Drawing.ColorTranslator.FromHtml(strColor));
            SolidBrush drawBrush2 = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#FF3300"));
            SolidBrush drawBrush3 = new SolidBrush(System.Drawing.Color.DarkBlue);
            System.Drawing.FontFamily[] fontFamilies = System.Drawing.FontFamily.Families;
            System.Drawing.FontFamily ff = new System.Drawing.FontFamily("ＭＳ Ｐ明朝");
            foreach (System.Drawing.FontFamily fontFamily in fontFamilies)
            {
                if (fontFamily.Name == cmbフォント.Text)
                {
                    ff = fontFamily;
                }
            }
            Font drawFont = new Font(ff, Convert.ToInt32(cmbフォントサイズ.Text));
            Font drawFont2 = new Font("ＭＳ Ｐゴシック", 12F);
            Font drawFont3 = new Font("ＭＳ Ｐゴシック", 8F);
            g.PageUnit = System.Drawing.GraphicsUnit.Document;
            // The header prints "Schedule" and the period from the two date boxes as
            // "yyyy年M月d日～M月d日", right-aligned to the frame edge.
            g.DrawString("Schedule", drawFont2, drawBrush3, MarginHorizontal, MarginVertical - 6 * fUnit);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            g.DrawString(
                Convert.ToDateTime(txt期間開始.Text).ToString("yyyy年M月d日～")
                + Convert.ToDateTime(txt期間終了.Text).ToString("M月d日"),
               drawFont3, drawBrush3, MarginHorizontal + iWidth, MarginVertical - 4.7f * fUnit, sf);

            g.DrawLine(penBold, MarginHorizontal, MarginVertical - 1 * fUnit, iWidth + MarginHorizontal, MarginVertical - 1 * fUnit);
            g.DrawLine(penWidth, MarginHorizontal, MarginVertical, iWidth + MarginHorizontal, MarginVertical);
            // Each pass draws one row frame and the record at currentRow, then advances
            // currentRow, so the next page call continues with the following record. Rows past the
            // end of the data still get an empty frame.
            for (int i = 0; i <= RN - 1; i++)
            {
                g.DrawLine(penWidth, MarginHorizontal, MarginVertical + iRowH * i, MarginHorizontal, MarginVertical + iRowH * (i + 1));
                g.DrawLine(penWidth, MarginHorizontal + iWidth2, MarginVertical + iRowH * i, MarginHorizontal + iWidth2, MarginVertical + iRowH * (i + 1));
                g.DrawLine(penWidth, MarginHorizontal + iWidth, MarginVertical + iRowH * i, MarginHorizontal + iWidth, MarginVertical + iRowH * (i + 1));
                // The last row on the page is always closed. Elsewhere, the line below is skipped
                // when the next record is marked "S", so that record reads as part of this one.
                if (i == RN - 1)
                {
                    g.DrawLine(penWidth, MarginHorizontal, MarginVertical + iRowH * (i + 1), MarginHorizontal + iWidth, MarginVertical + iRowH * (i + 1));
                }
                else
                {
                    // The record count is pData.Length / pDataDimension; this confirms a next
                    // record exists before reading it.
                    if (pData.Length / pDataDimension - 1 > currentRow)
                    {
                        if (pData[3, currentRow + 1] != "S")
                        {
                            g.DrawLine(penWidth, MarginHorizontal, MarginVertical + iRowH * (i + 1), MarginHorizontal + iWidth, MarginVertical + iRowH * (i + 1));
                        }
                    }
                }
                if (currentRow <= pData.Length / pDataDimension - 1)
                {
                    // Date-like entries print their first ten characters as "M/dd (ddd)", red on
                    // holidays; anything else prints as is. sf right-aligns the text at iSep1.
                    if (cHoliday.IsDate(pData[0, currentRow]))
                    {
                        if (cHoliday.休日(pData[0, currentRow].Substring(0, 10)))
                        {
                            e.Graphics.DrawString(Convert.ToDateTime(pData[0, currentRow].Substring(0, 10)).ToString("M/dd (ddd)"), drawFont, drawBrush2, MarginHorizontal + iSep1, MarginVertical + iRowH * i + 0.9f * fUnit, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Convert.ToDateTime(pData[0, currentRow].Substring(0, 10)).ToString("M/dd (ddd)"), drawFont, drawBrush, MarginHorizontal + iSep1, MarginVertical + iRowH * i + 0.9f * fUnit, sf);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawString(pData[0, currentRow], drawFont, drawBrush, MarginHorizontal + iSep1, MarginVertical + iRowH * i + 0.9f * fUnit, sf);
                    }
                    StringFormat tFormat = new StringFormat();
                    tFormat.Trimming = StringTrimming.EllipsisCharacter;
                    // The text box starts at iSep2 with width iWidth - iWidth2 and height one row
                    // less 1 mm. Its position is cut to whole units, and overflow ends with an
                    // ellipsis.
                    e.Graphics.DrawString(
                        pData[1, currentRow],
                        drawFont,
                        drawBrush, 
                        new RectangleF((int)(MarginHorizontal + iSep2), (int)(MarginVertical + iRowH * i + 0.9f * fUnit),iWidth - iWidth2, iRowH - fUnit), 
                        tFormat);
                }
                currentRow++;
            }
        }
    }
}
