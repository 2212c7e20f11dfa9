/*
 * Dialog for entering a print setting name, showing the printer and paper names the caller sets.
 * f登録 is true only after 登録 is pressed with a non-empty name, and the caller reads it after
 * ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace PlanToDo
{
    /// <summary>
    /// 印刷設定の名称登録
    /// </summary>
    public partial class frm印刷設定 : Form
    {
        private bool 登録;

        public string fプリンタ名
        {
            set { txtプリンタ.Text = value; }
        }

        public string f用紙名
        {
            set { txt用紙.Text = value; }
        }

        public string f印刷設定名
        {
            get { return txt印刷設定名.Text; }
            set { txt印刷設定名.Text = value; }
        }

        public bool f登録
        {
            get { return 登録; }
        }

        public frm印刷設定()
        {
            InitializeComponent();
        }

        private void btn登録_Click(object sender, EventArgs e)
        {
            // An empty name shows an OK-only message, returns focus to the text box and leaves the
            // dialog open.
            if (txt印刷設定名.Text == "")
            {
                frm汎用メッセージボックス f汎用メッセージボックス = new frm汎用メッセージボックス();
                f汎用メッセージボックス.Message = "印刷設定名を入力してください";
                f汎用メッセージボックス.NoButton = false;
                f汎用メッセージボックス.ShowDialog();
                f汎用メッセージボックス.Dispose();
                txt印刷設定名.Focus();
                return;
            }
            this.登録 = true;
            this.Close();
        }

        private void frm印刷設定_KeyDown(object sender, KeyEventArgs e)
        {
            //Escapeキーで閉じる
            if (e.KeyCode == Keys.Escape)
            {
                // Closing with Escape leaves 登録 false, so the caller sees nothing registered.
                this.Close();
            }
        }
    }
}
