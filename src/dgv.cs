using System.Windows.Forms;

namespace PlanToDo
{
    /// <summary>
    /// DataGridView の共通設定
    /// </summary>
    public class dgv
    {
        public void dgv初期化(DataGridView d)
        {
            d.AutoGenerateColumns = false;
            d.MultiSelect = false;
            d.AllowUserToResizeColumns = false;
            d.AllowUserToResizeRows = false;
            // Toolチップの表示抑止
            d.ShowCellToolTips = false;
            // セル下のみ罫線表示
            d.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            d.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            d.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            d.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
        }

        public void dgvNotSortable(DataGridView d)
        {
            foreach (DataGridViewColumn col in d.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
    }
}
