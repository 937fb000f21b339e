/*
 * Provides a filter text box above a read-only DataGridView. On load and on every text change, the
 * query delegate is called with the trimmed text, and the grid is rebound to the result with a
 * bool tick column inserted at position 0. That tick column is visible only when IsMultiSelect is
 * set. SelectedRows returns the ticked rows or the current row, without the tick column, and in
 * single-select mode a double-click raises RowChosen. Ticks survive a new query by matching the
 * value in the first data column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 选择窗体中的查询控件：按过滤文字列出资料，单选取当前行，多选勾选多行
    /// </summary>
    public class QueryControlBase : UserControl
    {
        /// <summary>
        /// This name is used to insert, find, hide and finally remove the tick column.
        /// </summary>
        private const string SelectColumn = "选择";
        private readonly Func<string, DataTable> query;
        private readonly Dictionary<string, string> captions;
        private readonly Label lblFilter = new Label { Name = "lblFilter", Text = "过滤", AutoSize = true, Dock = DockStyle.Left, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly TextBox txtFilter = new TextBox { Name = "txtFilter", Dock = DockStyle.Fill };
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grid",
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false
        };
        /// <summary>
        /// Stays null until the first query, so SelectedRows returns an empty table before then.
        /// </summary>
        private DataTable table;

        public QueryControlBase(Func<string, DataTable> query, Dictionary<string, string> captions)
        {
            this.query = query;
            this.captions = captions;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(txtFilter);
            top.Controls.Add(lblFilter);
            Controls.Add(grid);
            Controls.Add(top);
            // Setting FilterText, even before the control loads, therefore already runs a query.
            txtFilter.TextChanged += (s, e) => RunQuery();
            // RowIndex is -1 for the header, so double-clicking a column header chooses nothing.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && !IsMultiSelect) RowChosen?.Invoke(this, EventArgs.Empty); };
        }

        /// <summary>多选时每行带勾选框</summary>
        public bool IsMultiSelect { get; set; }

        /// <summary>单选时双击一行</summary>
        public event EventHandler RowChosen;

        public string FilterCaption
        {
            get { return lblFilter.Text; }
            set { lblFilter.Text = value; }
        }

        public string FilterText
        {
            get { return txtFilter.Text; }
            set { txtFilter.Text = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RunQuery();
        }

        private void RunQuery()
        {
            // Commits a pending checkbox edit, so a tick the user just clicked is counted.
            grid.EndEdit();
            // SelectedRows drops the tick column, so r[0] here is the first data column, which is
            // row[1] in the new table. A ticked row keyed "W01" stays ticked if the new result
            // still contains "W01".
            HashSet<object> ticked = new HashSet<object>(SelectedRows().AsEnumerable().Select(r => r[0]));
            // Each call must return a table without a 选择 column, or Columns.Add throws, so the
            // delegate has to give a fresh table every time.
            table = query(txtFilter.Text.Trim());
            table.Columns.Add(SelectColumn, typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in table.Rows)
            {
                row[SelectColumn] = ticked.Contains(row[1]);
            }
            grid.DataSource = table;
            grid.Columns[SelectColumn].Visible = IsMultiSelect;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                string caption;
                if (column.Name == SelectColumn) continue;
                // Only the tick column stays editable, so ticking is the only edit the user can
                // make.
                column.ReadOnly = true;
                // Columns without a caption entry are hidden, and they keep their own name as
                // header text.
                column.Visible = captions.TryGetValue(column.Name, out caption);
                column.HeaderText = caption ?? column.Name;
            }
        }

        /// <summary>
        /// 选中的行（不含勾选列），第一列为编号
        /// </summary>
        public DataTable SelectedRows()
        {
            if (table == null) return new DataTable();
            grid.EndEdit();
            // In single-select mode the result holds at most one row, the one under the grid's
            // current row.
            IEnumerable<DataRow> rows = IsMultiSelect
                ? table.AsEnumerable().Where(r => r.Field<bool>(SelectColumn))
                : grid.CurrentRow == null ? Enumerable.Empty<DataRow>() : new[] { ((DataRowView)grid.CurrentRow.DataBoundItem).Row };
            // Clone copies only the schema, and ImportRow copies each chosen row, so the result
            // does not share rows with the grid's table.
            DataTable result = table.Clone();
            foreach (DataRow row in rows)
            {
                result.ImportRow(row);
            }
            result.Columns.Remove(SelectColumn);
            return result;
        }

        /// <summary>
        /// 保留任一列包含过滤文字的行
        /// </summary>
        protected static DataTable FilterRows(DataTable source, string filter)
        {
            // An empty filter returns the source table itself, not a copy. Because RunQuery trims
            // first, whitespace-only text ends here too.
            if (filter == "") return source;
            DataTable result = source.Clone();
            foreach (DataRow row in source.Rows)
            {
                // A row matches when any column's string form contains the filter, ignoring case.
                // For example, "wh" matches "WH01". DBNull converts to "", which only the empty
                // filter matches.
                if (row.ItemArray.Any(v => Convert.ToString(v).IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0))
                    result.ImportRow(row);
            }
            return result;
        }
    }
}
