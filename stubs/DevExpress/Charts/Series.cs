// Stand-in for DevExpress (the UI library can't be had): a chart series bound to a data source, and its views.
// Only the members the program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line }

    public abstract class SeriesViewBase
    {
    }

    public class BarSeriesView : SeriesViewBase
    {
        /// <summary>The share of an argument's slot the bars take (0..1).</summary>
        public double BarWidth { get; set; } = 0.6;
    }

    public class LineSeriesView : SeriesViewBase, ISupportInitialize
    {
        /// <summary>The Y axis the line is drawn against; null means the diagram's primary AxisY.</summary>
        public AxisY AxisY { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Series : ISupportInitialize
    {
        public Series()
            : this("", ViewType.Bar)
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.Line ? (SeriesViewBase)new LineSeriesView() : new BarSeriesView();
        }

        public string Name { get; set; }
        public SeriesViewBase View { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; } = "";
        public List<string> ValueDataMembers { get; } = new List<string>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The (argument, value) pairs read from DataSource; rows with an empty argument or value are left out.</summary>
        internal List<KeyValuePair<object, double>> GetPoints()
        {
            var points = new List<KeyValuePair<object, double>>();
            if (DataSource == null || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0)
                return points;
            object source = DataSource is IListSource listSource ? listSource.GetList() : DataSource;
            if (!(source is IEnumerable items))
                return points;
            foreach (object item in items)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                object argument = properties[ArgumentDataMember]?.GetValue(item);
                object value = properties[ValueDataMembers[0]]?.GetValue(item);
                if (argument == null || argument is DBNull || value == null || value is DBNull)
                    continue;
                points.Add(new KeyValuePair<object, double>(argument, Convert.ToDouble(value)));
            }
            return points;
        }
    }
}
