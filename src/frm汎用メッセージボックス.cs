/*
 * Modal message dialog: the caller sets Message and NoButton, shows it, then reads Result.
 */
using System;
using System.Windows.Forms;

namespace PlanToDo
{
    /// <summary>
    /// 汎用メッセージボックス（はい／いいえ、または OK のみ）
    /// </summary>
    public partial class frm汎用メッセージボックス : Form
    {
        /// <summary>
        /// Stays false unless はい or OK is clicked, so closing the window any other way counts as a
        /// no.
        /// </summary>
        private bool result;

        /// <summary>
        /// 表示するメッセージ（"\r\n" で改行）
        /// </summary>
        public string Message
        {
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// true: はい／いいえ、false: OK のみ
        /// </summary>
        public bool NoButton
        {
            set
            {
                btnいいえ.Visible = value;
                // With false, only one button remains, labelled OK; frm印刷設定 uses this for its
                // error message.
                btnはい.Text = value ? "はい" : "OK";
            }
        }

        /// <summary>
        /// はい／OK で true
        /// </summary>
        public bool Result
        {
            get { return result; }
        }

        public frm汎用メッセージボックス()
        {
            InitializeComponent();
        }

        private void btnはい_Click(object sender, EventArgs e)
        {
            result = true;
            this.Close();
        }

        private void btnいいえ_Click(object sender, EventArgs e)
        {
            result = false;
            this.Close();
        }
    }
}
