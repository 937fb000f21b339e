// Stand-in for DevExpress (the UI library can't be had): the XY diagram of a chart, its pane and its axes.
// Only the members the program uses; ChartControl draws them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public enum DateTimeGridAlignment { Day }

    public class XYDiagram : ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public bool EnableAxisXScrolling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XYDiagramPane
    {
        public Color BackColor { get; set; } = Color.Empty;
        public bool BorderVisible { get; set; } = true;
    }

    public abstract class Axis
    {
        public string VisibleInPanesSerializable { get; set; }
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisRange WholeRange { get; } = new AxisRange();
        public AxisRange VisualRange { get; } = new AxisRange();
    }

    public class AxisX : Axis
    {
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
    }

    public class AxisY : Axis
    {
    }

    /// <summary>A Y axis drawn on the right of the diagram.</summary>
    public class SecondaryAxisY : AxisY
    {
        public SecondaryAxisY(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    public class AxisLabel
    {
        /// <summary>"{V:fmt}" or "{A:fmt}" stand for the value, formatted by fmt.</summary>
        public string TextPattern { get; set; } = "";
    }

    public class AxisTitle
    {
        public string Text { get; set; } = "";
    }

    public class AxisRange
    {
        public bool Auto { get; set; } = true;
        public bool AutoSideMargins { get; set; } = true;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
    }

    public class DateTimeScaleOptions
    {
        public bool AutoGrid { get; set; } = true;
        public DateTimeGridAlignment GridAlignment { get; set; }
    }
}
