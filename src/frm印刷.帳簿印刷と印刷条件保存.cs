using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PlanToDo
{
    public partial class frm印刷 : Form
    {
        #region "帳簿印刷"

        /// <summary>
        /// Draws one page in the Bible layout: the category as a title, today's date, then RN ruled
        /// rows, writing pData items into them while data remains. Nothing here resets currentRow,
        /// so each call continues from the row after the last slot drawn by the previous call.
        /// </summary>
        private void Bible印刷(PrintPageEventArgs e)
        {
            float 校正 = 11.811F;
            float lx, ly;
            // Left binding places the table 6 × 校正 further right than right binding (lx is 8
            // versus 2 multiples, about 94.5 versus 23.6 units); ly is the same for both, so only
            // the horizontal margin changes.
            if (rb左とじ.Checked == true)
            {
                lx = 8 * 校正;
                ly = 6 * 校正;
            }
            else
            {
                lx = 2 * 校正;
                ly = 6 * 校正;
            }

            float th = 4 * 校正;

            float tw = 65 * 校正;

            // dw is the width of the item text rectangle, which starts at lx + 10 × 校正 (118.1
            // units in), so it ends at 118.1 + 650 = 768.1, just past the table's right border at
            // tw ≈ 767.7.
            int dw = 650;

            Pen p3 = new Pen(Color.DimGray, 3);
            Pen p1 = new Pen(Color.DimGray, 1);
            // p2 is the thick red pen used only for the check mark; p3 draws the heavy rule above
            // the table and p1 draws the grid.
            Pen p2 = new Pen(Color.Red, 8);
            SolidBrush brush = new SolidBrush(Color.DarkBlue);

            Font f7 = new Font("ＭＳ Ｐ明朝", 7);
            Font f12g = new Font("ＭＳ Ｐゴシック", 12);
            Font f9g = new Font("ＭＳ Ｐゴシック", 9);

            Graphics g = e.Graphics;
            // PageUnit has to be set before any drawing, because every coordinate and pen width
            // after it is read in document units; text drawn before this line would be placed in
            // the default unit instead.
            g.PageUnit = GraphicsUnit.Document;

            // With ly = 6 × 校正 the title's y is ly − 6 × 校正 = 0, so it sits at the very top of the
            // printable area.
            g.DrawString(cmb分類.Text, f12g, brush, lx, ly - 6 * 校正);

            // sf9r is reused: it right-aligns the date to x = lx + tw and, in the loop,
            // right-aligns each category so it ends at the column line at lx + 5 × 校正.
            StringFormat sf9r = new StringFormat();
            sf9r.Alignment = StringAlignment.Far;
            g.DrawString(DateTime.Today.ToString("yyyy/MM/dd(ddd)"), f9g, brush, lx + tw, ly - 4.7F * 校正, sf9r);
            
            g.DrawLine(p3, lx, ly - 1 * 校正, tw + lx, ly - 1 * 校正);
            g.DrawLine(p1, lx, ly + 0, tw + lx, ly + 0);

            // RN slots are drawn whether or not data remains, so a page always shows the full
            // grid; row i spans ly + th·i to ly + th·(i + 1).
            for (int i = 0; i <= RN - 1; i++)
            {
                //全体
                g.DrawLine(p1, lx, ly + th * i, lx, ly + th * (i + 1));
                // The line at 5 × 校正 separates the category column; together with the left border,
                // the right border at lx + tw and the bottom edge, it closes the row.
                g.DrawLine(p1, lx + 5 * 校正, ly + th * i, lx + 5 * 校正, ly + th * (i + 1));
                g.DrawLine(p1, lx + tw, ly + th * i, lx + tw, ly + th * (i + 1));
                g.DrawLine(p1, lx, ly + th * (i + 1), lx + tw, ly + th * (i + 1));

                // These four lines form the check box: x from 5.5 to 8.5 × 校正, and y from 0.5 × 校正
                // below the row top to 0.5 + (4 − 1) = 3.5 × 校正, leaving half a 校正 between the box
                // and each row line.
                g.DrawLine(p1, lx + 5.5F * 校正, ly + th * i + 0.5F * 校正, lx + 8.5F * 校正, ly + th * i + 0.5F * 校正);
                g.DrawLine(p1, lx + 5.5F * 校正, ly + th * i + 0.5F * 校正 + (th - 1 * 校正), lx + 8.5F * 校正, ly + th * i + 0.5F * 校正 + (th - 1 * 校正));
                g.DrawLine(p1, lx + 5.5F * 校正, ly + th * i + 0.5F * 校正, lx + 5.5F * 校正, ly + th * i + 0.5F * 校正 + (th - 1 * 校正));
                g.DrawLine(p1, lx + 8.5F * 校正, ly + th * i + 0.5F * 校正, lx + 8.5F * 校正, ly + th * i + 0.5F * 校正 + (th - 1 * 校正));


                // Dividing the element count by pDataDimension gives the row count when
                // pDataDimension is the length of the first dimension. For example, a 3 × 10 array
                // gives 30 / 3 − 1 = 9, so slots for currentRow 0 to 9 get text and later slots
                // stay empty. Indexes 0, 1 and 2 of that dimension are read below.
                if ((pData.Length / pDataDimension - 1) >= currentRow)
                {
                    //表示分類の表示
                    e.Graphics.DrawString(pData[0, currentRow], f7, Brushes.Black, lx + 5 * 校正, ly + th * i + 0.9F * 校正, sf9r);

                    // The item text is clipped to a dw × 30 rectangle, and EllipsisCharacter ends
                    // text that does not fit with an ellipsis rather than letting it run beyond
                    // the rectangle.
                    StringFormat stringFormat2 = new StringFormat();
                    stringFormat2.Trimming = StringTrimming.EllipsisCharacter;
                    e.Graphics.DrawString(pData[1, currentRow], f7, Brushes.Black, new RectangleF((int)(lx + 10 * 校正), (int)(ly + th * i + 0.9F * 校正), dw, 30), stringFormat2);
                    // Only the exact string "True" counts as done; "true", "1" or an empty value
                    // leave the box empty.
                    if (pData[2, currentRow] == "True")
                    {
                        //チェックマークの表示
                        float sa = 0.5F;
                        // The tick starts on the box's left side at 2.0 × 校正 below the row top. It
                        // goes down to x = 6.5 × 校正, half a 校正 above the box bottom, then up to
                        // the box's top-right corner. Convert.ToInt32 rounds each point to whole
                        // units.
                        Point[] points = new Point[]
                        {
                            new Point(Convert.ToInt32(lx + 5.5F * 校正), Convert.ToInt32(ly + th * i + 0.5F * 校正 + 1.5F * 校正)), 
                            new Point(Convert.ToInt32(lx + 7 * 校正- sa * 校正), Convert.ToInt32(ly + th * i +0.5F * 校正+ (th - 1 * 校正) - sa * 校正)),
                            new Point(Convert.ToInt32(lx + 8.5F * 校正), Convert.ToInt32(ly + th * i +0.5F * 校正))
                        };
                        g.DrawLines(p2, points);
                    }
                }
                // currentRow advances for every slot, including empty ones, so the next page
                // starts after the last slot drawn rather than after the last data row.
                currentRow++;
            }
        }

        #endregion
        #region "A4印刷"

        /// <summary>
        /// Draws the A4 page with the same positions, sizes, data reads and currentRow handling as
        /// Bible印刷; a change to one of the two layouts does not reach the other.
        /// </summary>
        private void A4印刷(PrintPageEventArgs e)
        {
            float 校正 = 11.811F;
            float lx, ly;
            if (rb左とじ.Checked == true)
            {
                lx = 8 * 校正;
                ly = 6 * 校正;
            }
            else
            {
                lx = 2 * 校正;
                ly = 6 * 校正;
            }

            float th = 4 * 校正;

            float tw = 65 * 校正;

            int dw = 650;

            Pen p3 = new Pen(Color.DimGray, 3);
            Pen p1 = new Pen(Color.DimGray, 1);
            Pen p2 = new Pen(Color.Red, 8);
            SolidBrush brush = new SolidBrush(Color.DarkBlue);

            Font f7 = new Font("ＭＳ Ｐ明朝", 7);
            Font f12g = new Font("ＭＳ Ｐゴシック", 12);
            Font f9g = new Font("ＭＳ Ｐゴシック", 9);

            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Document;

            g.DrawString(cmb分類.Text, f12g, brush, lx, ly - 6 * 校正);

            StringFormat sf9r = new StringFormat();
            sf9r.Alignment = StringAlignment.Far;
            g.DrawString(DateTime.Today.ToString("yyyy/MM/dd(ddd)"), f9g, brush, lx + tw, ly - 4.7F * 校正, sf9r);

            g.DrawLine(p3, lx, ly - 1 * 校正, tw + lx, ly - 1 * 校正);
            g.DrawLine(p1, lx, ly + 0, tw + lx, ly + 0);

            for (int i = 0; i <= RN - 1; i++)
            {
                //全体
                g.DrawLine(p1, lx, ly + th * i, lx, ly + th * (i + 1));
                g.DrawLine(p1, lx + 5 * 校正, ly + th * i, lx + 5 * 校正, ly + th * (i + 1));
                g.DrawLine(p1, lx + tw, ly + th * i, lx + tw, ly + th * (i + 1));
                g.DrawLine(p1, lx, ly + th * (i + 1), lx + tw, ly + th * (i + 1));

                g.DrawLine(p1, lx + 5.5F * 校正, ly + th * i + 0.5F * 校正, lx + 8.5F * 校正, ly + th * i + 0.5F * 校正);
                g.DrawLine(p1, lx + 5.5F * 校正, ly + th * i + 0.5F * 校正 + (th - 1 * 校正), lx + 8.5F * 校正, ly + th * i + 0.5F * 校正 + (th - 1 * 校正));
                g.DrawLine(p1, lx + 5.5F * 校正, ly + th * i + 0.5F * 校正, lx + 5.5F * 校正, ly + th * i + 0.5F * 校正 + (th - 1 * 校正));
                g.DrawLine(p1, lx + 8.5F * 校正, ly + th * i + 0.5F * 校正, lx + 8.5F * 校正, ly + th * i + 0.5F * 校正 + (th - 1 * 校正));


                if ((pData.Length / pDataDimension - 1) >= currentRow)
                {
                    //表示分類の表示
                    e.Graphics.DrawString(pData[0, currentRow], f7, Brushes.Black, lx + 5 * 校正, ly + th * i + 0.9F * 校正, sf9r);

                    StringFormat stringFormat2 = new StringFormat();
                    stringFormat2.Trimming = StringTrimming.EllipsisCharacter;
                    e.Graphics.DrawString(pData[1, currentRow], f7, Brushes.Black, new RectangleF((int)(lx + 10 * 校正), (int)(ly + th * i + 0.9F * 校正), dw, 30), stringFormat2);
                    if (pData[2, currentRow] == "True")
                    {
                        //チェックマークの表示
                        float sa = 0.5F;
                        Point[] points = new Point[]
                        {
                            new Point(Convert.ToInt32(lx + 5.5F * 校正), Convert.ToInt32(ly + th * i + 0.5F * 校正 + 1.5F * 校正)), 
                            new Point(Convert.ToInt32(lx + 7 * 校正- sa * 校正), Convert.ToInt32(ly + th * i +0.5F * 校正+ (th - 1 * 校正) - sa * 校正)),
                            new Point(Convert.ToInt32(lx + 8.5F * 校正), Convert.ToInt32(ly + th * i +0.5F * 校正))
                        };
                        g.DrawLines(p2, points);
                    }
                }
                currentRow++;
            }
        }
        #endregion
        #region "印刷条件入力"

        /// <summary>
        /// On close, the chosen printer and paper names, the window size and both splitter
        /// positions are written to the application settings, and Save persists them beyond this
        /// session.
        /// </summary>
        private void frm印刷_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.DefaultPrinterA = Convert.ToString(cmb定形印刷プリンタ.SelectedItem);
            Properties.Settings.Default.PrintPaperSizeA = Convert.ToString(cmb定形印刷用紙.SelectedItem);
            Properties.Settings.Default.printWindowXSize = this.Width;
            Properties.Settings.Default.printWindowYSize = this.Height;
            Properties.Settings.Default.printSpritter1pos = splitContainer1.SplitterDistance;
            Properties.Settings.Default.printSpritter3pos = splitContainer3.SplitterDistance;
            Properties.Settings.Default.Save();
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = this.元のプリンタ;
            pd.DefaultPageSettings.PaperSize = this.元の用紙サイズ;

        }

        private void btn印刷条件保存_Click(object sender, EventArgs e)
        {
            新規保存();
        }

        private void 新規保存()
        {

            frm印刷設定 f = new frm印刷設定();
            f.fプリンタ名 = cmb定形印刷プリンタ.Text;
            f.f用紙名 = cmb定形印刷用紙.Text;
            f.ShowDialog();
            if (f.f登録)
            {
                // The new ID is the largest existing ID plus one, taken from the first row of the
                // ID-descending query; an empty table gives 1. For example, IDs 0, 1 and 4 give 5.
                int nid = 1;
                SQLiteConnection cnn = new SQLiteConnection();
                cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
                cnn.Open();
                string strSql = "SELECT * FROM TODO印刷設定 ORDER BY ID DESC";
                SQLiteDataAdapter dtpr = new SQLiteDataAdapter(strSql, cnn);
                SQLiteCommandBuilder insertCmd = new SQLiteCommandBuilder(dtpr);
                DataSet dstb = new DataSet();
                DataTable dttb = new DataTable();
                dtpr.Fill(dstb, "R");
                dttb = dstb.Tables["R"];
                DataRow dr = null;
                if (dttb.Rows.Count != 0)
                {
                    dr = dttb.Rows[0];
                    nid = Convert.ToInt32(dr["ID"]) + 1;
                }


                dr = dttb.NewRow();
                dr["ID"] = nid;
                // pMaxNo opens its own connection and returns the largest No, or 0 for an empty
                // table, so the new setting comes after all others in No order.
                dr["No"] = pMaxNo() + 1;

                dr["印刷名称"] = f.f印刷設定名;
                dr["プリンタ"] = cmb定形印刷プリンタ.Text;
                dr["用紙サイズ"] = Convert.ToString(cmb定形印刷用紙.SelectedValue);
                // Each radio group is tested with separate ifs; if no button in a group is
                // checked, that column keeps the new row's default value.
                if (rbA4.Checked)
                {
                    dr["印刷サイズ"] = "A4";
                }
                if (rbBible.Checked)
                {
                    dr["印刷サイズ"] = "Bible";
                }
                if (rbmini6.Checked)
                {
                    dr["印刷サイズ"] = "Mini6";
                }
                if (rb右とじ.Checked)
                {
                    dr["とじしろ"] = "右とじ";
                }
                if (rb左とじ.Checked)
                {
                    dr["とじしろ"] = "左とじ";
                }
                if (rbToDo.Checked)
                {
                    dr["印刷内容"] = "TD";
                }
                if (rbWeeklySchedule.Checked)
                {
                    dr["印刷内容"] = "WS";
                }
                if (rbScheduleBetween.Checked)
                {
                    dr["印刷内容"] = "BS";
                }
                dr["TODO分類"] = cmb分類.Text;
                dr["チェック済印刷"] = ckチェック済印刷.Checked;
                dr["詳細印刷"] = ck詳細印刷.Checked;
                dr["今週"] = ck今週.Checked;
                dr["来週"] = ck来週.Checked;
                dr["週2"] = ck2週先.Checked;
                dr["週3"] = ck3週先.Checked;
                dr["週4"] = ck4週先.Checked;
                dr["週n"] = ckn週先.Checked;
                dr["n"] = nudn週先.Value;
                // Dates are stored as day offsets from today, not as dates: a start three days
                // ahead is saved as 3, and yesterday as −1. Convert.ToDateTime throws
                // FormatException for text that is not a date, and nothing here catches it.
                TimeSpan d1 = Convert.ToDateTime(txt期間開始.Text) - DateTime.Today;
                dr["期間開始"] = d1.Days;
                d1 = Convert.ToDateTime(txt期間終了.Text) - DateTime.Today;
                dr["期間終了"] = d1.Days;
                dr["フォント"] = cmbフォント.Text;
                // The font size must be integer text and the line width numeric text; otherwise
                // Convert throws before the row is written.
                dr["フォントサイズ"] = Convert.ToInt32(cmbフォントサイズ.Text);
                dr["フォント色"] = 文字色;
                dr["ライン幅"] = (float)Convert.ToDouble(cmbライン幅.Text);
                dr["ライン色"] = ライン色;
                //印字位置
                dr["印字位置横"] = nud横.Value;
                dr["印字位置縦"] = nud縦.Value;
                dr["左とじ差分"] = nud左とじ差分.Value;
                dr["セパレータ"] = nudセパレータ.Value;
                dr["縦枠線"] = chk縦枠線.Checked;
                // dtpr.Update runs the builder's INSERT for the Added row; only after that are the
                // list reloaded and the new ID passed to IDの行へ移動.
                dttb.Rows.Add(dr);
                dtpr.Update(dttb);
                cnn.Close();
                印刷条件表示();
                IDの行へ移動(nid);
            }
            f.Dispose();
        }

        private int pMaxNo()
        {
            int no = 0;
            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            cnn.Open();
            string strSql = "SELECT * FROM TODO印刷設定 ORDER BY No DESC";
            SQLiteDataAdapter dtpr = new SQLiteDataAdapter(strSql, cnn);
            SQLiteCommandBuilder insertCmd = new SQLiteCommandBuilder(dtpr);
            DataSet dstb = new DataSet();
            DataTable dttb = new DataTable();
            dtpr.Fill(dstb, "R");
            dttb = dstb.Tables["R"];
            DataRow dr = null;
            if (dttb.Rows.Count != 0)
            {
                dr = dttb.Rows[0];
                no = Convert.ToInt32(dr["No"]);
             }
            cnn.Close();
            return no;
        }


        private void btn更新保存_Click(object sender, EventArgs e)
        {
            更新保存();
        }

        /// <summary>
        /// Overwrites the selected grid row's record, looked up by its ID, with the form's current
        /// settings once the name dialog is confirmed. ID and No are not touched, so the record
        /// keeps its place in the list. It returns at once when no cell is selected.
        /// </summary>
        private void 更新保存()
        {
            if (dgv印刷条件.CurrentCell == null) return;
            int nid = Convert.ToInt32(dgv印刷条件.CurrentRow.Cells["ID"].Value);
            frm印刷設定 f = new frm印刷設定();
            f.fプリンタ名 = cmb定形印刷プリンタ.Text;
            f.f用紙名 = cmb定形印刷用紙.Text;
            // The dialog opens with the record's current name, so confirming without editing keeps
            // that name.
            f.f印刷設定名 = Convert.ToString(dgv印刷条件.CurrentRow.Cells["印刷名称"].Value);
            f.ShowDialog();
            if (f.f登録)
            { 
                SQLiteConnection cnn = new SQLiteConnection();
                cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
                cnn.Open();
                // Only the record with the selected ID is loaded, so Update writes back just that
                // row; if no such record exists, the method returns without saving.
                string strSql = "SELECT * FROM TODO印刷設定 WHERE ID = " + nid;
                SQLiteDataAdapter dtpr = new SQLiteDataAdapter(strSql, cnn);
                SQLiteCommandBuilder insertCmd = new SQLiteCommandBuilder(dtpr);
                DataSet dstb = new DataSet();
                DataTable dttb = new DataTable();
                dtpr.Fill(dstb, "R");
                dttb = dstb.Tables["R"];
                DataRow dr = null;
                if (dttb.Rows.Count == 0) return;
                dr = dttb.Rows[0];
                dr["印刷名称"] = f.f印刷設定名;
                dr["プリンタ"] = cmb定形印刷プリンタ.Text;
                dr["用紙サイズ"] = Convert.ToString(cmb定形印刷用紙.SelectedValue);
                if (rbA4.Checked)
                {
                    dr["印刷サイズ"] = "A4";
                }
                if (rbBible.Checked)
                {
                    dr["印刷サイズ"] = "Bible";
                }
                if (rbmini6.Checked)
                {
                    dr["印刷サイズ"] = "Mini6";
                }
                if (rb右とじ.Checked)
                {
                    dr["とじしろ"] = "右とじ";
                }
                if (rb左とじ.Checked)
                {
                    dr["とじしろ"] = "左とじ";
                }
                if (rbToDo.Checked)
                {
                    dr["印刷内容"] = "TD";
                }
                if (rbWeeklySchedule.Checked)
                {
                    dr["印刷内容"] = "WS";
                }
                if (rbScheduleBetween.Checked)
                {
                    dr["印刷内容"] = "BS";
                }
                dr["TODO分類"] = cmb分類.Text;
                dr["チェック済印刷"] = ckチェック済印刷.Checked;
                dr["詳細印刷"] = ck詳細印刷.Checked;
                dr["今週"] = ck今週.Checked;
                dr["来週"] = ck来週.Checked;
                dr["週2"] = ck2週先.Checked;
                dr["週3"] = ck3週先.Checked;
                dr["週4"] = ck4週先.Checked;
                dr["週n"] = ckn週先.Checked;
                dr["n"] = nudn週先.Value;
                TimeSpan d1 = Convert.ToDateTime(txt期間開始.Text) - DateTime.Today;
                dr["期間開始"] = d1.Days;
                d1 = Convert.ToDateTime(txt期間終了.Text) - DateTime.Today;
                dr["期間終了"] = d1.Days;
                dr["フォント"] = cmbフォント.Text;
                dr["フォントサイズ"] = Convert.ToInt32(cmbフォントサイズ.Text);
                dr["フォント色"] = 文字色;
                dr["ライン幅"] = (float)Convert.ToDouble(cmbライン幅.Text);
                dr["ライン色"] = ライン色;
                dr["印字位置横"] = nud横.Value;
                dr["印字位置縦"] = nud縦.Value;
                dr["左とじ差分"] = nud左とじ差分.Value;
                dr["セパレータ"] = nudセパレータ.Value;
                dr["縦枠線"] = chk縦枠線.Checked;
                // Update runs the builder's UPDATE for the Modified row; the list is reloaded and
                // the same ID reselected before the connection is closed.
                dtpr.Update(dttb);
                印刷条件表示();
                IDの行へ移動(Convert.ToInt32(dr["ID"]));
                cnn.Close();
            }
            f.Dispose(); 
        }
        private void 新規保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu entries are blocked while 詳細 is set, but btn印刷条件保存_Click calls 新規保存 without
            // this check.
            if (詳細) 
            {
                MessageBox.Show("詳細印刷時は印刷設定が詳細印刷用に自動保存されますので" + Environment.NewLine + "新規保存メニューは使用できません。", "確認");
                return;
            }
            新規保存();
        }

        private void 更新保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same guard as the new-save menu entry, applied to 更新保存.
            if (詳細)
            {
                MessageBox.Show("詳細印刷時は印刷設定が詳細印刷用に自動保存されますので" + Environment.NewLine + "更新保存メニューは使用できません。", "確認");
                return;
            }
            更新保存();
        }

        /// <summary>
        /// Keeps the detail-print settings in the record with the fixed ID 0, named 詳細印刷設定. It
        /// updates that record when it exists and inserts it otherwise. 新規保存 assigns at least 1
        /// while existing IDs are not negative, so that record is not overwritten by new user
        /// settings.
        /// </summary>
        private void 詳細印刷保存()
        {
            int nid = 0;
            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            cnn.Open();
            string strSql = "SELECT * FROM TODO印刷設定 WHERE ID = " + nid;
            SQLiteDataAdapter dtpr = new SQLiteDataAdapter(strSql, cnn);
            SQLiteCommandBuilder insertCmd = new SQLiteCommandBuilder(dtpr);
            DataSet dstb = new DataSet();
            DataTable dttb = new DataTable();
            dtpr.Fill(dstb, "R");
            dttb = dstb.Tables["R"];
            DataRow dr = null;
            if (dttb.Rows.Count != 0)
            {
                dr = dttb.Rows[0];
                dr["印刷名称"] = "詳細印刷設定";
                dr["プリンタ"] = cmb定形印刷プリンタ.Text;
                dr["用紙サイズ"] = Convert.ToString(cmb定形印刷用紙.SelectedValue);
                if (rbA4.Checked)
                {
                    dr["印刷サイズ"] = "A4";
                }
                if (rbBible.Checked)
                {
                    dr["印刷サイズ"] = "Bible";
                }
                if (rbmini6.Checked)
                {
                    dr["印刷サイズ"] = "Mini6";
                }
                if (rb右とじ.Checked)
                {
                    dr["とじしろ"] = "右とじ";
                }
                if (rb左とじ.Checked)
                {
                    dr["とじしろ"] = "左とじ";
                }

                if (rbToDo.Checked)
                {
                    dr["印刷内容"] = "TD";
                }
                if (rbWeeklySchedule.Checked)
                {
                    dr["印刷内容"] = "WS";
                }
                if (rbScheduleBetween.Checked)
                {
                    dr["印刷内容"] = "BS";
                }
                dr["TODO分類"] = cmb分類.Text;
                // In this update branch the check boxes are stored as the strings "True" or
                // "False" and n and the font size as Int16, while the insert branch below assigns
                // the bool and decimal values directly.
                dr["チェック済印刷"] = Convert.ToString(ckチェック済印刷.Checked);
                dr["詳細印刷"] = Convert.ToString(ck詳細印刷.Checked);
                dr["今週"] = Convert.ToString(ck今週.Checked);
                dr["来週"] = Convert.ToString(ck来週.Checked);
                dr["週2"] = Convert.ToString(ck2週先.Checked);
                dr["週3"] = Convert.ToString(ck3週先.Checked);
                dr["週4"] = Convert.ToString(ck4週先.Checked);
                dr["週n"] = Convert.ToString(ckn週先.Checked);
                dr["n"] = Convert.ToInt16(nudn週先.Value);
                TimeSpan d1 = Convert.ToDateTime(txt期間開始.Text) - DateTime.Today;
                dr["期間開始"] = d1.Days;
                d1 = Convert.ToDateTime(txt期間終了.Text) - DateTime.Today;
                dr["期間終了"] = d1.Days;

                dr["フォント"] = cmbフォント.Text;
                dr["フォントサイズ"] = Convert.ToInt16(cmbフォントサイズ.Text);
                dr["フォント色"] = 文字色;
                dr["ライン幅"] = (float)Convert.ToDouble(cmbライン幅.Text);
                dr["ライン色"] = ライン色;
                //印字位置
                dr["印字位置横"] = nud横.Value;
                dr["印字位置縦"] = nud縦.Value;
                dr["左とじ差分"] = nud左とじ差分.Value;
                dr["セパレータ"] = nudセパレータ.Value;
                dr["縦枠線"] = Convert.ToString(chk縦枠線.Checked);
                dtpr.Update(dttb);
            }
            else
            {
                dr = dttb.NewRow();
                dr["ID"] = nid;
                // A newly created ID 0 record takes the next No, so it sorts after the existing
                // settings in No order.
                dr["No"] = pMaxNo() + 1;
                dr["印刷名称"] = "詳細印刷設定";
                dr["プリンタ"] = cmb定形印刷プリンタ.Text;
                dr["用紙サイズ"] = Convert.ToString(cmb定形印刷用紙.SelectedValue);
                if (rbA4.Checked)
                {
                    dr["印刷サイズ"] = "A4";
                }
                if (rbBible.Checked)
                {
                    dr["印刷サイズ"] = "Bible";
                }
                if (rbmini6.Checked)
                {
                    dr["印刷サイズ"] = "Mini6";
                }
                if (rb右とじ.Checked)
                {
                    dr["とじしろ"] = "右とじ";
                }
                if (rb左とじ.Checked)
                {
                    dr["とじしろ"] = "左とじ";
                }
                if (rbToDo.Checked)
                {
                    dr["印刷内容"] = "TD";
                }
                if (rbWeeklySchedule.Checked)
                {
                    dr["印刷内容"] = "WS";
                }
                if (rbScheduleBetween.Checked)
                {
                    dr["印刷内容"] = "BS";
                }
                dr["TODO分類"] = cmb分類.Text;
                dr["チェック済印刷"] = ckチェック済印刷.Checked;
                dr["詳細印刷"] = ck詳細印刷.Checked;
                dr["今週"] = ck今週.Checked;
                dr["来週"] = ck来週.Checked;
                dr["週2"] = ck2週先.Checked;
                dr["週3"] = ck3週先.Checked;
                dr["週4"] = ck4週先.Checked;
                dr["週n"] = ckn週先.Checked;
                dr["n"] = nudn週先.Value;
                TimeSpan d1 = Convert.ToDateTime(txt期間開始.Text) - DateTime.Today;
                dr["期間開始"] = d1.Days;
                d1 = Convert.ToDateTime(txt期間終了.Text) - DateTime.Today;
                dr["期間終了"] = d1.Days;
                dr["フォント"] = cmbフォント.Text;
                dr["フォントサイズ"] = Convert.ToInt32(cmbフォントサイズ.Text);
                dr["フォント色"] = 文字色;
                dr["ライン幅"] = (float)Convert.ToDouble(cmbライン幅.Text);
                dr["ライン色"] = ライン色;
                dr["印字位置横"] = nud横.Value;
                dr["印字位置縦"] = nud縦.Value;
                dr["左とじ差分"] = nud左とじ差分.Value;
                dr["セパレータ"] = nudセパレータ.Value;
                dr["縦枠線"] = chk縦枠線.Checked;
                dttb.Rows.Add(dr);
                dtpr.Update(dttb);
            }
                cnn.Close();
        }

        private void 上へToolStripMenuItem_Click(object sender, EventArgs e)
        {
            上へ();
        }

        /// <summary>
        /// Moves the selected setting up one place by swapping its No with that of the grid row
        /// just above it; e.g. current No 5 and above No 3 become 3 and 5. Does nothing without a
        /// selection or on the first row.
        /// </summary>
        private void 上へ()
        {
            if (dgv印刷条件.CurrentCell == null) return;
            if (dgv印刷条件.CurrentRow.Index <= 0) return;
            int curID = Convert.ToInt32(dgv印刷条件["ID", dgv印刷条件.CurrentRow.Index].Value);
            int upID = Convert.ToInt32(dgv印刷条件["ID", dgv印刷条件.CurrentRow.Index - 1].Value);
            int curNo = Convert.ToInt32(dgv印刷条件["No", dgv印刷条件.CurrentRow.Index].Value);
            int upNo = Convert.ToInt32(dgv印刷条件["No", dgv印刷条件.CurrentRow.Index - 1].Value);

            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            cnn.Open();
            // The two records are loaded and updated one after the other, each with its own
            // adapter and builder; the second fill uses a new table name "P" in the same DataSet,
            // so it does not mix with table "S".
            string strSql = "SELECT * FROM TODO印刷設定 WHERE ID = '" + curID + "'";
            SQLiteDataAdapter dtpr = new SQLiteDataAdapter(strSql, cnn);
            SQLiteCommandBuilder insertCmd = new SQLiteCommandBuilder(dtpr);
            DataSet dstb = new DataSet();
            DataTable dttb = new DataTable();
            dtpr.Fill(dstb, "S");
            dttb = dstb.Tables["S"];
            DataRow dr = null;
            dr = dttb.Rows[0];
            dr["No"] = upNo;
            dtpr.Update(dttb);
            strSql = "SELECT * FROM TODO印刷設定 WHERE ID = '" + upID + "'";
            dtpr = new SQLiteDataAdapter(strSql, cnn);
            insertCmd = new SQLiteCommandBuilder(dtpr);
            dtpr.Fill(dstb, "P");
            DataTable uptb = dstb.Tables["P"];
            DataRow up = null;

            up = uptb.Rows[0];
            up["No"] = curNo;
            dtpr.Update(uptb);
            cnn.Close();
            // After both updates the list is reloaded and curID reselected, so the selection moves
            // up together with the setting.
            印刷条件表示();
            IDの行へ移動(curID);

        }

        /// <summary>
        /// Menu entry for moving the selected setting down; it only delegates to 下へ.
        /// </summary>
        private void 下へToolStripMenuItem_Click(object sender, EventArgs e)
        {
            下へ();
        }

        #endregion
    }
}
