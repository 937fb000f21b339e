// Stand-in for DevExpress (the UI library can't be had): the grid's views. The GridView holds the columns and options
// and works out every text the grid shows (cells, footers) from the bound table and the column settings at the time
// it is asked; its GridControl paints with these same methods. Only the members the program uses, plus the read-back
// RowCount, GetRowCellDisplayText and GetFooterText.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>Raised for each cell shown: DisplayText starts as the value formatted by the column's DisplayFormat.</summary>
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }

        public object Value { get; }

        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        private readonly GridView view;
        private bool showFooter;
        private bool showGroupPanel = true;
        private bool columnAutoWidth = true;

        internal GridOptionsView(GridView view)
        {
            this.view = view;
        }

        public bool ShowFooter
        {
            get { return showFooter; }
            set { showFooter = value; view.Changed(); }
        }

        /// <summary>The empty band above the headers.</summary>
        public bool ShowGroupPanel
        {
            get { return showGroupPanel; }
            set { showGroupPanel = value; view.Changed(); }
        }

        /// <summary>Stretches or shrinks the columns, in proportion to their Width, to fill the grid's width.</summary>
        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; view.Changed(); }
        }
    }

    /// <summary>Kept only: the grid is read-only whatever Editable says.</summary>
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridView : BaseView
    {
        private BorderStyles borderStyle;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public GridOptionsView OptionsView { get; }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        /// <summary>NoBorder draws none; the others a thin line.</summary>
        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Changed(); }
        }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        /// <summary>The number of rows shown.</summary>
        public int RowCount
        {
            get { return BoundRows().Count(); }
        }

        /// <summary>The text shown in a cell; rowHandle is the row's place on screen, after sorting.</summary>
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetCellDisplayText(Columns[fieldName], GetRows()[rowHandle]);
        }

        /// <summary>The text shown in the footer under a column ("" without a summary); null while the footer is hidden.</summary>
        public string GetFooterText(string fieldName)
        {
            return OptionsView.ShowFooter ? GetFooterText(Columns[fieldName], GetRows()) : null;
        }

        /// <summary>Sets each visible column's Width to fit its caption, the texts of its cells and its footer.</summary>
        public void BestFitColumns()
        {
            if (GridControl == null) return;
            List<DataRow> rows = GetRows();
            foreach (GridColumn column in VisibleColumns)
            {
                int width = GridControl.MeasureText(column.Caption) + GridControl.SortGlyphRoom;
                foreach (DataRow row in rows)
                    width = Math.Max(width, GridControl.MeasureText(GetCellDisplayText(column, row)));
                if (OptionsView.ShowFooter)
                    width = Math.Max(width, GridControl.MeasureText(GetFooterText(column, rows)));
                column.Width = width + 2 * GridControl.TextPadding + 2;
            }
        }

        internal List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).ToList(); }
        }

        internal void Changed()
        {
            if (GridControl != null && GridControl.MainView == this) GridControl.Invalidate();
        }

        /// <summary>Makes the columns from the table's; a column whose field is still there is kept with its settings.</summary>
        internal void PopulateColumns(DataTable table)
        {
            var columns = new List<GridColumn>();
            foreach (DataColumn dataColumn in table.Columns)
            {
                GridColumn column = Columns[dataColumn.ColumnName] ?? new GridColumn(this, dataColumn.ColumnName);
                column.DataType = dataColumn.DataType;
                columns.Add(column);
            }
            Columns.Replace(columns);
        }

        /// <summary>The bound table's rows in the order shown: sorted by each column with a SortOrder, in column order.</summary>
        internal List<DataRow> GetRows()
        {
            IEnumerable<DataRow> rows = BoundRows();
            IOrderedEnumerable<DataRow> sorted = null;
            IComparer<object> comparer = Comparer<object>.Create(CompareValues);
            foreach (GridColumn column in Columns)
            {
                if (column.SortOrder == ColumnSortOrder.None) continue;
                Func<DataRow, object> key = r => r[column.FieldName];
                bool down = column.SortOrder == ColumnSortOrder.Descending;
                if (sorted == null)
                    sorted = down ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer);
                else
                    sorted = down ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer);
            }
            return (sorted ?? rows).ToList();
        }

        /// <summary>The value formatted by the column's DisplayFormat, then passed through CustomColumnDisplayText.</summary>
        internal string GetCellDisplayText(GridColumn column, DataRow row)
        {
            object value = row[column.FieldName];
            var e = new CustomColumnDisplayTextEventArgs(column, value, column.DisplayFormat.GetDisplayText(value));
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        internal string GetFooterText(GridColumn column, List<DataRow> rows)
        {
            if (column.SummaryItem.SummaryType != SummaryItemType.Sum) return "";
            decimal sum = 0;
            foreach (DataRow row in rows)
            {
                object value = row[column.FieldName];
                if (!(value is DBNull)) sum += Convert.ToDecimal(value);
            }
            return string.Format(column.SummaryItem.DisplayFormat, sum);
        }

        private IEnumerable<DataRow> BoundRows()
        {
            DataTable table = GridControl?.DataSource as DataTable;
            if (table == null) return Enumerable.Empty<DataRow>();
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
        }

        private static int CompareValues(object a, object b)
        {
            bool aEmpty = a == null || a is DBNull, bEmpty = b == null || b is DBNull;
            if (aEmpty || bEmpty) return aEmpty == bEmpty ? 0 : aEmpty ? -1 : 1;
            return Comparer.Default.Compare(a, b);
        }
    }
}
