// Stand-in for DevExpress (the UI library can't be had): a grid column and its footer summary. Only the members the
// program uses. A change to a column repaints its grid; the texts themselves are worked out while painting.
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string caption;
        private bool visible = true;
        private int width = 75;
        private ColumnSortOrder sortOrder;

        internal GridColumn(GridView view, string fieldName)
        {
            View = view;
            FieldName = fieldName;
            caption = fieldName;
            SummaryItem = new GridColumnSummaryItem(this);
        }

        internal GridView View { get; }

        /// <summary>The type of the bound table's column; numbers are right-aligned.</summary>
        internal Type DataType { get; set; }

        public string FieldName { get; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; View.Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; View.Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; View.Changed(); }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; View.Changed(); }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public GridColumnSummaryItem SummaryItem { get; }

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    /// <summary>What the footer shows under a column: with Sum, the total formatted by DisplayFormat.</summary>
    public class GridColumnSummaryItem
    {
        private readonly GridColumn column;
        private SummaryItemType summaryType;
        private string displayFormat = "{0}";

        internal GridColumnSummaryItem(GridColumn column)
        {
            this.column = column;
        }

        public SummaryItemType SummaryType
        {
            get { return summaryType; }
            set { summaryType = value; column.View.Changed(); }
        }

        public string DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value; column.View.Changed(); }
        }
    }

    /// <summary>A view's columns, in the order of the bound table; the indexer gives null for an unknown field.</summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();

        public GridColumn this[string fieldName]
        {
            get { return columns.Find(c => c.FieldName == fieldName); }
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Replace(IEnumerable<GridColumn> newColumns)
        {
            columns.Clear();
            columns.AddRange(newColumns);
        }
    }
}
