using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace PlanToDo
{
  /// <summary>
  /// フォーム_予定新規 の概要の説明です。
  /// </summary>
  public class frm予定新規 : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Button btn背景色;
    private System.Windows.Forms.Button btn文字色;
    /// <summary>
    /// Read-only boxes used only as color swatches: their BackColor shows the current text and
    /// background color.
    /// </summary>
    private System.Windows.Forms.TextBox txt背景色;
    private System.Windows.Forms.TextBox txt文字色;
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.Container components = null;

    private System.Windows.Forms.Button btn登録;
    private System.Windows.Forms.TextBox txt項目名;
    private System.Windows.Forms.ColorDialog colorDialog1;
    private System.Windows.Forms.ComboBox cmb分類;
    private System.Windows.Forms.Label lbl時刻;
    private System.Windows.Forms.Button btnTime;
    private System.Windows.Forms.MaskedTextBox txtTime;
    private System.Windows.Forms.Button btnColor;

    private bool y;
    private bool n;
    public bool N
    {
      set { n = value; }
    }
    private int id;
    /// <summary>
    /// Together with id, identifies the detail row; only 詳細更新登録 reads it.
    /// </summary>
    private int id2;
    /// <summary>
    /// Category ID. On entry it is the value to preselect; afterwards it tracks the combo selection
    /// and is saved with the row. Only the value 1 enables and stores a time.
    /// </summary>
    private int 分類;
    /// <summary>
    /// Time as an HHMM integer, e.g. 930 for 09:30. Only read when loading an update; saving reads
    /// txtTime instead.
    /// </summary>
    private int 時刻;

    public bool Y
    {
      set { y = value; }
    }

    public int ID
    {
      get { return id; }
      set { id = value; }
    }
    public int ID2
    {
      get { return (id2); }
      set { id2 = value; }
    }
    public int f分類
    {
      get { return (分類); }
      set { 分類 = value; }
    }
    public int f時刻
    {
      get { return (時刻); }
      set { 時刻 = value; }
    }

    private string name;
    public string NAME
    {
      get { return name; }
      set { name = value; }
    }

    /// <summary>
    /// Color strings are either a known color name such as "Black" or the lowercase ARGB hex that
    /// Color.Name returns for an unnamed color, such as "ff336699". The load code and
    /// btnColor_Click test the "ff" prefix to tell the two apart.
    /// </summary>
    private string 文字色;
    public string f文字色
    {
      get { return 文字色; }
      set { 文字色 = value; }
    }
    private string 背景色;
    public string f背景色
    {
      get { return 背景色; }
      set { 背景色 = value; }
    }

    public frm予定新規()
    {
      //
      // Windows フォーム デザイナ サポートに必要です。
      //
      InitializeComponent();
    }

    private void frm予定新規_Load(object sender, System.EventArgs e)
    {
      // Lets the form see keys before the focused control, so frm予定新規_KeyDown can turn Enter into
      // a focus move.
      KeyPreview = true;

      // Saved before binding the combo, because binding and selecting raise
      // cmb分類_SelectedIndexChanged, which overwrites 分類 with the selected ID. Assigning d back
      // afterwards keeps the caller's value.
      int d = 分類;

      if ( y )
      {
        if ( n )
        {
          this.Text = "新規予定登録";
          // Defaults set before binding. In this mode the combo handler then replaces both colors
          // with the ones colorLetter returns for the selected category.
          文字色 = "Black";
          背景色 = "White";
          txt文字色.BackColor = Color.Black;
          txt背景色.BackColor = Color.White;

          分類コンボ設定(cmb分類);
          cmb分類.SelectedValue = d;
          分類 = d;
        }
        else
        {
          this.Text = "更新予定登録";
          txt項目名.Text = name;

          // An "ff" prefix marks a hex ARGB value: "ff336699" is parsed as 0xFF336699, which fits
          // an int as a negative number and keeps full alpha in Color.FromArgb. Anything else is
          // taken as a color name. The length test keeps Substring from throwing on strings
          // shorter than two characters.
          if (文字色.Length >= 2 && 文字色.Substring(0, 2) == "ff")
          {
            txt文字色.BackColor = Color.FromArgb(int.Parse(文字色, System.Globalization.NumberStyles.HexNumber));
            txt項目名.ForeColor = Color.FromArgb(int.Parse(文字色, System.Globalization.NumberStyles.HexNumber));
          }
          else
          {
            txt文字色.BackColor = Color.FromName(文字色);
            txt項目名.ForeColor = Color.FromName(文字色);
          }
          if (背景色.Length >= 2 && 背景色.Substring(0, 2) == "ff")
          {
            txt背景色.BackColor = Color.FromArgb(int.Parse(背景色, System.Globalization.NumberStyles.HexNumber));
            txt項目名.BackColor = Color.FromArgb(int.Parse(背景色, System.Globalization.NumberStyles.HexNumber));
          }
          else
          {
            txt背景色.BackColor = Color.FromName(背景色);
            txt項目名.BackColor = Color.FromName(背景色);
          }

          // Format "00:00" turns 930 into "09:30"; the mask then holds the digits 0930.
          txtTime.Text=時刻.ToString("00:00");

          分類コンボ設定(cmb分類);
          cmb分類.SelectedValue = d;
          分類 = d;



          // Places the caret after the last character of the loaded name.
          txt項目名.SelectionStart = txt項目名.Text.Length;
        }
      }
      else
      {
        if ( n )
        {
          this.Text = "詳細予定新規登録";
          文字色 = "Black";
          背景色 = "White";
          txt文字色.BackColor = Color.Black;
          txt背景色.BackColor = Color.White;

          // Detail rows have no category or time, so in both detail modes these controls are
          // hidden and the combo is never bound.
          cmb分類.Visible = false;
          lbl時刻.Visible = false;
          txtTime.Visible = false;
          btnTime.Visible = false;
        }
        else
        {
          this.Text = "詳細予定更新登録";
          txt項目名.Text = name;

          cmb分類.Visible = false;
          lbl時刻.Visible = false;
          txtTime.Visible = false;
          btnTime.Visible = false;

          // Same color decoding as the update branch above.
          if (文字色.Length >= 2 && 文字色.Substring(0, 2) == "ff")
          {
            txt文字色.BackColor = Color.FromArgb(int.Parse(文字色, System.Globalization.NumberStyles.HexNumber));
            txt項目名.ForeColor = Color.FromArgb(int.Parse(文字色, System.Globalization.NumberStyles.HexNumber));
          }
          else
          {
            txt文字色.BackColor = Color.FromName(文字色);
            txt項目名.ForeColor = Color.FromName(文字色);
          }
          if (背景色.Length >= 2 && 背景色.Substring(0, 2) == "ff")
          {
            txt背景色.BackColor = Color.FromArgb(int.Parse(背景色, System.Globalization.NumberStyles.HexNumber));
            txt項目名.BackColor = Color.FromArgb(int.Parse(背景色, System.Globalization.NumberStyles.HexNumber));
          }
          else
          {
            txt背景色.BackColor = Color.FromName(背景色);
            txt項目名.BackColor = Color.FromName(背景色);
          }

          txt項目名.SelectionStart = txt項目名.Text.Length;
        }
      }
    }


    /// <summary>
    /// 使用されているすべてのリソースをクリーンアップします。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード
    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
      this.btn背景色 = new System.Windows.Forms.Button();
      this.btn文字色 = new System.Windows.Forms.Button();
      this.txt背景色 = new System.Windows.Forms.TextBox();
      this.txt文字色 = new System.Windows.Forms.TextBox();
      this.btn登録 = new System.Windows.Forms.Button();
      this.txt項目名 = new System.Windows.Forms.TextBox();
      this.colorDialog1 = new System.Windows.Forms.ColorDialog();
      this.cmb分類 = new System.Windows.Forms.ComboBox();
      this.lbl時刻 = new System.Windows.Forms.Label();
      this.btnTime = new System.Windows.Forms.Button();
      this.txtTime = new System.Windows.Forms.MaskedTextBox();
      this.btnColor = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // btn背景色
      // 
      this.btn背景色.Location = new System.Drawing.Point(276, 147);
      this.btn背景色.Name = "btn背景色";
      this.btn背景色.Size = new System.Drawing.Size(49, 22);
      this.btn背景色.TabIndex = 123;
      this.btn背景色.TabStop = false;
      this.btn背景色.Text = "背景色";
      this.btn背景色.UseVisualStyleBackColor = true;
      this.btn背景色.Click += new System.EventHandler(this.btn背景色_Click);
      // 
      // btn文字色
      // 
      this.btn文字色.Location = new System.Drawing.Point(276, 119);
      this.btn文字色.Name = "btn文字色";
      this.btn文字色.Size = new System.Drawing.Size(49, 22);
      this.btn文字色.TabIndex = 122;
      this.btn文字色.TabStop = false;
      this.btn文字色.Text = "文字色";
      this.btn文字色.UseVisualStyleBackColor = true;
      this.btn文字色.Click += new System.EventHandler(this.btn文字色_Click);
      // 
      // txt背景色
      // 
      this.txt背景色.Location = new System.Drawing.Point(234, 148);
      this.txt背景色.Name = "txt背景色";
      this.txt背景色.ReadOnly = true;
      this.txt背景色.Size = new System.Drawing.Size(38, 19);
      this.txt背景色.TabIndex = 121;
      this.txt背景色.TabStop = false;
      // 
      // txt文字色
      // 
      this.txt文字色.Location = new System.Drawing.Point(235, 121);
      this.txt文字色.Name = "txt文字色";
      this.txt文字色.ReadOnly = true;
      this.txt文字色.Size = new System.Drawing.Size(38, 19);
      this.txt文字色.TabIndex = 120;
      this.txt文字色.TabStop = false;
      // 
      // btn登録
      // 
      this.btn登録.Location = new System.Drawing.Point(276, 76);
      this.btn登録.Name = "btn登録";
      this.btn登録.Size = new System.Drawing.Size(75, 23);
      this.btn登録.TabIndex = 124;
      this.btn登録.Text = "登録";
      this.btn登録.UseVisualStyleBackColor = true;
      this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
      // 
      // txt項目名
      // 
      this.txt項目名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
      this.txt項目名.Location = new System.Drawing.Point(46, 51);
      this.txt項目名.MaxLength = 512;
      this.txt項目名.Name = "txt項目名";
      this.txt項目名.Size = new System.Drawing.Size(305, 19);
      this.txt項目名.TabIndex = 116;
      // 
      // cmb分類
      // 
      this.cmb分類.Location = new System.Drawing.Point(46, 21);
      this.cmb分類.Name = "cmb分類";
      this.cmb分類.Size = new System.Drawing.Size(120, 20);
      this.cmb分類.TabIndex = 301;
      this.cmb分類.SelectedIndexChanged += new System.EventHandler(this.cmb分類_SelectedIndexChanged);
      // 
      // lbl時刻
      // 
      this.lbl時刻.AutoSize = true;
      this.lbl時刻.Location = new System.Drawing.Point(53, 151);
      this.lbl時刻.Name = "lbl時刻";
      this.lbl時刻.Size = new System.Drawing.Size(29, 12);
      this.lbl時刻.TabIndex = 304;
      this.lbl時刻.Text = "時刻";
      // 
      // btnTime
      // 
      this.btnTime.Location = new System.Drawing.Point(126, 146);
      this.btnTime.Name = "btnTime";
      this.btnTime.Size = new System.Drawing.Size(23, 23);
      this.btnTime.TabIndex = 303;
      this.btnTime.TabStop = false;
      this.btnTime.Text = "…";
      this.btnTime.UseVisualStyleBackColor = true;
      this.btnTime.Click += new System.EventHandler(this.btnTime_Click);
      // 
      // txtTime
      // 
      this.txtTime.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.txtTime.Location = new System.Drawing.Point(85, 147);
      this.txtTime.Mask = "99:99";
      this.txtTime.Name = "txtTime";
      this.txtTime.Size = new System.Drawing.Size(40, 19);
      this.txtTime.TabIndex = 302;
      this.txtTime.TabStop = false;
      this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtTime.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
      this.txtTime.Leave += new System.EventHandler(this.txtTime_Leave);
      // 
      // btnColor
      // 
      this.btnColor.Location = new System.Drawing.Point(326, 119);
      this.btnColor.Name = "btnColor";
      this.btnColor.Size = new System.Drawing.Size(25, 22);
      this.btnColor.TabIndex = 306;
      this.btnColor.TabStop = false;
      this.btnColor.Text = "…";
      this.btnColor.UseVisualStyleBackColor = true;
      this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
      // 
      // frm予定新規
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(392, 186);
      this.Controls.Add(this.btnColor);
      this.Controls.Add(this.lbl時刻);
      this.Controls.Add(this.btnTime);
      this.Controls.Add(this.txtTime);
      this.Controls.Add(this.cmb分類);
      this.Controls.Add(this.btn背景色);
      this.Controls.Add(this.btn文字色);
      this.Controls.Add(this.txt背景色);
      this.Controls.Add(this.txt文字色);
      this.Controls.Add(this.btn登録);
      this.Controls.Add(this.txt項目名);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frm予定新規";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "予定新規";
      this.Load += new System.EventHandler(this.frm予定新規_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm予定新規_KeyDown);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion


    // 分類テーブルを読んでドロップダウン
    private void 分類コンボ設定(ComboBox c)
    {
      // DropDownList limits the choice to the bound rows, listed in No order. Each item shows 分類名
      // and yields ID as SelectedValue.
      c.DropDownStyle = ComboBoxStyle.DropDownList;
      SQLiteConnection con = new SQLiteConnection();
      con.ConnectionString =
      PlanToDo.Properties.Settings.Default.SQLiteConnectionString;
      string SQL文 = "SELECT * FROM TODO分類 ORDER BY No";
      SQLiteDataAdapter da = new SQLiteDataAdapter(SQL文, con);
      SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
      DataSet ds = new DataSet();
      da.Fill(ds, "S");
      DataTable st = new DataTable();
      st = ds.Tables["S"];
      c.DisplayMember = "分類名";
      c.ValueMember = "ID";
      // Setting DataSource selects the first row and can raise SelectedIndexChanged, which is why
      // the Load handler assigns 分類 again afterwards.
      c.DataSource = st;
      con.Close();
    }

    private void btn登録_Click(object sender, System.EventArgs e)
    {
      // Only an empty name is rejected, and the form stays open so the user can type one; a name
      // made of spaces passes.
      if (txt項目名.Text == "")
      {
        frm汎用メッセージボックス f = new frm汎用メッセージボックス();
        f.NoButton = false;
        f.Message = "項目を入れて下さい";
        f.ShowDialog();
        f.Dispose();
      }
      else
      {
        if ( y )
        {
          if ( n )
          {
            新規登録();
          }
          else
          {
            更新登録();
          }
        }
        else
        {
          if ( n )
          {
            詳細新規登録();
          }
          else
          {
            詳細更新登録();
          }
        }
        // Closes after every save path, including an update that found no matching row.
        this.Close();
      }
    }

    private void 新規登録()
    {
      SQLiteConnection con = new SQLiteConnection();
      con.ConnectionString =
      PlanToDo.Properties.Settings.Default.SQLiteConnectionString;
      string SQL文 = "SELECT * FROM TODO予定";
      SQLiteDataAdapter da = new SQLiteDataAdapter(SQL文, con);
      // The command builder supplies the INSERT command that da.Update needs; without it, Update
      // has no command to run.
      SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
      DataSet ds = new DataSet();
      da.Fill(ds, "S");
      DataTable st = new DataTable();
      st = ds.Tables["S"];

      DataRow newrow = null;

      newrow = st.NewRow();

      // MaxID and MaxNo each open their own connection and run before this row is added.
      id = MaxID() + 1;
      newrow["ID"] = id;
      newrow["分類"] = 分類;
      newrow["No"] = MaxNo() + 1;

      // Only category 1 stores a time. txtTime then holds text such as "0930", which is converted
      // to 930; a blank box is stored as 0.
      if (分類 == 1)
      {
        if (txtTime.Text == "")
        {
          newrow["時刻"] = 0;
        }
        else
        {
          newrow["時刻"] = Convert.ToInt32(txtTime.Text);
        }
      }
      else
      {
        newrow["時刻"] = 0;
      }

      newrow["予定項目名"] = txt項目名.Text;
      newrow["文字色"] = 文字色;
      newrow["背景色"] = 背景色;
      newrow["Bold"] = false;
      
      st.Rows.Add(newrow);
      da.Update(st);

      con.Close();
    }

    private int MaxID()
    {
      int _id;
      SQLiteConnection con = new SQLiteConnection();
      con.ConnectionString =
      PlanToDo.Properties.Settings.Default.SQLiteConnectionString;
      string SQL文 = "SELECT ID FROM TODO予定 ORDER BY ID DESC";
      SQLiteDataAdapter da = new SQLiteDataAdapter(SQL文, con);
      SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
      DataSet ds = new DataSet();
      da.Fill(ds, "S");
      DataTable st = new DataTable();
      st = ds.Tables["S"];
      DataRow row = null;

      if (st.Rows.Count == 0)
      {
        _id = 0;
      }
      else
      {
        row = st.Rows[0];
        _id = Convert.ToInt32(row["ID"]);
      }

      con.Close();

      return _id;
    }
    /// <summary>
    /// Same approach as MaxID, applied to the No column.
    /// </summary>
    private int MaxNo()
    {
      int _no;
      SQLiteConnection con = new SQLiteConnection();
      con.ConnectionString =
      PlanToDo.Properties.Settings.Default.SQLiteConnectionString;
      string SQL文 = "SELECT No FROM TODO予定 ORDER BY No DESC";
      SQLiteDataAdapter da = new SQLiteDataAdapter(SQL文, con);
      SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
      DataSet ds = new DataSet();
      da.Fill(ds, "S");
      DataTable st = new DataTable();
      st = ds.Tables["S"];
      DataRow row = null;

      if (st.Rows.Count == 0)
      {
        _no = 0;
      }
      else
      {
        row = st.Rows[0];
        _no = Convert.ToInt32(row["No"]);
      }

      con.Close();

      return _no;
    }

    /// <summary>
    /// Enter moves focus to the next control in tab order and Shift+Enter to the previous one.
    /// Suppressing the key press keeps the focused control from also handling Enter.
    /// </summary>
    private void frm予定新規_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == System.Windows.Forms.Keys.Return)
      {
        this.ProcessTabKey(!e.Shift);
        e.Handled = true;
        e.SuppressKeyPress = true;
      }
    }

    /// <summary>
    /// Updates the row with id and leaves it untouched unless exactly one row matches. Category,
    /// time, name and both colors are rewritten, and Bold is reset to false.
    /// </summary>
    private void 更新登録()
    {
      SQLiteConnection con = new SQLiteConnection();
      con.ConnectionString =
      PlanToDo.Properties.Settings.Default.SQLiteConnectionString;
      string SQL文 = "SELECT * FROM TODO予定 WHERE ID = " + id;
      SQLiteDataAdapter da = new SQLiteDataAdapter(SQL文, con);
      SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
      DataSet ds = new DataSet();
      da.Fill(ds, "S");
      DataTable st = new DataTable();
      st = ds.Tables["S"];
      DataRow row = null;

      if (st.Rows.Count == 1)
      {
        row = st.Rows[0];

        row["分類"] = 分類;

        if (分類 == 1)
        {
          if (txtTime.Text == "")
          {
            row["時刻"] = 0;
          }
          else
          {
            row["時刻"] = Convert.ToInt32(txtTime.Text);
          }
        }
        else
        {
          row["時刻"] = 0;
        }
        
        row["予定項目名"] = txt項目名.Text;
        row["文字色"] = 文字色;
        row["背景色"] = 背景色;
        row["Bold"] = false;

        da.Update(st);
      }

      con.Close();
    }
    private void btn文字色_Click(object sender, System.EventArgs e)
    {
      // Cancel leaves the stored string and the swatches unchanged. Color.Name gives a name for
      // known colors and hex ARGB for others, matching the two formats the load code decodes.
      if (colorDialog1.ShowDialog() != DialogResult.OK) return;

      文字色 = colorDialog1.Color.Name;
      txt文字色.BackColor = colorDialog1.Color;
      txt項目名.ForeColor = colorDialog1.Color;
      colorDialog1.Dispose();
    }

    private void btn背景色_Click(object sender, System.EventArgs e)
    {
      if (colorDialog1.ShowDialog() != DialogResult.OK) return;

      背景色 = colorDialog1.Color.Name;
      txt背景色.BackColor = colorDialog1.Color;
      txt項目名.BackColor = colorDialog1.Color;
      colorDialog1.Dispose();
    }

    /// <summary>
    /// Inserts a detail row under id. ID2 and No are numbered per parent, so the first detail of
    /// any ID gets 1 for both.
    /// </summary>
    private void 詳細新規登録()
    {
      SQLiteConnection con = new SQLiteConnection();
      con.ConnectionString =
      PlanToDo.Properties.Settings.Default.SQLiteConnectionString;
      string SQL文 = "SELECT * FROM TODO予定詳細";
      SQLiteDataAdapter da = new SQLiteDataAdapter(SQL文, con);
      SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
      DataSet ds = new DataSet();
      da.Fill(ds, "S");
      DataTable st = new DataTable();
      st = ds.Tables["S"];

      DataRow newrow = null;

      newrow = st.NewRow();

      newrow["ID"] = id;
      newrow["ID2"] = sMaxID2(id) + 1;
      newrow["No"] = sMaxNo(id) + 1;

      newrow["項目名"] = txt項目名.Text;
      newrow["文字色"] = 文字色;
      newrow["背景色"] = 背景色;
      newrow["Bold"] = false;
      
      st.Rows.Add(newrow);
      da.Update(st);

      con.Close();
    }
    /// <summary>
    /// Largest ID2 among the details of sID, or 0 when it has none.
    /// </summary>
    private int sMaxID2(int sID)
    {
      int _id;
      SQLiteConnection con = new SQLiteConnection();
      con.ConnectionString =
      PlanToDo.Properties.Settings.Default.SQLiteConnectionString;
      string SQL文 = "SELECT ID2 FROM TODO予定詳細 WHERE ID = " + sID + " ORDER BY ID2 DESC";
      SQLiteDataAdapter da = new SQLiteDataAdapter(SQL文, con);
      SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
      DataSet ds = new DataSet();
      da.Fill(ds, "S");
      DataTable st = new DataTable();
      st = ds.Tables["S"];
      DataRow row = null;

      if (st.Rows.Count == 0)
      {
        _id = 0;
      }
      else
      {
        row = st.Rows[0];
        _id = Convert.ToInt32(row["ID2"]);
      }

      con.Close();

      return _id;
    }
    /// <summary>
    /// Largest No among the details of sID, or 0 when it has none.
    /// </summary>
    private int sMaxNo(int sID)
    {
      int _no;
      SQLiteConnection con = new SQLiteConnection();
      con.ConnectionString =
      PlanToDo.Properties.Settings.Default.SQLiteConnectionString;
      string SQL文 = "SELECT No FROM TODO予定詳細 WHERE ID = " + sID + " ORDER BY No DESC";
      SQLiteDataAdapter da = new SQLiteDataAdapter(SQL文, con);
      SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
      DataSet ds = new DataSet();
      da.Fill(ds, "S");
      DataTable st = new DataTable();
      st = ds.Tables["S"];
      DataRow row = null;

      if (st.Rows.Count == 0)
      {
        _no = 0;
      }
      else
      {
        row = st.Rows[0];
        _no = Convert.ToInt32(row["No"]);
      }

      con.Close();

      return _no;
    }

    /// <summary>
    /// Rewrites the name, colors and Bold of the detail row keyed by id and id2, and does nothing
    /// unless exactly one row matches.
    /// </summary>
    private void 詳細更新登録()
    {
      SQLiteConnection con = new SQLiteConnection();
      con.ConnectionString =
      PlanToDo.Properties.Settings.Default.SQLiteConnectionString;
      string SQL文 = "SELECT * FROM TODO予定詳細 WHERE ID = " + id + " AND ID2 = " + id2;
      SQLiteDataAdapter da = new SQLiteDataAdapter(SQL文, con);
      SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
      DataSet ds = new DataSet();
      da.Fill(ds, "S");
      DataTable st = new DataTable();
      st = ds.Tables["S"];
      DataRow row = null;

      if (st.Rows.Count == 1)
      {
        row = st.Rows[0];
        
        row["項目名"] = txt項目名.Text;
        row["文字色"] = 文字色;
        row["背景色"] = 背景色;
        row["Bold"] = false;

        da.Update(st);
      }

      con.Close();
    }

    //時刻用
    private void cmb分類_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Time input is enabled and reachable by Tab only for category 1, matching the save methods,
      // which store a time only for that category.
      if (Convert.ToInt32(cmb分類.SelectedValue) == 1)
      {
        txtTime.Enabled = true;
        btnTime.Enabled = true;
        txtTime.TabStop = true;
        btnTime.TabStop = true;
      }
      else
      {
        txtTime.Enabled = false;
        btnTime.Enabled = false;
        txtTime.TabStop = false;
        btnTime.TabStop = false;
      }

      if (y && n)
      {
        Color dcolor;
        colorLetter cf = new colorLetter();
        dcolor = cf.ret文字色(Convert.ToInt32(cmb分類.SelectedValue), DateTime.Today.ToString("yyyy/MM/dd"), false);
        文字色 = dcolor.Name;
        txt文字色.BackColor = dcolor;
        txt項目名.ForeColor = dcolor;

        dcolor = cf.ret背景色(Convert.ToInt32(cmb分類.SelectedValue), DateTime.Today.ToString("yyyy/MM/dd"), false);
        背景色 = dcolor.Name;
        txt背景色.BackColor = dcolor;
        txt項目名.BackColor = dcolor;
      }

      // Assigned last, so the saved category follows the combo selection.
      分類 = Convert.ToInt32(cmb分類.SelectedValue);
    }

    /// <summary>
    /// Checks the time when focus leaves the box. btnTime stays a tab stop while the value is blank
    /// or invalid and loses it once the value is accepted.
    /// </summary>
    private void txtTime_Leave(object sender, System.EventArgs e)
    {
      btnTime.TabStop = true;

      InputCheck ic = new InputCheck();

      bool chk = ic.timeCheck(txtTime.Text);

      // Four spaces is treated as a blank box and left as is. Otherwise unfilled positions become
      // zeros, so a partly typed "9 3 " becomes "9030".
      if (txtTime.Text !="    ")
      {
        txtTime.Text = txtTime.Text.Replace(" ", "0");
      }

      // An invalid value that is not blank turns red and takes focus back; a blank value is
      // accepted silently.
      if (chk == false)
      {
        if (txtTime.Text.Replace(" ", "") == "")
        {

        }
        else
        {
          txtTime.ForeColor = System.Drawing.Color.Red;
          txtTime.Focus();
        }
      }
      else
      {
        txtTime.ForeColor = System.Drawing.Color.Black;
        // An accepted 0000 is stored as 2400, and every accepted value is padded to four digits,
        // e.g. 930 becomes "0930".
        if (Convert.ToInt32(txtTime.Text) == 0)
        {
          txtTime.Text = "2400";
        }

        txtTime.Text = Convert.ToInt32(txtTime.Text).ToString("0000");
        btnTime.TabStop = false;
      }
   }

    /// <summary>
    /// Fills txtTime with frm時間.Time and, when the result is not empty, moves focus to 登録.
    /// </summary>
    private void btnTime_Click(object sender, System.EventArgs e)
    {
      string sTime = "";

      frm時間 f = new frm時間();
      f.ShowDialog();
      sTime = f.Time;
      txtTime.Text = sTime;
      f.Dispose();

      if (txtTime.Text != "")
      {
        btn登録.Focus();
      }
    }

    /// <summary>
    /// Passes both current color strings to frmColor and reads f文字色 and f背景色 back after it closes,
    /// whatever the dialog result.
    /// </summary>
    private void btnColor_Click(object sender, EventArgs e)
    {
      string tempColor;

      frmColor f = new frmColor();
      f.VMODE = true;
      f.f文字色 = 文字色;
      f.f背景色 = 背景色;

      f.ShowDialog();

      文字色 = f.f文字色;
      tempColor = 文字色;

      // FromHtml reads "#rrggbb" or a color name, so the "ff" alpha prefix is dropped: "ff336699"
      // becomes "#336699". Color names pass through unchanged.
      if (tempColor.Substring(0, 2) == "ff")
      {
        tempColor = "#" + tempColor.Remove(0, 2);
      }

      txt文字色.BackColor = ColorTranslator.FromHtml(tempColor);
      txt項目名.ForeColor = ColorTranslator.FromHtml(tempColor);

      背景色 = f.f背景色;
      tempColor = 背景色;

      if (tempColor.Substring(0, 2) == "ff")
      {
        tempColor = "#" + tempColor.Remove(0, 2);
      }

      txt背景色.BackColor = ColorTranslator.FromHtml(tempColor);
      txt項目名.BackColor = ColorTranslator.FromHtml(tempColor);

      f.Dispose();

    }
  }
}
