using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PlanToDo
{
    public partial class frm新規 : Form
    {

        /// <summary>
        /// True selects 新規登録 with colours computed by colorLetter; false selects 複製登録, colours
        /// taken from the passed-in initial values, and the title "複製".
        /// </summary>
        private bool NewItem;
        /// <summary>
        /// Base date passed in through fDate; the scrollbar value is always added to this string,
        /// never to the displayed text, so the shown date is base plus offset.
        /// </summary>
        private String strTdate;
        private int id;
        /// <summary>
        /// Written only by 複製登録; 新規登録 stores 0 instead.
        /// </summary>
        private int 予定ID;
        /// <summary>
        /// Current category; it feeds the combo query and Noの最大値, and is updated by
        /// cmb分類_SelectedIndexChanged.
        /// </summary>
        private int 分類;
        /// <summary>
        /// Colours are kept as Color.Name strings, which are either a known colour name or an ARGB
        /// hex string such as "ff336699".
        /// </summary>
        private string 文字色;
        /// <summary>
        /// Kept apart from 文字色 so that Load can restore it after combo events have overwritten 文字色
        /// with default colours.
        /// </summary>
        private string 文字色初期値;
        private string 背景色;
        private string 背景色初期値;
      
        public bool fNewItem
        {
            set { NewItem = value; }
        }

        public int fID
        {
            get { return id; }
            set { id = value; }
        }
        
        public int f予定ID
        {
            set { 予定ID = value; }
        }

        public string f項目名
        {
            set 
            { 
                txt項目名.Text = value;
                // Caret moves to the end so typing, or the date and time buttons, append after the
                // passed text.
                txt項目名.SelectionStart = txt項目名.Text.Length;
            }
        }

        public string fDate{
            get{
                // Returns the displayed date reformatted as yyyy/MM/dd, dropping the weekday shown
                // in the box.
                return Convert.ToDateTime(txt登録日.Text).ToString("yyyy/MM/dd");
            }
            set{
                strTdate = value;
                txt登録日.Text = Convert.ToDateTime(strTdate).ToString("yyyy/MM/dd(ddd)");
            }
        }
        
        public int f分類
        {
            get { return 分類; }
            set { 分類 = value; }
        }

        /// <summary>
        /// A value that converts to 0 leaves the mask empty, so zero means no time; a non-numeric
        /// value makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public string f時刻
        {
            set 
            { 
                if (Convert.ToInt32(value) != 0) txtTime.Text = value; 
            }
        }

        public string f文字色
        {
            set
            {
                文字色 = value;
                文字色初期値 = 文字色;
            }
        }

        public string f背景色
        {
            set
            {
                背景色 = value;
                背景色初期値 = 背景色;
            }
        }
        
        public frm新規()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview lets frm新規_KeyDown see Enter and Escape before the focused control does.
        /// </summary>
        private void frm新規_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;

            //--- 各コントロールの設定 ----
            int selectedValue = 分類;
            分類コンボ設定(cmb分類);
            // Binding the data source and setting SelectedValue can raise SelectedIndexChanged,
            // which overwrites 分類 and the colours, so the saved category is reassigned afterwards.
            cmb分類.SelectedValue = selectedValue;
            分類 = selectedValue;
            // Only category 1 uses a time; any higher category starts with the time box disabled.
            if (分類 > 1)
            {
                txtTime.Enabled = false;
                txtTime.TabStop = false;
            }

            if (NewItem)
            {
                colorLetter clr = new colorLetter();
                Color set色;
                // Default colours depend on the category and the displayed date; the colour itself
                // goes on the swatch and its Name into the field that gets saved.
                set色 = clr.ret文字色(Convert.ToInt32(cmb分類.SelectedValue), txt登録日.Text, false);
                文字色 = set色.Name;
                txt文字色.BackColor = set色;
                set色 = clr.ret背景色(Convert.ToInt32(cmb分類.SelectedValue), txt登録日.Text, false);
                背景色 = set色.Name;
                txt背景色.BackColor = set色;

                this.Text = "新規";
            }
            else
            {
                string str文字色 = 文字色初期値;
                // Converts an opaque 8-digit ARGB string into HTML form, e.g. "ff336699" becomes
                // "#336699"; known names such as "Red" pass through unchanged. A string shorter
                // than two characters makes Substring throw.
                if (str文字色.Substring(0, 2) == "ff") str文字色 = "#" + str文字色.Remove(0, 2);//8桁から6桁に変換
                txt項目名.ForeColor = ColorTranslator.FromHtml(str文字色);
                txt文字色.BackColor = ColorTranslator.FromHtml(str文字色);
                // Restores the saved string, since any SelectedIndexChanged raised during Load
                // already replaced 文字色 with the default.
                文字色 = 文字色初期値;

                string str背景色 = 背景色初期値;
                if (str背景色.Substring(0, 2) == "ff") str背景色 = "#" + str背景色.Remove(0, 2);//8桁から6桁に変換
                txt項目名.BackColor = ColorTranslator.FromHtml(str背景色);
                txt背景色.BackColor = ColorTranslator.FromHtml(str背景色);
                背景色 = 背景色初期値;

                this.Text = "複製";
            }
            //---------------------------

            txt項目名.Focus();
        }

        /// <summary>
        /// Lists only category ID 1 and the current 分類, ordered by No, so the user can switch
        /// between those two; if 分類 is 1, the combo holds a single row. DropDownList blocks free
        /// text, so SelectedValue is always an ID from the table.
        /// </summary>
        private void 分類コンボ設定(ComboBox c)
        {
            c.DropDownStyle = ComboBoxStyle.DropDownList;

            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            string strSQL = "SELECT * FROM TODO分類 WHERE ID = " + 1 + " OR ID = " + 分類 + " ORDER BY No";
            SQLiteDataAdapter da = new SQLiteDataAdapter(strSQL, cn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
            DataSet ds = new DataSet();
            da.Fill(ds, "S");

            DataTable dt = new DataTable();
            dt = ds.Tables["S"];            

            c.DisplayMember = "分類名";
            c.ValueMember = "ID";
            c.DataSource = dt;

            cn.Close();
        }

        private void hsb登録日_Scroll(object sender, ScrollEventArgs e)
        {
            // Example: a scroll value of -3 shows the date three days before strTdate; the
            // designer limits the bar to -1024..1024.
            txt登録日.Text = Convert.ToDateTime(strTdate).AddDays(hsb登録日.Value).ToString("yyyy/MM/dd(ddd)");
        }

        //登録ボタン
        private void btn登録_Click(object sender, EventArgs e)
        {
            //未入力チェック（テキストボックスのみ）
            if (txt項目名.Text == "")
            {
                // An empty item name shows a message and saves nothing.
                frm汎用メッセージボックス frmD = new frm汎用メッセージボックス();
                frmD.NoButton = false;
                frmD.Message = "項目を入れて下さい";
                frmD.ShowDialog();
                frmD.Dispose();
                return;
            }

            if (Convert.ToInt32(cmb分類.SelectedValue) == 1)
            {
                
                // Blanks are removed, so an untouched mask counts as empty and skips the check.
                txtTime.Text = txtTime.Text.Replace(" ","");
                if (txtTime.Text != "")
                {
                    InputCheck ic = new InputCheck();
                    // An invalid time turns red and keeps focus, and nothing is saved.
                    if (ic.timeCheck(txtTime.Text) == false)
                    {
                        txtTime.ForeColor = Color.Red;
                        txtTime.Focus();
                        return;
                    }
                    txtTime.ForeColor = Color.Black;             
                }
            }
           
            //各種更新処理
            if (NewItem) { 新規登録(); } else { 複製登録(); }

            // Closes only after a successful save, so the caller can read fID.
            Close();
        }

        private void 新規登録()
        {
            int f分類 = Convert.ToInt32(cmb分類.SelectedValue);
            String f登録日 = Convert.ToDateTime(txt登録日.Text).ToString("yyyy/MM/dd");

            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            string SQLstr = "SELECT * FROM TODOリスト";
            SQLiteDataAdapter adp = new SQLiteDataAdapter(SQLstr, cnn);
            SQLiteCommandBuilder bld = new SQLiteCommandBuilder(adp);
            DataSet ds = new DataSet();
            adp.Fill(ds, "S");

            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            DataRow dr = null;

            dr = dt.NewRow();
            // Next ID is the current maximum plus one; with an empty table this is 1.
            dr["ID"] = IDの最大値() + 1;
            if (f分類 == 1)
            {
                dr["No"] = 0;
                if (txtTime.Text == "")
                {
                    dr["時刻"] = 0;
                }
                else
                {
                    dr["時刻"] = Convert.ToInt32(txtTime.Text);
                }
            }
            else
            {
                dr["No"] = Noの最大値() + 1;
                dr["時刻"] = 0;
            }
            dr["予定ID"] = 0;
            dr["分類"] = Convert.ToInt32(cmb分類.SelectedValue);
            dr["項目名"] = txt項目名.Text;
            dr["登録日"] = f登録日;
            dr["進捗"] = DBNull.Value;
            dr["完了チェック"] = false;
            // An empty 完了日 marks the item as not completed, which is what Noの最大値 matches with 完了日
            // = ''.
            dr["完了日"] = "";
            dr["文字色"] = 文字色;
            dr["背景色"] = 背景色;
            dr["Bold"] = false;
            dt.Rows.Add(dr);
            adp.Update(dt);

            id = Convert.ToInt32(dr["ID"]);

            cnn.Close();
        }

        private void 複製登録()
        {
            int f分類 = Convert.ToInt32(cmb分類.SelectedValue);
            String f登録日 = Convert.ToDateTime(txt登録日.Text).ToString("yyyy/MM/dd");

            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            string SQLstr = "SELECT * FROM TODOリスト";
            SQLiteDataAdapter adp = new SQLiteDataAdapter(SQLstr, cnn);
            SQLiteCommandBuilder bld = new SQLiteCommandBuilder(adp);
            DataSet ds = new DataSet();
            adp.Fill(ds, "S");

            DataTable dt = new DataTable();
            dt = ds.Tables["S"];
            
            //メインデータの作成
            DataRow dr = null;

            dr = dt.NewRow();
            int selected_ID = IDの最大値() + 1;            
            dr["ID"] = selected_ID; 
            if (f分類 == 1)
            {
                dr["No"] = 0;
                if (txtTime.Text == "")
                {
                    dr["時刻"] = 0;
                }
                else
                {
                    dr["時刻"] = Convert.ToInt32(txtTime.Text);
                }
            }
            else
            {
                dr["No"] = Noの最大値() + 1;
                dr["時刻"] = 0;
            }
            dr["予定ID"] = 予定ID;
            dr["分類"] = Convert.ToInt32(cmb分類.SelectedValue);
            dr["項目名"] = txt項目名.Text;
            dr["登録日"] = f登録日;
            dr["進捗"] = DBNull.Value;
            dr["完了チェック"] = false;
            dr["完了日"] = "";
            dr["文字色"] = 文字色;
            dr["背景色"] = 背景色;
            dr["Bold"] = false;
            dt.Rows.Add(dr);
            adp.Update(dt);

            //詳細データの作成
            string SQLstr2 = "SELECT * FROM TODO詳細 WHERE ID = " + id;
            SQLiteDataAdapter adp2 = new SQLiteDataAdapter(SQLstr2, cnn);
            SQLiteCommandBuilder bld2 = new SQLiteCommandBuilder(adp2);
            adp2.Fill(ds, "M");

            DataTable dt2 = new DataTable();
            dt2 = ds.Tables["M"];

            DataRow dr2 = null;
            if (dt2.Rows.Count > 0)
            {
                // Table C is filled with the same source rows; Update sends only rows added
                // afterwards, so the existing ones are not written again.
                SQLiteDataAdapter adp3 = new SQLiteDataAdapter(SQLstr2, cnn);
                SQLiteCommandBuilder bld3 = new SQLiteCommandBuilder(adp3);
                adp3.Fill(ds, "C");

                DataTable dt3 = new DataTable();
                dt3 = ds.Tables["C"];

                DataRow dr3 = null;
                for (int i = 0; i <= dt2.Rows.Count - 1; i++)
                {
                    dr2 = dt2.Rows[i];

                    dr3 = dt3.NewRow();
                    dr3["ID"] = selected_ID;
                    dr3["ID2"] = dr2["ID2"];
                    dr3["No"] = dr2["No"];
                    dr3["項目名"] = dr2["項目名"];
                    dr3["完了チェック"] = false;
                    dr3["完了日"] = "";
                    dr3["文字色"] = dr2["文字色"];
                    dr3["背景色"] = dr2["背景色"];
                    dr3["Bold"] = dr2["Bold"];
                    dt3.Rows.Add(dr3);
                    // Each Update inserts the row added since the previous call.
                    adp3.Update(dt3);
                }
            }

            cnn.Close();
            // Overwrites the source ID, so fID now returns the copy's ID.
            id = Convert.ToInt32(dr["ID"]);
        }

        /// <summary>
        /// Sorts all IDs in descending order and takes the first; an empty table gives 0.
        /// </summary>
        private int IDの最大値()
        {
            int c = 0;

            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            string SQLstr = "SELECT ID FROM TODOリスト ORDER BY ID DESC";
            SQLiteDataAdapter adp = new SQLiteDataAdapter(SQLstr, cnn);
            SQLiteCommandBuilder bld = new SQLiteCommandBuilder(adp);
            DataSet ds = new DataSet();
            adp.Fill(ds, "S");

            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            DataRow dr = null;
            if (dt.Rows.Count == 0)
            {
                c = 0;
            }
            else
            {
                dr = dt.Rows[0];
                c = Convert.ToInt32(dr["ID"]);
            }

            cnn.Close();

            return c;
        }

        /// <summary>
        /// Chooses the rows that share a No sequence with the displayed date. For today, it takes
        /// items registered on or before the date that are open or were completed on or after it.
        /// For a past date, it uses the same rule with today's date. For a future date, it takes
        /// only items registered on that exact date. Dates compare as yyyy/MM/dd strings, whose
        /// text order matches date order.
        /// </summary>
        private int Noの最大値()
        {
            int c = 0;

            //チェックする情報
            //→登録日表示と考え方が違う
            string f登録日 = Convert.ToDateTime(txt登録日.Text).ToString("yyyy/MM/dd");

            SQLiteConnection cnn = new SQLiteConnection();
            cnn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;

            string SQLstr = ""; 
            if (f登録日 == DateTime.Today.ToString("yyyy/MM/dd"))　//今日
            {
                SQLstr = "SELECT ID, No, 完了チェック, 項目名, 進捗, 登録日, 完了日 " + 
                         "FROM TODOリスト " + 
                         "WHERE (完了日 >= '" + f登録日 + "' OR 完了日 = '') " +
                         "AND 登録日 <= '" + f登録日 + "' " +
                         "AND 分類 = " + 分類 +" " +
                         "ORDER BY No DESC";
                
            }
            else if (Convert.ToDateTime(f登録日) < DateTime.Today)　//過去
            {   // 今日データをＨＯＬＤ
                //条件（完了日が表示日より未来または未完了、登録日が表示日より過去と当日で検索。
                SQLstr = "SELECT ID, No, 完了チェック, 項目名, 進捗, 登録日, 完了日 " +
                         "FROM TODOリスト " +
                         "WHERE (完了日 >= '" + DateTime.Today.ToString("yyyy/MM/dd") + "' OR 完了日 = '') " +
                         "AND 登録日 <= '" + DateTime.Today.ToString("yyyy/MM/dd") + "' " +
                         "AND 分類 = " + 分類 + " " +
                         "ORDER BY No DESC";
            }
            else if (Convert.ToDateTime(f登録日) > DateTime.Today) //未来
            {
                SQLstr = "SELECT ID, No, 完了チェック, 項目名, 進捗, 登録日, 完了日 " +
                         "FROM TODOリスト " +
                         "WHERE 登録日 = '" + f登録日 + "' " +
                         "AND 分類 = " + 分類 + " " +
                         "ORDER BY No DESC";

            }
            SQLiteDataAdapter adp = new SQLiteDataAdapter(SQLstr, cnn);
            SQLiteCommandBuilder bld = new SQLiteCommandBuilder(adp);
            DataSet ds = new DataSet();
            adp.Fill(ds, "S");

            DataTable dt = new DataTable();
            dt = ds.Tables["S"];

            //取得情報の作業
            DataRow dr = null;
            if (dt.Rows.Count == 0)
            {
                c = 0;
            }
            else
            {
                dr = dt.Rows[0];
                // A null No in the top row counts as 0, so the next No becomes 1.
                if (dr["No"] == System.DBNull.Value)
                {
                    c = 0;
                }
                else
                {
                    c = Convert.ToInt32(dr["No"]);
                }
            }
            cnn.Close();
            return c;
        }

        private void frm新規_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus like Tab, and Shift+Enter moves backward.
            if (e.KeyCode == Keys.Return)
            {
                // Shiftキーが押されているかどうかにより進む方向を変える
                this.ProcessTabKey(!e.Shift);
                
                // Enter キーのビープ音を消すのに必要
                e.Handled = true;
                // Without this, the Enter key would also reach the focused control.
                e.SuppressKeyPress = true;
            }
            //Escapeキーで閉じる
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Puts the time picker's result into the box; a non-empty result skips focus straight to
        /// 登録.
        /// </summary>
        private void btnTime_Click(object sender, EventArgs e)
        {
            string c = "";
            frm時間 fg = new frm時間();
            fg.ShowDialog();
            c = fg.Time;
            txtTime.Text = c;
            fg.Dispose();
            if (txtTime.Text != "") btn登録.Focus();
        }

        private void txtTime_Leave(object sender, EventArgs e)
        {
            // The picker button becomes tabbable while the time may be invalid, and is made
            // untabbable again once the time is valid.
            btnTime.TabStop = true;
            InputCheck ic = new InputCheck();

            //全角データが入っていることを考慮
            //半角数値が入っていたら、時間に比較する
            bool b = ic.timeCheck(txtTime.Text);

            //「＿」を「０」に置換（時刻の初期値は＿）
            if(txtTime.Text != "    ") txtTime.Text = txtTime.Text.Replace(" ", "0");

            if (b == false)
            {
                // An empty box is allowed and is not flagged.
                if (txtTime.Text.Replace(" ", "") == "") return; 

                txtTime.ForeColor = Color.Red;
                txtTime.Focus();               
            }
            else
            {
                txtTime.ForeColor = Color.Black;

                //0000から2400
                if (Convert.ToInt32(txtTime.Text) == 0) txtTime.Text = "2400";
                txtTime.Text = Convert.ToInt32(txtTime.Text).ToString("0000");
                btnTime.TabStop = false;
            }
        }

        private void cmb分類_SelectedIndexChanged(object sender, EventArgs e)
        {
            //様相
            //正常状態  Enable = True TabStop = True
            //通常モード Enable = False TabStop = False
            //通常モードにしかならない＞Enable = False TabStop = True
            //存在しない＞Enable = True TabStop=False
            if (Convert.ToInt32(cmb分類.SelectedValue) == 1) 
            {
                txtTime.Enabled  = true; 
                btnTime.Enabled  = true; 
                txtTime.TabStop  = true;
                btnTime.TabStop  = true;
            }
            else 
            {
                txtTime.Enabled = false;
                btnTime.Enabled = false;
                txtTime.TabStop = false;
                txtTime.TabStop = false;
            }

            colorLetter clr = new colorLetter();
            Color set色;
            // Switching category resets both colours to the category defaults, discarding colours
            // chosen earlier.
            set色 = clr.ret文字色(Convert.ToInt32(cmb分類.SelectedValue), txt登録日.Text, false);　//初期値なので、変更後の値は取らない
            文字色 = set色.Name;
            txt文字色.BackColor = set色;
            txt項目名.ForeColor = set色;
            set色 = clr.ret背景色(Convert.ToInt32(cmb分類.SelectedValue), txt登録日.Text, false);
            背景色 = set色.Name;
            txt背景色.BackColor = set色;
            txt項目名.BackColor = set色;

            // Updated last, after the colours for the new category are set.
            分類 = Convert.ToInt32(cmb分類.SelectedValue);
        }

        private void btnTime_Enter(object sender, EventArgs e)
        {
            // Entering the picker button with a time already set jumps to 登録.
            if (txtTime.Text != "") btn登録.Focus();
        }

        private void btn文字色_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog keeps the current colour.
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            txt文字色.BackColor = colorDialog1.Color;
            txt項目名.ForeColor = colorDialog1.Color;
            文字色 = colorDialog1.Color.Name;
        }

        private void btn背景色_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            txt背景色.BackColor = colorDialog1.Color;
            txt項目名.BackColor = colorDialog1.Color;
            背景色 = colorDialog1.Color.Name;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // Passes both colour strings to frmColor and reads them back after the dialog closes,
            // whatever its result, applying the same "ff" conversion as Load.
            frmColor frm = new frmColor();
            frm.VMODE = true;
            frm.f文字色 = 文字色;
            frm.f背景色 = 背景色;
            frm.ShowDialog();
            文字色 = frm.f文字色;
            string s = 文字色;
            if (s.Substring(0, 2) == "ff") s = "#" + s.Remove(0, 2);
            txt文字色.BackColor = ColorTranslator.FromHtml(s);
            txt項目名.ForeColor = ColorTranslator.FromHtml(s);

            背景色 = frm.f背景色;
            s = 背景色;
            if (s.Substring(0, 2) == "ff") s = "#" + s.Remove(0, 2);
            txt背景色.BackColor = ColorTranslator.FromHtml(s);
            txt項目名.BackColor = ColorTranslator.FromHtml(s);
            frm.Dispose();
        }

        private void btn日_Click(object sender, EventArgs e)
        {
            frmカレンダー描画 frm = new frmカレンダー描画();
            // The calendar opens at the base date, not the scrolled date. The chosen date is
            // appended to the name in M月d日 form, e.g. month 5, day 3 gives "5月3日".
            frm.frday = strTdate;
            frm.ShowDialog();
            if (frm.fcOK)
            {
                txt項目名.Text = txt項目名.Text + Convert.ToDateTime(frm.frday).ToString("M月d日");
            }
            frm.Dispose();
            txt項目名.SelectionStart = txt項目名.Text.Length;
            txt項目名.Focus();
        }

        private void btn時間_Click(object sender, EventArgs e)
        {
            frm時間 frm = new frm時間();
            frm.ShowDialog();
            // Appends the picker's Time text to the name exactly as returned.
            txt項目名.Text = txt項目名.Text + frm.Time;
            frm.Dispose();
            txt項目名.SelectionStart = txt項目名.Text.Length;
            txt項目名.Focus();
        }
    }
}
