using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;

namespace PlanToDo
{
    /// <summary>
    /// 新規項目の規定色（TODOColor: 1 ToDo, 2 Schedule, 3 休日, 4 完了）
    /// </summary>
    public class colorLetter
    {
        public Color ret文字色(int 分類, string 日付, bool 完了)
        {
            return 規定色(色ID(分類, 日付, 完了), "文字色", "Black");
        }

        public Color ret背景色(int 分類, string 日付, bool 完了)
        {
            return 規定色(色ID(分類, 日付, 完了), "背景色", "White");
        }

        private int 色ID(int 分類, string 日付, bool 完了)
        {
            // A completed item gets ID 4 whatever its category or date.
            if (完了) return 4;
            if (分類 != 1) return 1;
            // Only category 1 looks at the date, using its first 10 characters: a holiday gives 3,
            // any other day gives 2.
            return new InputCheck().休日(日付.Substring(0, 10)) ? 3 : 2;
        }

        private Color 規定色(int N, string 列, string 無い時)
        {
            Color c = ColorTranslator.FromHtml(無い時);
            SQLiteConnection cn = new SQLiteConnection();
            cn.ConnectionString = Properties.Settings.Default.SQLiteConnectionString;
            SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT * FROM TODOColor WHERE ID = @ID", cn);
            da.SelectCommand.Parameters.AddWithValue("@ID", N);
            DataTable tb = new DataTable();
            da.Fill(tb);
            // If no row or more than one row matches, the fallback color stays.
            if (tb.Rows.Count == 1)
            {
                c = 色(Convert.ToString(tb.Rows[0][列]));
            }
            cn.Close();
            return c;
        }

        /// <summary>
        /// 保存された色（"Black" または Color.Name の "ff80ff80"）を Color に（"ff" で始まる値は "#" + 残り）
        /// </summary>
        internal static Color 色(string buf)
        {
            // For example, "ff80ff80" becomes "#80ff80", and names such as "Black" pass through
            // unchanged.
            if (buf.Length >= 2 && buf.Substring(0, 2) == "ff")
            {
                buf = "#" + buf.Remove(0, 2);
            }
            return ColorTranslator.FromHtml(buf);
        }
    }
}
