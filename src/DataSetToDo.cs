/*
 * Holds two tables in one DataSet, and every column in both is a string: dn has four columns, and
 * dtCSV出力 has fifteen columns whose captions are used as CSV headers.
 */
using System.Data;

namespace PlanToDo
{
    /// <summary>
    /// 印刷データ (dn) と CSV出力データ (dtCSV出力) を持つデータセット
    /// </summary>
    public class DataSetToDo : DataSet
    {
        public DataTable dn = new DataTable("dn");
        public DataTable dtCSV出力 = new DataTable("dtCSV出力");

        public DataSetToDo()
        {
            foreach (string s in new string[] { "No", "項目名", "完了チェック", "主項目" })
            {
                dn.Columns.Add(s, typeof(string));
            }
            //列名は一意、Caption が CSV のヘッダ
            string[,] csv = {
                { "ID", "ID" }, { "予定ID", "予定ID" }, { "No", "No" }, { "分類", "分類" }, { "項目名", "項目名" },
                { "登録日", "登録日" }, { "時刻", "時刻" }, { "進捗", "進捗" }, { "完了チェック", "完了チェック" }, { "完了日", "完了日" },
                { "ID2", "ID2" }, { "詳細No", "No" }, { "詳細項目名", "項目名" }, { "詳細完了チェック", "完了チェック" }, { "詳細完了日", "完了日" } };
            for (int i = 0; i < csv.GetLength(0); i++)
            {
                // The detail columns reuse the parent captions, so 詳細No and No both give the
                // header "No" while their column names stay distinct.
                dtCSV出力.Columns.Add(csv[i, 0], typeof(string)).Caption = csv[i, 1];
            }
            Tables.Add(dn);
            Tables.Add(dtCSV出力);
        }
    }
}
