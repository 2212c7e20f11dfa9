using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PlanToDo
{
    /// <summary>
    /// ComboBox の共通設定
    /// </summary>
    public class cmb
    {
        public void 分類コンボ設定(ComboBox c)
        {
            c.DropDownStyle = ComboBoxStyle.DropDownList; //編集不可。ドロップダウンのみ

            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            String q = "SELECT * FROM TODO分類 ORDER BY No";
            SQLiteDataAdapter da = new SQLiteDataAdapter(q, cn);
            SQLiteCommandBuilder cb = new SQLiteCommandBuilder(da);
            DataSet ds2 = new DataSet();
            da.Fill(ds2, "S");
            DataTable dt2 = new DataTable();
            dt2 = ds2.Tables["S"];
            // The display and value members are set before DataSource, so the binding uses them as
            // soon as the items appear.
            c.DisplayMember = "分類名";
            c.ValueMember = "ID";
            c.DataSource = dt2;
            cn.Close();
        }
    }
}
