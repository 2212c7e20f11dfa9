namespace PlanToDo
{
    partial class frm印刷
    {
        private void InitializeComponent() { } // SKELETON: to be written
    }
}
