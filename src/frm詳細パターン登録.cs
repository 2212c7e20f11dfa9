using System.Windows.Forms;
namespace PlanToDo
{
    public partial class frm詳細パターン登録 : Form { } // SKELETON: to be written
}
