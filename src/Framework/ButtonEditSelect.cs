/*
 * Wraps a DevExpress ButtonEdit so that its button opens the assigned FormSelect as a modal
 * dialog. An OK result keeps the dialog's selected rows and shows one column of them in the box,
 * while GetData hands out a copy of those rows. FormSelect must be set before the button is
 * clicked, because ShowSelect reaches through it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 按钮选择控件：按钮打开选择窗体，框内显示选中的项目
    /// </summary>
    public class ButtonEditSelect : ButtonEdit
    {
        /// <summary>
        /// Starts as an empty table, so GetData returns an empty table rather than failing before
        /// anything has been chosen.
        /// </summary>
        private DataTable selected = new DataTable();

        public ButtonEditSelect()
        {
            ButtonClick += (s, e) => ShowSelect();
            KeyDown += (s, e) =>
            {
                if (EnterMoveNextControl && e.KeyData == Keys.Return)
                    Parent.SelectNextControl(this, true, true, true, true);
            };
        }

        /// <summary>选择窗体的标题</summary>
        public string Caption { get; set; }

        public FormSelect FormSelect { get; set; }

        public bool AllowShutOut { get; set; }

        public bool IsSingleSelect { get; set; }

        public bool EnterMoveNextControl { get; set; }

        public string ToolTipTitle { get; set; }

        private void ShowSelect()
        {
            FormSelect.Text = Caption;
            // Cancel leaves both the earlier selection and the box text as they were.
            if (FormSelect.ShowDialog(this) == DialogResult.OK)
            {
                selected = FormSelect.SelectedRows;
                // 框内显示简称（没有时显示编号）
                int column = selected.Columns.Count > 1 ? 1 : 0;
                // Rows whose chosen column holds "A" and "B" give "A,B", and no rows give "". A
                // one-column table uses column 0 instead of column 1.
                EditValue = string.Join(",", selected.AsEnumerable().Select(r => Convert.ToString(r[column])));
            }
        }

        /// <summary>
        /// 选中的行；未选时为空表，不为 null
        /// </summary>
        public DataSet GetData()
        {
            DataSet ds = new DataSet();
            // The table is copied, so changes the caller makes to the returned table do not touch
            // the kept selection.
            ds.Tables.Add(selected.Copy());
            return ds;
        }
    }
}
