/*
 * Shared DataGridView helpers used by the list screens: initial appearance, per-row colouring from
 * the bound data, reselecting a row by key after a reload, and turning off header sorting.
 * Colouring and selection read each row's DataRowView, so the grid must already be bound to a
 * DataTable.
 */
using System;
using System.Data;
using System.Drawing;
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

        /// <summary>
        /// 列名の列を、各行のデータの文字色・背景色・Bold で表示
        /// </summary>
        public void 着色(DataGridView d, string 列名)
        {
            foreach (DataGridViewRow row in d.Rows)
            {
                DataRow r = ((DataRowView)row.DataBoundItem).Row;
                DataGridViewCellStyle s = row.Cells[列名].Style;
                // The colour strings come from the 文字色 and 背景色 columns and are passed to
                // colorLetter.色; only the cell in the named column is styled.
                s.ForeColor = colorLetter.色(Convert.ToString(r["文字色"]));
                s.BackColor = colorLetter.色(Convert.ToString(r["背景色"]));
                // A Boolean column converts to the string "True", which is what this comparison
                // expects; other rows keep the grid font.
                if (Convert.ToString(r["Bold"]) == "True") s.Font = new Font(d.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// データの 列 = id（列2 があれば 列2 = id2 も）の行を選択する（無ければそのまま）
        /// </summary>
        public void 行選択(DataGridView d, string 表示列, string 列, int id, string 列2 = null, int id2 = 0)
        {
            foreach (DataGridViewRow row in d.Rows)
            {
                DataRow r = ((DataRowView)row.DataBoundItem).Row;
                // The first matching row wins. For example, 列 "ID" with id 5 and 列2 "ID2" with id2
                // 2 selects the row with ID 5 and ID2 2; with 列2 null, only ID is compared.
                if (Convert.ToInt32(r[列]) == id && (列2 == null || Convert.ToInt32(r[列2]) == id2))
                {
                    d.CurrentCell = row.Cells[表示列];
                    return;
                }
            }
        }

        public void dgvNotSortable(DataGridView d)
        {
            foreach (DataGridViewColumn col in d.Columns)
            {
                // Header clicks then no longer reorder the rows, so each grid keeps the ORDER BY
                // of its query.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
    }
}
