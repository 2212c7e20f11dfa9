/*
 * Lets the user pick a time from an hour list and a five-minute list, and returns it through Time.
 */
using System;
using System.Windows.Forms;

namespace PlanToDo
{
    /// <summary>
    /// 時刻の選択
    /// </summary>
    public partial class frm時間 : Form
    {
        private string time = "";

        /// <summary>
        /// 選択された時刻 "HH:mm"（選ばずに閉じたときは ""）
        /// </summary>
        public string Time
        {
            get { return time; }
        }

        public frm時間()
        {
            InitializeComponent();
            // Hours 00 to 23 fill indexes 0 to 23, so DateTime.Now.Hour can be used directly as
            // the index; minutes run from 00 to 55 in twelve steps.
            for (int h = 0; h <= 23; h++) lst時.Items.Add(h.ToString("00"));
            for (int m = 0; m <= 55; m += 5) lst分.Items.Add(m.ToString("00"));
            lst時.SelectedIndex = DateTime.Now.Hour;
            lst分.SelectedIndex = 0;
        }

        private void btn決定_Click(object sender, EventArgs e)
        {
            // Example: hour 14 and minute 35 give "14:35".
            time = lst時.Text + ":" + lst分.Text;
            this.Close();
        }

        private void frm時間_KeyDown(object sender, KeyEventArgs e)
        {
            //Escapeキーで閉じる
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
