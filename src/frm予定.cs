using System.Windows.Forms;
namespace PlanToDo
{
    public partial class frm予定 : Form { public int f分類 { get; set; } } // SKELETON: to be written
}
