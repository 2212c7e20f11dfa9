/*
 * Builds the page data for the print form from SQLite and draws it page by page. button1_Click
 * checks the paper choice and fills the shared pData array through one of the data builders. It
 * then works out needPage, applies the printer and paper settings and calls Print. Each PrintPage
 * event goes through 印刷形式別印刷 to a layout routine chosen by paper format and print kind. For list
 * prints pData is indexed [field, row]: field 0 is a number or label, 1 the text, 2 the check
 * state and 3 'M' or 'S'. Weekly prints use [week, column] instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Media;

namespace PlanToDo {
    public partial class frm印刷 : Form {

        /// <summary>
        /// Runs the whole print. It sets the fields shared with the page handler (pData, needPage,
        /// currentRow, currentPage) before printDocument1.Print, which raises PrintPage once per
        /// page. needPage ends up as the zero-based index of the last page, not a page count.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            // Stops with a message before anything is queried or printed when no paper size has
            // been chosen.
            if (cmb定形印刷用紙.Text == "") {
                //用紙サイズが未選択の場合の処理
                var f = new frm汎用メッセージボックス();
                f.Message = "用紙サイズが選択されていません";
                f.NoButton = false;
                f.ShowDialog();
                f.Dispose();
                return;
            }

            if (詳細) {
                詳細印刷保存();
            }
            // Both counters keep their values between prints. Without this reset, a second print
            // would start past the end of pData and from a later page number.
            currentRow = currentPage = 0; // <-印刷実行ボタン（button印刷実行のClickイベント）で置く
            if (rbToDo.Checked) {
                行数設定();
                if (詳細) {
                    詳細印刷データ作成();
                } else {
                    印刷データ作成();
                }
                if (rbA4.Checked) {
                    // pData.Length / pDataDimension is the number of data rows, the second
                    // dimension. Example: 45 rows with RN 20 give (45-1)/20 = 2, so pages 0 to 2
                    // print. With no rows, -1/RN truncates toward zero to 0 whenever RN is above
                    // 1, so one empty ruled page prints instead of the message below. The extra /2
                    // for A4 makes each A4 page account for twice RN rows.
                    needPage = (pData.Length / pDataDimension - 1) / RN / 2; //pDataから総ページ数を算出
                } else {
                    needPage = (pData.Length / pDataDimension - 1) / RN; //pDataから総ページ数を算出
                }
            }
            //期間スケジュール印刷
            if (rbScheduleBetween.Checked) {
                行数設定();
                期間スケジュールデータ作成();

                //算出されたpDataの列数合計 - 1（使用しないデータの1行分を削除する）をRNで除算して総ページ数を算出
                if (rbA4.Checked) {
                    needPage = (pData.Length / pDataDimension - 1) / RN / 2;
                } else {
                    needPage = (pData.Length / pDataDimension - 1) / RN;
                }
            } else if (rbWeeklySchedule.Checked) {
                // Weekly mode gives pData a different shape: one row per chosen week (at most
                // six), with column 0 holding a week label and columns 1 to 7 the dates Monday to
                // Sunday. needPage counts the filled rows and is decremented at the end so it
                // becomes the last index; with nothing ticked it ends at -1.
                needPage = 0;
                pData = new string[6, 8];

                //週間スケジュールデータを作成
                //週間予定表で印刷範囲を選択して、表示日を取得
                DateTime SDate;
                // SDate is Monday of the current week. Example: on Wednesday DayOfWeek is 3, so 2
                // days are subtracted. On Sunday (0) the general formula would give the next day,
                // hence the separate -6 case.
                int y = Convert.ToInt32(DateTime.Today.DayOfWeek); //今日のDateTimeを取得し、曜日（日～土 で 0～6）変数に代入
                if (y == 0) {
                    SDate = DateTime.Today.AddDays(-6); //日曜の場合、6日前の月曜（=週界のはじめ）を取得
                } else {
                    SDate = DateTime.Today.AddDays(-(Convert.ToInt32(DateTime.Today.DayOfWeek) - 1)); //曜日変数から日数を引いて月曜を取得
                }

                //週間予定表で印刷範囲を選択して、データを作成
                if (ck今週.Checked) {
                    // Each ticked box fills the next free row. The rows fill in the fixed order of
                    // these blocks, so page order follows this order and not the order of ticking.
                    pData[needPage, 0] = "1";
                    for (int i = 1; i <= 7; i++) {
                        pData[needPage, i] = SDate.AddDays(i - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                if (ck来週.Checked) {
                    pData[needPage, 0] = "2";
                    for (int i = 1; i <= 7; i++) {
                        pData[needPage, i] = SDate.AddDays(i + 7 - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                if (ck2週先.Checked) {
                    pData[needPage, 0] = "3";
                    for (int i = 1; i <= 7; i++) {
                        pData[needPage, i] = SDate.AddDays(i + 14 - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                if (ck3週先.Checked) {
                    pData[needPage, 0] = "4";
                    for (int i = 1; i <= 7; i++) {
                        pData[needPage, i] = SDate.AddDays(i + 21 - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                if (ck4週先.Checked) {
                    pData[needPage, 0] = "5";
                    for (int i = 1; i <= 7; i++) {
                        pData[needPage, i] = SDate.AddDays(i + 28 - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                // The free week offset n shifts the dates by 7×n days and stores n itself as the
                // label. Example: n = 6 puts a Monday 42 days after this week's Monday into column
                // 1.
                if (ckn週先.Checked) {
                    pData[needPage, 0] = nudn週先.Value.ToString();
                    for (int i = 1; i <= 7; i++) {
                        pData[needPage, i] = SDate.AddDays(i + (7 * (int)nudn週先.Value) - 1).ToString("yyyy/MM/dd");
                    }
                    needPage++;
                }
                needPage--;
            }

            // Reached when no week box is ticked in weekly mode: the message is shown and nothing
            // is printed.
            if (needPage < 0) {
                frm汎用メッセージボックス m = new frm汎用メッセージボックス();
                m.Message = "項目のチェックがありません";
                m.NoButton = false;
                m.ShowDialog();
                m.Dispose();
                return;
            }

            //紙の向き（横／縦）を設定する際は、printDocument.DefaultPageSettings.Landscape = false; で通常の印刷
            printDocument1.PrinterSettings.PrinterName = (String)cmb定形印刷プリンタ.SelectedItem;

            // Picks the printer's paper entry whose name equals the combo's SelectedValue. If
            // several match, the last one wins; if none match, the printer's default paper stays.
            foreach (PaperSize ps in printDocument1.PrinterSettings.PaperSizes) {
                if (ps.PaperName == Convert.ToString(cmb定形印刷用紙.SelectedValue)) {
                    printDocument1.DefaultPageSettings.PaperSize = ps;
                }
            }
            printDocument1.DefaultPageSettings.Landscape = false;

            // Print raises PrintPage repeatedly until a handler sets HasMorePages to false.
            printDocument1.Print();
        }

        private void 分類コンボ設定(ComboBox c) {
            c.DropDownStyle = ComboBoxStyle.DropDownList; //編集不可。ドロップダウンのみ

            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            String q = "SELECT * FROM TODO分類 ORDER BY No";
            SQLiteDataAdapter da = new SQLiteDataAdapter(q, cn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
            DataSet ds2 = new DataSet();
            // DataAdapter.Fill opens the connection itself when it is closed and closes it again
            // afterwards.
            da.Fill(ds2, "S");
            DataTable dt2 = new DataTable();
            dt2 = ds2.Tables["S"];
            c.DisplayMember = "分類名";
            c.ValueMember = "ID";
            c.DataSource = dt2;
            cn.Close();
        }

        private void 印刷データ作成() {
            if (ck詳細印刷.Checked) {
                //pData配列が上限に達しているため、一時的に大きなサイズの配列を作成してから完成したデータ行数の配列を作成する
                int h = -1;
                DataSetToDo ds4 = new DataSetToDo();
                ds4.dn.Clear();
                SQLiteConnection cn2 = new SQLiteConnection();
                cn2.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
                String q2 = "";
                // The LEFT OUTER JOIN keeps items that have no details, with null detail columns.
                // Dates are compared as yyyy/MM/dd text, whose string order matches date order.
                q2 = "SELECT l.ID as lID, l.No as No, l.項目名 as 項目名, l.完了チェック as 完了チェック , s.項目名 as 詳細項目名, s.完了チェック as 詳細完了チェック" +
                                            " FROM TODOリスト as l LEFT OUTER JOIN TODO詳細 as s ON l.ID = s.ID" +
                                            " WHERE (l.完了日 >= @today OR l.完了日 = '')" + //完了日は当日以降か空白
                                            " AND l.登録日 <= @today " +  //登録日は当日まで
                                            "AND l.分類 = @category" + //分類は選択した判別
                                            " ORDER BY l.分類, l.時刻, l.No, l.ID";

                SQLiteDataAdapter da2 = new SQLiteDataAdapter(q2, cn2);
                da2.SelectCommand.Parameters.AddWithValue("@today", DateTime.Today.ToString("yyyy/MM/dd"));
                da2.SelectCommand.Parameters.AddWithValue("@category", cmb分類.SelectedValue);
                SQLiteCommandBuilder cb2 = new SQLiteCommandBuilder(da2);
                DataSet ds2 = new DataSet();
                da2.Fill(ds2, "S");
                DataTable dt2 = new DataTable();
                dt2 = ds2.Tables["S"];    //検索した詳細印刷行
                DataRow row = null;    //詳細印刷行取得
                if (dt2.Rows.Count != 0) {
                    for (int i2 = 0; i2 <= dt2.Rows.Count - 1; i2++) {
                        row = dt2.Rows[i2];
                        // A parent whose check state fails the filter is skipped and h keeps its
                        // old value, but its detail rows are still tested below on their own check
                        // state.
                        if (h != Convert.ToInt32(row["lID"])) {  //親行に初登場時
                            if (ckチェック済印刷.Checked || Convert.ToString(row["完了チェック"]) == "False") { //完了チェック済でも印刷or完了チェックなし
                                h = Convert.ToInt32(row["lID"]);
                                ds4.dn.Rows.Add(new object[] { Convert.ToString(row["No"])
                                                             , Convert.ToString(row["項目名"])
                                                             , Convert.ToString(row["完了チェック"])
                                                             , "M"
                                });
                            }
                        }
                        // Convert.ToString turns the null detail name of an item without details
                        // into an empty string, so no 'S' row is added for it.
                        if (Convert.ToString(row["詳細項目名"]) != "") {
                            if (ckチェック済印刷.Checked || Convert.ToString(row["詳細完了チェック"]) == "False") { //完了チェック済でも印刷or完了チェックなし
                                ds4.dn.Rows.Add(new object[] { ""
                                                             , Convert.ToString(row["詳細項目名"])
                                                             , Convert.ToString(row["詳細完了チェック"])
                                                             , "S"
                            });
                            }
                        }
                    }
                }

                int l = ds4.dn.Rows.Count; //データ要素数を取得
                // pData is recreated at the exact row count, with fields in the first dimension
                // and rows in the second, so pData.Length / pDataDimension elsewhere yields this
                // count.
                pData = new string[pDataDimension, l];  //表示要素を入れておく配列を再定義
                DataRow row2 = null;    //検索したデータの行を値
                for (int l2 = 0; l2 <= ds4.dn.Rows.Count - 1; l2++) {
                    row2 = ds4.dn.Rows[l2];
                    pData[0, l2] = Convert.ToString(row2["No"]);
                    pData[1, l2] = Convert.ToString(row2["項目名"]);
                    pData[2, l2] = Convert.ToString(row2["完了チェック"]);
                    pData[3, l2] = Convert.ToString(row2["主項目"]);
                }
                cn2.Close();
            } else {
                SQLiteConnection cn2 = new SQLiteConnection();
                cn2.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
                String q2 = "";
                // Category 1 lists only items registered today, ordered by time. Other categories
                // take everything registered up to today that is unfinished or finished today or
                // later, and drop checked items unless ckチェック済印刷 is ticked.
                if (rbToDo.Checked) {
                    if (Convert.ToInt32(cmb分類.SelectedValue) == 1) {  //スケジュールは時間進行方向に古い順で表示させる
                        q2 = "SELECT * FROM TODOリスト WHERE 分類 = 1 AND 登録日 = @today ORDER BY 時刻";
                    } else {
                        if (ckチェック済印刷.Checked) { //チェック済印刷で
                            q2 = " SELECT * FROM TODOリスト WHERE (完了日 >= @today OR 完了日 = '')" + //完了日は当日以降か空白
                                            " AND 登録日 <= @today " +  //登録日は当日まで
                                            "AND 分類 = @category" + //分類は選択した判別
                                            " ORDER BY 分類, 時刻, No, ID";
                        } else { //完了チェック済以外
                            q2 = " SELECT * FROM TODOリスト WHERE (完了日 >= @today OR 完了日 = '')" + //完了日は当日以降か空白
                                            " AND 登録日 <= @today " +  //登録日は当日まで
                                            "AND 分類 = @category" + //分類は選択した判別
                                            " AND 完了チェック = 'False' ORDER BY 分類, 時刻, No, ID";
                        }
                    }

                }
                SQLiteDataAdapter da2 = new SQLiteDataAdapter(q2, cn2);
                da2.SelectCommand.Parameters.AddWithValue("@today", DateTime.Today.ToString("yyyy/MM/dd"));
                da2.SelectCommand.Parameters.AddWithValue("@category", cmb分類.SelectedValue);
                SQLiteCommandBuilder cb2 = new SQLiteCommandBuilder(da2);

                DataSet ds2 = new DataSet();
                da2.Fill(ds2, "S");
                DataTable dt2 = new DataTable();
                dt2 = ds2.Tables["S"];
                DataRow row2 = null;
                int l = dt2.Rows.Count; //データ要素数を取得
                // Only fields 0 to 2 are filled on this path.
                pData = new string[pDataDimension, l];  //表示要素を入れておく配列を再定義
                for (int i = 0; i <= dt2.Rows.Count - 1; i++) {
                    row2 = dt2.Rows[i];
                    pData[0, i] = Convert.ToString(row2["No"]);
                    pData[1, i] = Convert.ToString(row2["項目名"]);
                    pData[2, i] = Convert.ToString(row2["完了チェック"]);
                }
                cn2.Close();
            }
        }

        /// <summary>
        /// Fills pData with the detail rows of the single item sID, ordered by detail No. Each
        /// detail becomes an 'M' row numbered with its own No. The item's name goes to 詳細項目の名称 for
        /// the page header.
        /// </summary>
        private void 詳細印刷データ作成() {
            DataSetToDo ds5 = new DataSetToDo();
            SQLiteConnection cn2 = new SQLiteConnection();
            cn2.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            String q2 = "";
            q2 = "SELECT l.ID as lID, l.No as No, l.項目名 as 項目名, l.完了チェック as 完了チェック , s.項目名 as 詳細項目名, s.完了チェック as 詳細完了チェック, s.No as sNo" +
                    " FROM TODOリスト as l LEFT OUTER JOIN TODO詳細 as s ON l.ID = s.ID" +
                    " WHERE l.ID = @id" +
                    " ORDER BY s.No";

            SQLiteDataAdapter da2 = new SQLiteDataAdapter(q2, cn2);
            da2.SelectCommand.Parameters.AddWithValue("@id", sID);
            SQLiteCommandBuilder cb2 = new SQLiteCommandBuilder(da2);
            DataSet ds2 = new DataSet();
            da2.Fill(ds2, "S");
            DataTable dt2 = new DataTable();
            dt2 = ds2.Tables["S"];    //検索した詳細印刷行
            DataRow row = null;    //詳細印刷行取得
            ds5.dn.Clear();
            // An item with no details still returns one joined row with null detail fields.
            // Convert.ToString gives empty strings, which fail the 'False' test, so that row is
            // kept only when ckチェック済印刷 is ticked. If sID matches nothing, 詳細項目の名称 keeps its
            // earlier value.
            if (dt2.Rows.Count != 0) {
                row = dt2.Rows[0];
                詳細項目の名称 = Convert.ToString(row["項目名"]);
                for (int i2 = 0; i2 <= dt2.Rows.Count - 1; i2++) {
                    row = dt2.Rows[i2];
                    if (ckチェック済印刷.Checked || Convert.ToString(row["詳細完了チェック"]) == "False") {
                        ds5.dn.Rows.Add(new object[] { Convert.ToString(row["sNo"])
                                                     , Convert.ToString(row["詳細項目名"])
                                                     , Convert.ToString(row["詳細完了チェック"])
                                                     , "M"
                        });
                    }
                }
            }

            int l = ds5.dn.Rows.Count; //データ要素数を取得
            pData = new string[pDataDimension, l];  //表示要素を入れておく配列を再定義
            DataRow row2 = null;    //検索したデータの行を値
            for (int l2 = 0; l2 <= ds5.dn.Rows.Count - 1; l2++) {
                row2 = ds5.dn.Rows[l2];
                pData[0, l2] = Convert.ToString(row2["No"]);
                pData[1, l2] = Convert.ToString(row2["項目名"]);
                pData[2, l2] = Convert.ToString(row2["完了チェック"]);
                pData[3, l2] = Convert.ToString(row2["主項目"]);
            }
            cn2.Close();
        }

        /// <summary>
        /// Builds pData for the inclusive date range typed into txt期間開始 and txt期間終了. Each day gets
        /// an 'M' heading row carrying the date in field 0, then one 'S' row per category-1 item
        /// registered that day, ordered by time and ID. An end date before the start date gives no
        /// rows.
        /// </summary>
        private void 期間スケジュールデータ作成() {
            SQLiteConnection cn2 = new SQLiteConnection();
            cn2.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            //pData配列が上限に達しているため、一時的に大きなサイズの配列を作成してから完成したデータ行数の配列を作成する
            string q2;
            DataSetToDo ds5 = new DataSetToDo();
            ds5.dn.Clear();

            // Runs one query per day, reusing the same connection object with a new adapter each
            // time.
            for (DateTime day = Convert.ToDateTime(txt期間開始.Text); day <= Convert.ToDateTime(txt期間終了.Text); day = day.AddDays(1)) {
                q2 = "SELECT * FROM TODOリスト WHERE 分類 = 1 AND 登録日 = @date ORDER BY 時刻, ID";

                SQLiteDataAdapter da2 = new SQLiteDataAdapter(q2, cn2);
                da2.SelectCommand.Parameters.AddWithValue("@date", day.ToString("yyyy/MM/dd"));
                SQLiteCommandBuilder cb2 = new SQLiteCommandBuilder(da2);
                DataSet ds2 = new DataSet();
                da2.Fill(ds2, "S");
                DataTable dt2 = new DataTable();
                dt2 = ds2.Tables["S"];
                DataRow row2 = null;
                string time;
                ds5.dn.Rows.Add(new object[] { day.ToString("yyyy/MM/dd (ddd)")
                                                 , ""
                                                 , ""
                                                 , "M"});
                for (int x = 0; x < dt2.Rows.Count; x++) {
                    row2 = dt2.Rows[x];
                    // 時刻 is an integer HHmm value. Example: 930 is padded to '0930', parsed as
                    // 09:30 and shown as '09:30'. A value of 0 means no time and leaves field 0
                    // blank.
                    if (Convert.ToInt32(row2["時刻"]) == 0) {
                        time = "";
                    } else {
                        DateTime d = DateTime.ParseExact(string.Format("{0:0000}", Convert.ToInt32(row2["時刻"])), "HHmm", null);
                        time = d.ToString("HH:mm");
                    }
                    ds5.dn.Rows.Add(new object[] { time
                                                 , Convert.ToString(row2["項目名"])
                                                 , Convert.ToString(row2["完了チェック"])
                                                 , "S"});
                }
            }

            //pData列要素を確定し、代入する
            int l3 = ds5.dn.Rows.Count; //データ要素数を取得
            // Copies from the temporary table into a pData of exact size, as the other list
            // builders do.
            pData = new string[pDataDimension, l3];  //表示要素を入れておく配列を再定義
            DataRow row3;    //検索したデータの行を値
            for (int l2 = 0; l2 <= l3 - 1; l2++) {
                row3 = ds5.dn.Rows[l2];
                pData[0, l2] = Convert.ToString(row3["No"]);
                pData[1, l2] = Convert.ToString(row3["項目名"]);
                pData[2, l2] = Convert.ToString(row3["完了チェック"]);
                pData[3, l2] = Convert.ToString(row3["主項目"]);
            }

            cn2.Close();
        }

        /// <summary>
        /// needPage is the last page index, so pages 0 through needPage print. Example: needPage 2
        /// gives HasMorePages true on pages 0 and 1 and false on page 2. Both branches draw the
        /// page; only the flag differs.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            if (currentPage <= needPage - 1) {  //ページ数が必要なページ数より満たない場合
                印刷形式別印刷(e);
                //e.HasMorePagesを「true」にすると印の余り全てへの印刷の繰り返しに入る

                e.HasMorePages = true;
            } else {
                //現ページ数が必要なページ数と同じかそれより多い場合
                印刷形式別印刷(e); //印刷処理
                //e.HasMorePagesを「flase」にして無限ループを防ぐ
                e.HasMorePages = false;
            }
            // Incremented after drawing, so the next event works on the following page.
            currentPage++;
        }

        private void 印刷形式別印刷(System.Drawing.Printing.PrintPageEventArgs e) {
            //印刷設定を取得し、印刷形式（ミニ６穴かA4か）を判断する

            //ミニ６穴での印刷
            if (rbmini6.Checked) {
                //ToDoリスト印刷
                if (rbToDo.Checked) {
                    Mini6ToDo印刷(e);
                } else if (rbWeeklySchedule.Checked) { //週間スケジュールの場合は週間スケジュールで印刷
                    Mini6Schedule印刷(e);
                } else if (rbScheduleBetween.Checked) { //正確には期間スケジュールのこと
                    Mini6ScheduleBetween印刷(e);
                }
                //バイブル穴での印刷
            } else if (rbBible.Checked) {
                //ToDoリスト印刷
                if (rbToDo.Checked) {
                    BibleToDo印刷(e);
                } else if (rbWeeklySchedule.Checked) { //週間スケジュールの場合は週間スケジュールで印刷
                    BibleSchedule印刷(e);
                } else if (rbScheduleBetween.Checked) { //正確には期間スケジュールのこと
                    BibleScheduleBetween印刷(e);
                }
                //A4での印刷
            } else if (rbA4.Checked) {
                //ToDoリスト印刷
                if (rbToDo.Checked) {
                    A4ToDo印刷(e);
                } else if (rbWeeklySchedule.Checked) { //週間スケジュールの場合は週間スケジュールで印刷
                    A4Schedule印刷(e);
                } else if (rbScheduleBetween.Checked) { //正確には期間スケジュールのこと
                    A4ScheduleBetween印刷(e);
                }
            }
        }

        private void Mini6ToDo印刷(PrintPageEventArgs e) {
            Graphics g = e.Graphics;

            //0.03937インチ(1mm)を基本単位として扱えるようにしておく
            //どのサイズのフォントでも文字の高さ(Height)は変わらず、
            //見た目の高さ(GetHeightの値)は以下の高さより小さいかわからないが同じになるフォントを使用サイズごとに選択するため基本単位高さとして使用する。
            float mm = 11.811f;
            float xOffset;
            float yOffset;
            // Left binding starts 6 mm further right than the other side and adds its own extra
            // offset. Both modes add the user's horizontal and vertical shifts.
            if (rb左とじ.Checked) {
                xOffset = 8 * mm + (float)nud横.Value * mm + (float)nud左とじ差分.Value * mm;
                yOffset = 6 * mm + (float)nud縦.Value * mm;
            } else {
                xOffset = 2 * mm + (float)nud横.Value * mm;
                yOffset = 6 * mm + (float)nud縦.Value * mm;
            }

            // Row height in millimetres grows by 1 mm per 3 points of font size, starting from 4
            // mm at size 7. Example: size 10 gives 5 mm, so rowHeight is about 59 units.
            float HEIGHT = (Convert.ToInt32(cmbフォントサイズ.Text) - 7.0f) / 3.0f + 4.0f;
            var rowHeight = HEIGHT * mm;
            float xEnd = 65.0f * mm;
            //印刷のwidthの最大値は640だが、設定できるのは箇条書きマークと文字のずれが少ない660。
            //660まで設定できるが、マージンを超えて文字が用紙端に印刷されてしまう場合があるため、フォントサイズに応じて値を減らす
            int width = 660 - (int)(((Convert.ToInt32(cmbフォントサイズ.Text) - 7) / 2) * mm) - (int)((float)nudセパレータ.Value * mm);
            // Side length of the check box: the row height less 1 mm, matching a box drawn from
            // 0.5 mm below the row top to 0.5 mm above its bottom.
            float fix = (HEIGHT - 1.0f) * mm;
            //箇条書き間線の開始位置
            float sborder = 5.0f * mm + (Convert.ToInt32(cmbフォントサイズ.Text) - 7.0f) / 4.0f * mm + (float)nudセパレータ.Value * mm;
            float left = sborder - 0.5f * mm;
            float rightBorder = sborder + 0.5f * mm;
            float xNum = (sborder + rowHeight);
            // 'S' rows shift both the box and the text right by one row height.
            float mark = rowHeight;
            Color c;
            string color = ライン色;
            // A colour stored with a leading 'ff' is treated as ARGB hex: the alpha pair is
            // dropped and '#' is added. Example: 'ff0000ff' becomes '#0000ff'. Any other value
            // goes to FromHtml unchanged.
            if (color.Substring(0, 2) == "ff") { color = "#" + color.Remove(0, 2); };
            c = ColorTranslator.FromHtml(color);

            //色・フォント・ペンサイズの設定
            Pen linepen = new Pen(c, (float)Convert.ToDouble(cmbライン幅.Text));//線幅の設定
            Pen boldpen = new Pen(c, 3.0f);//最初の横線
            // The check-mark pen is size + 1 units wide. Example: size 10 gives 11 units, just
            // under 1 mm.
            Pen redpen = new Pen(Color.Red, Convert.ToInt32(cmbフォントサイズ.Text) - 7.0f + 8.0f);//チェック
            color = 文字色;
            if (color.Substring(0, 2) == "ff") { color = "#" + color.Remove(0, 2); };
            c = ColorTranslator.FromHtml(color);
            SolidBrush textbrush = new SolidBrush(c);//明朝の設定用
            SolidBrush SystemBrush = new SolidBrush(Color.DarkBlue);//システム文字の設定用

            //フォント設定
            FontFamily[] fonts = FontFamily.Families;//インストールされているフォントを取得
            // ＭＳ Ｐ明朝 is used unless an installed family's name exactly equals the chosen font
            // name.
            FontFamily ff = new FontFamily("ＭＳ Ｐ明朝");
            foreach (var font in fonts) {
                if (font.Name == cmbフォント.Text) {
                    ff = font;
                }
            }
            Font f = new Font(ff, Convert.ToInt32(cmbフォントサイズ.Text));
            Font Systemfont = new Font("ＭＳ Ｐゴシック", 12f);
            Font ff2 = new Font("ＭＳ Ｐゴシック", 9f);
            //phにユニットを設定しないとインクジェットバー以内に文字位置がおさまらなくなるのでここで設定しておく                        
            g.PageUnit = GraphicsUnit.Document;

            //文字列が枠をはみ出した時の技。文字列の末尾に"…"を入れることが出来る。
            StringFormat sf = new StringFormat();
            // Text too long for its rectangle ends with an ellipsis. This format is used for the
            // header name and for the row text.
            sf.Trimming = StringTrimming.EllipsisCharacter;



            //ヘッダーの処理
            //当日もしくはスケジュールの場合はその開始日付を取得
            SizeF size1 = g.MeasureString(DateTime.Today.ToString("yyyy/MM/dd(ddd)"), ff2, 1000);
            if (詳細) {
                g.DrawString(詳細項目の名称, Systemfont, SystemBrush, new RectangleF(xOffset, yOffset - 6.0f * mm, xEnd - size1.Width, Systemfont.GetHeight(g)), sf);
            } else {
                g.DrawString(cmb分類.Text, Systemfont, SystemBrush, new RectangleF(xOffset, yOffset - 6.0f * mm, xEnd - size1.Width, Systemfont.GetHeight(g)), sf);
            }
            StringFormat sfr = new StringFormat();
            // With Far alignment and a point, text ends at that point: the date ends at the right
            // frame line and each row number ends at left.
            sfr.Alignment = StringAlignment.Far;
            if (詳細) {
                // In detail mode the header date comes from the date field, converted with
                // Convert.ToDateTime, and not from today.
                g.DrawString(Convert.ToDateTime(date).ToString("yyyy/MM/dd(ddd)"), ff2, SystemBrush, xOffset + xEnd, yOffset - 4.7f * mm, sfr);
            } else {
                g.DrawString(DateTime.Today.ToString("yyyy/MM/dd(ddd)"), ff2, SystemBrush, xOffset + xEnd, yOffset - 4.7f * mm, sfr);
            }
            // A bold rule 1 mm above the first row, then a normal rule at the top of the first
            // row.
            g.DrawLine(boldpen, xOffset, yOffset - 1.0f * mm, xEnd + xOffset, yOffset - 1.0f * mm);
            //２つ目の横線
            g.DrawLine(linepen, xOffset, yOffset, xEnd + xOffset, yOffset);

            //３つ目以降罫線引きと文字印刷
            //４つ目以降
            for (int i = 0; i <= RN - 1; i++) { //全ての行で処理を実行
                // The grid and the empty box are drawn for all RN rows even after the data runs
                // out, so every page shows a full ruled sheet.
                g.DrawLine(linepen, xOffset, yOffset + rowHeight * i, xOffset, yOffset + rowHeight * (i + 1)); //左縦線
                g.DrawLine(linepen, xOffset + sborder, yOffset + rowHeight * i, xOffset + sborder, yOffset + rowHeight * (i + 1)); //中央縦線
                g.DrawLine(linepen, xOffset + xEnd, yOffset + rowHeight * i, xOffset + xEnd, yOffset + rowHeight * (i + 1)); //右縦線
                g.DrawLine(linepen, xOffset, yOffset + rowHeight * (i + 1), xOffset + xEnd, yOffset + rowHeight * (i + 1)); //横線
                // The bounds test comes first, so && stops the lookup into pData once currentRow
                // is past the last row.
                if (pData.Length / pDataDimension > currentRow && pData[3, currentRow] == "S") {
                    g.DrawLine(linepen, xOffset + rightBorder + mark, yOffset + rowHeight * i + 0.5f * mm, xOffset + rightBorder + fix + mark, yOffset + rowHeight * i + 0.5f * mm); //上箇条書き間線
                    g.DrawLine(linepen, xOffset + rightBorder + mark, yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm), xOffset + rightBorder + fix + mark, yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm)); //下箇条書き間線
                    g.DrawLine(linepen, xOffset + rightBorder + mark, yOffset + rowHeight * i + 0.5f * mm, xOffset + rightBorder + mark, yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm)); //左箇条書き間線
                    g.DrawLine(linepen, xOffset + rightBorder + fix + mark, yOffset + rowHeight * i + 0.5f * mm, xOffset + rightBorder + fix + mark, yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm)); //右箇条書き間線
                } else {
                    g.DrawLine(linepen, xOffset + rightBorder, yOffset + rowHeight * i + 0.5f * mm, xOffset + rightBorder + fix, yOffset + rowHeight * i + 0.5f * mm); //上箇条書き間線
                    g.DrawLine(linepen, xOffset + rightBorder, yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm), xOffset + rightBorder + fix, yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm)); //下箇条書き間線
                    g.DrawLine(linepen, xOffset + rightBorder, yOffset + rowHeight * i + 0.5f * mm, xOffset + rightBorder, yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm)); //左箇条書き間線
                    g.DrawLine(linepen, xOffset + rightBorder + fix, yOffset + rowHeight * i + 0.5f * mm, xOffset + rightBorder + fix, yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm)); //右箇条書き間線
                }
                //pDataの上限を超えない場合
                if ((pData.Length / pDataDimension - 1 >= currentRow)) { //pDataの行要素数を行数で割った値を取得し、取得したレコードの数に達しない場合の処理

                    //No
                    e.Graphics.DrawString(pData[0, currentRow], f, textbrush, xOffset + left, (yOffset + rowHeight * i + 0.9f * mm), sfr);

                    //主な文字列
                    if (pData[3, currentRow] == "S") {  //箇条書きの行は開始地点を枠少し右にずらす
                        // Rectangle positions are cast to whole units. 'S' rows lose the same
                        // width they are shifted by, so their right edge lines up with main rows.
                        g.DrawString(pData[1, currentRow], f, textbrush, new System.Drawing.RectangleF((int)(xOffset + xNum + mark), (int)(yOffset + rowHeight * i + 0.9f * mm), width - (mark), rowHeight - mm), sf);
                    } else {
                        g.DrawString(pData[1, currentRow], f, textbrush, new System.Drawing.RectangleF((int)(xOffset + xNum), (int)(yOffset + rowHeight * i + 0.9f * mm), width, rowHeight - mm), sf);
                    }

                    //韻リストにチェックが入っている項目の場合チェック印をつける
                    if (pData[2, currentRow] == "True") {
                        // fix2 is a quarter of the box side in millimetres. The mark starts at the
                        // box's left edge 1.5 mm below its top, goes down to a point fix2 in from
                        // the left and fix2 above the bottom, then up to the top-right corner.
                        float fix2 = fix / mm / 4f;
                        Point[] DrawPoints;
                        if (pData[3, currentRow] == "S") {
                            DrawPoints = new Point[]{
                            new System.Drawing.Point(Convert.ToInt32(xOffset + rightBorder + mark),Convert.ToInt32(yOffset + rowHeight * i + 0.5f * mm + 1.5f * mm)),
                            new System.Drawing.Point(Convert.ToInt32(xOffset + rightBorder + fix2 * mm + mark),Convert.ToInt32(yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm) - fix2 * mm)),
                            new System.Drawing.Point(Convert.ToInt32(xOffset + rightBorder + fix + mark),Convert.ToInt32(yOffset + rowHeight * i + 0.5f * mm))
                            };
                        } else {
                            DrawPoints = new Point[]{
                            new System.Drawing.Point(Convert.ToInt32(xOffset + rightBorder),Convert.ToInt32(yOffset + rowHeight * i + 0.5f * mm + 1.5f * mm)),
                            new System.Drawing.Point(Convert.ToInt32(xOffset + rightBorder + fix2 * mm),Convert.ToInt32(yOffset + rowHeight * i + 0.5f * mm + (rowHeight - mm) - fix2 * mm)),
                            new System.Drawing.Point(Convert.ToInt32(xOffset + rightBorder + fix),Convert.ToInt32(yOffset + rowHeight * i + 0.5f * mm))
                        };
                        }
                        g.DrawLines(redpen, DrawPoints);
                    }
                }
                // currentRow is shared across pages and is reset only in button1_Click.
                currentRow++;
            }
        }
    }
}
