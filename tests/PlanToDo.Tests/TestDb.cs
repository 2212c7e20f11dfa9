/*
 * Sets up a fresh SQLite database per test class and gives tests reflection-based access to forms
 * and their modal dialogs. The connection string lives in the shared application settings, so
 * classes running side by side would point each other at the wrong database; the assembly
 * attribute turns parallel runs off. TestDb creates the folder and schema, and Query and Exec run
 * SQL against whichever database is current. UI reads private fields, calls private handlers and
 * answers modal windows through a timer on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlanToDo.Tests
{
    /// <summary>
    /// テストクラスごとの新しいデータベース（src/PlanToDo.sql から作る）
    /// </summary>
    public class TestDb : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each fixture gets its own folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "PlanToDoTest" + Guid.NewGuid().ToString("N"));

        public TestDb()
        {
            Directory.CreateDirectory(Folder);
            // Replacing the setting points both the program code and Query and Exec at the new
            // file; BindAllAsText makes System.Data.SQLite bind parameter values as text.
            Properties.Settings.Default["SQLiteConnectionString"] =
                "Data Source=" + Path.Combine(Folder, "PlanToDo.db") + ";Flags=BindAllAsText";
            // Must run after the connection string is set, so the schema is created in the new
            // file.
            Program.データベース作成();
        }

        public static DataTable Query(string sql)
        {
            DataTable t = new DataTable();
            // The adapter opens and closes its own connection.
            new SQLiteDataAdapter(sql, Properties.Settings.Default.SQLiteConnectionString).Fill(t);
            return t;
        }

        public static void Exec(string sql)
        {
            // A new connection per statement, closed on return.
            using (var cn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString))
            {
                cn.Open();
                new SQLiteCommand(sql, cn).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Pooled connections can keep the database file open, so pools are cleared before the
            // folder is deleted; an IOException is ignored so a locked file does not fail
            // teardown.
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// フォームの操作（非公開メンバーはリフレクションで）と、モーダル画面への応答
    /// </summary>
    public static class UI
    {
        /// <summary>
        /// Designer controls and event handlers are private instance members, hence NonPublic.
        /// </summary>
        const BindingFlags BF = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string name)
        {
            // An unknown name makes GetField return null, so this throws NullReferenceException.
            return (T)o.GetType().GetField(name, BF).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BF).SetValue(o, value);
        }

        public static object Call(object o, string method, params object[] args)
        {
            // Rethrows the inner exception so an assertion failure inside the invoked method
            // surfaces as itself.
            try { return o.GetType().GetMethod(method, BF).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object form, string name)
        {
            object c = form.GetType().GetField(name, BF).GetValue(form);
            // Anything that is not a Button is treated as a ToolStripItem.
            if (c is Button) ((Button)c).PerformClick(); else ((ToolStripItem)c).PerformClick();
        }

        /// <summary>
        /// act を実行し、その間に開いたモーダル画面を順に handlers へ渡す（全部使われなければ失敗）
        /// </summary>
        public static void Modal(Action act, params Action<Form>[] handlers)
        {
            var queue = new Queue<Action<Form>>(handlers);
            var seen = new HashSet<Form>();
            Exception error = null;
            // A WinForms timer ticks on the UI thread, so it keeps firing while act is blocked in
            // a modal loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Each visible modal form is handled once; seen drops it when hidden, so a
                    // reused form instance shown again is handled again.
                    if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                    seen.Add(f);
                    f.VisibleChanged += (s2, e2) => { if (!f.Visible) seen.Remove(f); };
                    // BeginInvoke runs the handler after the tick returns, so a handler that opens
                    // another modal window does not block the timer.
                    f.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            if (queue.Count == 0) throw new InvalidOperationException("unexpected dialog: " + f.Text + " " + Message(f));
                            queue.Dequeue()(f);
                        }
                        catch (Exception ex)
                        {
                            // Only the first error is kept, and the form is closed so act can
                            // return.
                            error = error ?? ex;
                            f.Close();
                        }
                    }));
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null) throw new Exception("dialog handler failed", error);
            // Any handler left in the queue means an expected dialog never appeared.
            Assert.Empty(queue);
        }

        /// <summary>
        /// 汎用メッセージボックスの文言を log に取り、はい(OK)／いいえで閉じる
        /// </summary>
        public static Action<Form> Answer(List<string> log, bool yes = true)
        {
            return f =>
            {
                Assert.IsType<frm汎用メッセージボックス>(f);
                log.Add(Message(f));
                Click(f, yes ? "btnはい" : "btnいいえ");
            };
        }

        /// <summary>色の選択画面などを取消で閉じる</summary>
        public static readonly Action<Form> Cancel = f => f.Close();

        static string Message(Form f)
        {
            // Other forms give "", which keeps the unexpected-dialog message readable.
            return f is frm汎用メッセージボックス ? Get<Label>(f, "lblMessage").Text : "";
        }
    }
}
