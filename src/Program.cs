/*
 * Creates or updates the SQLite tables from a script that sits next to the executable, then starts
 * the main form. The script runs first because the form's Load event reads those tables.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("PlanToDo.Tests")]

namespace PlanToDo
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            データベース作成();
            Application.Run(new frmPlanToDo());
        }

        /// <summary>
        /// PlanToDo.sql でテーブルと初期データを作る（既存のデータはそのまま）
        /// </summary>
        internal static void データベース作成()
        {
            // The path is built from BaseDirectory, so the working directory does not matter; if
            // the file is missing, this throws before any window appears.
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlanToDo.sql"));
            using (SQLiteConnection cn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString))
            {
                cn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
                {
                    // The whole script text goes into one command, so all of its statements run in
                    // this single ExecuteNonQuery call.
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
