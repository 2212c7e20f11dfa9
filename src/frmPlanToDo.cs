using System.Windows.Forms;
namespace PlanToDo
{
    public partial class frmPlanToDo : Form { } // SKELETON: to be written
}
