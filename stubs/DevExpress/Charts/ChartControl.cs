// Stand-in for DevExpress (the UI library can't be had): a chart control that draws its bound series with GDI+.
// Bars for Bar series, lines for Line series (against a right-hand axis when the view's AxisY is a SecondaryAxisY),
// over the X axis's visual range, with a scroll bar that moves it through the whole range when the diagram's
// EnableAxisXScrolling is on. Only the members the program uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartPadding
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Control owner;

        internal SeriesCollection(Control owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Series colours cycle through these four by index in Series, so a fifth series reuses the
        /// first colour. DevExpress takes colours from the chart's selected palette, which has more
        /// entries.
        /// </summary>
        private static readonly Color[] Palette =
        {
            Color.FromArgb(79, 129, 189), Color.FromArgb(237, 125, 49), Color.FromArgb(112, 173, 71), Color.FromArgb(165, 105, 189)
        };

        private readonly HScrollBar scrollBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false, SmallChange = 1 };
        /// <summary>The whole range's and the visual range's ends as last set to the scroll bar or by it.</summary>
        private object[] synced = new object[4];

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            scrollBar.ValueChanged += (sender, e) => ScrollTo(scrollBar.Value);
            Controls.Add(scrollBar);
        }

        public SeriesCollection Series { get; }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                foreach (Series series in value)
                    Series.Add(series);
            }
        }

        public object Diagram { get; set; }

        public new ChartPadding Padding { get; } = new ChartPadding();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>Replaces each {V:fmt} / {A:fmt} in the pattern with the value formatted by fmt.</summary>
        private static string FormatLabel(string pattern, object value)
        {
            if (string.IsNullOrEmpty(pattern))
                return Convert.ToString(value);
            return Regex.Replace(pattern, @"\{[VA](?::([^}]*))?\}", m =>
                m.Groups[1].Success && value is IFormattable f ? f.ToString(m.Groups[1].Value, null) : Convert.ToString(value));
        }

        private static bool InRange(AxisRange range, object argument)
        {
            // In this stub only DateTime arguments are checked against the visual range. Any other
            // argument, or a range without DateTime ends, is always shown, whereas DevExpress also
            // limits numeric and qualitative axes to their visual range.
            if (!(argument is DateTime date) || !(range.MinValue is DateTime min) || !(range.MaxValue is DateTime max))
                return true;
            return date >= min && date <= max;
        }

        /// <summary>A scale from 0 (or the least value) to a little above the greatest value, in round steps.</summary>
        private static double[] Ticks(IEnumerable<double> values)
        {
            double low = Math.Min(0, values.Min());
            double high = values.Max();
            if (high <= low)
                high = low + 1;
            high += (high - low) * 0.05;
            double raw = (high - low) / 6;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double norm = raw / magnitude;
            double step = (norm <= 1 ? 1 : norm <= 2 ? 2 : norm <= 5 ? 5 : 10) * magnitude;
            low = Math.Floor(low / step) * step;
            int count = (int)Math.Ceiling((high - low) / step - 1e-9);
            return Enumerable.Range(0, count + 1).Select(i => low + i * step).ToArray();
        }

        /// <summary>
        /// Shows the scroll bar, a day a step, where the X axis's visual range is a part of its whole range of dates;
        /// a visual range set from outside (a new query) puts it back at that range.
        /// </summary>
        private void SyncScrollBar(XYDiagram diagram)
        {
            AxisRange whole = diagram.AxisX.WholeRange, visual = diagram.AxisX.VisualRange;
            object[] ends = { whole.MinValue, whole.MaxValue, visual.MinValue, visual.MaxValue };
            if (ends.SequenceEqual(synced))
                return;
            synced = ends;
            // The scroll bar here appears only when both ranges have DateTime ends, and it moves
            // one day per step. DevExpress axis scrolling also works on numeric and qualitative
            // axes.
            if (!diagram.EnableAxisXScrolling || !(whole.MinValue is DateTime wholeMin) || !(whole.MaxValue is DateTime wholeMax)
                || !(visual.MinValue is DateTime min) || !(visual.MaxValue is DateTime max))
            {
                scrollBar.Visible = false;
                return;
            }
            int days = (int)(wholeMax - wholeMin).TotalDays;
            int shown = (int)(max - min).TotalDays + 1;
            int offset = (int)(min - wholeMin).TotalDays;
            bool scrollable = shown <= days && offset >= 0;
            scrollBar.Visible = scrollable;
            if (!scrollable)
                return;
            scrollBar.Maximum = days;
            scrollBar.LargeChange = shown;
            scrollBar.Value = Math.Min(offset, days - shown + 1);
        }

        /// <summary>Moves the X axis's visual range, keeping its length, to start the given days after the whole range's start.</summary>
        private void ScrollTo(int offset)
        {
            XYDiagram diagram = Diagram as XYDiagram;
            if (diagram == null || !scrollBar.Visible)
                return;
            AxisRange visual = diagram.AxisX.VisualRange;
            DateTime min = ((DateTime)diagram.AxisX.WholeRange.MinValue).AddDays(offset);
            TimeSpan length = (DateTime)visual.MaxValue - (DateTime)visual.MinValue;
            visual.MinValue = synced[2] = min;
            visual.MaxValue = synced[3] = min + length;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            XYDiagram diagram = Diagram as XYDiagram;
            if (diagram == null)
                return;
            SyncScrollBar(diagram);
            Graphics g = e.Graphics;
            Font font = Font;
            int fontHeight = font.Height;
            Rectangle area = Rectangle.FromLTRB(Padding.Left, Padding.Top, Width - Padding.Right,
                Height - Padding.Bottom - (scrollBar.Visible ? scrollBar.Height : 0));

            // Legend along the top, right-aligned.
            if (Series.Count > 0)
            {
                // This stub draws the legend as a single row across the top right of the control.
                // By default, DevExpress places the legend outside the diagram on its right, with
                // the items stacked downwards.
                int x = area.Right;
                for (int i = Series.Count - 1; i >= 0; i--)
                {
                    string name = Series[i].Name ?? "";
                    x -= (int)g.MeasureString(name, font).Width + 18;
                    using (var brush = new SolidBrush(Palette[i % Palette.Length]))
                        g.FillRectangle(brush, x, area.Top + (fontHeight - 10) / 2, 10, 10);
                    g.DrawString(name, font, Brushes.Black, x + 13, area.Top);
                }
                area = Rectangle.FromLTRB(area.Left, area.Top + fontHeight + 4, area.Right, area.Bottom);
            }

            // The points shown, the arguments they share, and the values per Y axis.
            var shown = new List<KeyValuePair<Series, List<KeyValuePair<object, double>>>>();
            var arguments = new List<object>();
            var axes = new List<AxisY>();
            foreach (Series series in Series)
            {
                List<KeyValuePair<object, double>> points = series.GetPoints().Where(p => InRange(diagram.AxisX.VisualRange, p.Key)).ToList();
                if (points.Count == 0 || series.View == null)
                    continue;
                shown.Add(new KeyValuePair<Series, List<KeyValuePair<object, double>>>(series, points));
                foreach (var point in points)
                {
                    if (!arguments.Contains(point.Key))
                        arguments.Add(point.Key);
                }
                AxisY axis = AxisOf(series, diagram);
                if (!axes.Contains(axis))
                    axes.Add(axis);
            }
            if (arguments.Count == 0)
                return;
            arguments.Sort(Comparer<object>.Default);
            var ticks = new Dictionary<AxisY, double[]>();
            var labelWidths = new Dictionary<AxisY, int>();
            foreach (AxisY axis in axes)
            {
                ticks[axis] = Ticks(shown.Where(s => AxisOf(s.Key, diagram) == axis).SelectMany(s => s.Value).Select(p => p.Value));
                labelWidths[axis] = ticks[axis].Max(t => (int)g.MeasureString(FormatLabel(axis.Label.TextPattern, t), font).Width) + 6;
            }

            // The plot rectangle, leaving room for the axis labels and titles.
            int left = area.Left, right = area.Right;
            foreach (AxisY axis in axes)
            {
                int room = labelWidths[axis] + (string.IsNullOrEmpty(axis.Title.Text) ? 0 : fontHeight + 4);
                if (axis is SecondaryAxisY)
                    right -= room;
                else
                    left += room;
            }
            Rectangle plot = Rectangle.FromLTRB(left, area.Top + fontHeight / 2, right, area.Bottom - fontHeight - 6);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            if (diagram.DefaultPane.BackColor.A > 0)
            {
                using (var brush = new SolidBrush(diagram.DefaultPane.BackColor))
                    g.FillRectangle(brush, plot);
            }

            // Y axes: grid lines for the first, labels (and titles) for each, on its own side.
            int rightEdge = plot.Right;
            bool gridDrawn = false;
            foreach (AxisY axis in axes)
            {
                double[] t = ticks[axis];
                bool secondary = axis is SecondaryAxisY;
                int x = secondary ? rightEdge : plot.Left;
                g.DrawLine(Pens.Gray, x, plot.Top, x, plot.Bottom);
                foreach (double value in t)
                {
                    int y = plot.Bottom - (int)((value - t[0]) / (t[t.Length - 1] - t[0]) * plot.Height);
                    if (!gridDrawn && y != plot.Bottom)
                        g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                    string text = FormatLabel(axis.Label.TextPattern, value);
                    SizeF size = g.MeasureString(text, font);
                    g.DrawString(text, font, Brushes.Black, secondary ? x + 3 : x - 3 - size.Width, y - size.Height / 2);
                }
                gridDrawn = true;
                if (!string.IsNullOrEmpty(axis.Title.Text))
                {
                    int titleX = secondary ? x + labelWidths[axis] + fontHeight : x - labelWidths[axis] - fontHeight - 2;
                    GraphicsState state = g.Save();
                    g.TranslateTransform(titleX, plot.Top + plot.Height / 2);
                    g.RotateTransform(secondary ? 90 : -90);
                    SizeF size = g.MeasureString(axis.Title.Text, font);
                    g.DrawString(axis.Title.Text, font, Brushes.Black, -size.Width / 2, 0);
                    g.Restore(state);
                }
                if (secondary)
                    rightEdge += labelWidths[axis] + (string.IsNullOrEmpty(axis.Title.Text) ? 0 : fontHeight + 4);
            }
            if (diagram.DefaultPane.BorderVisible)
                g.DrawRectangle(Pens.Gray, plot);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            // X axis: one slot per argument, labels thinned out so they don't overlap.
            float slot = (float)plot.Width / arguments.Count;
            string[] argumentTexts = arguments.Select(a => FormatLabel(diagram.AxisX.Label.TextPattern, a)).ToArray();
            float widest = argumentTexts.Max(s => g.MeasureString(s, font).Width) + 8;
            int every = Math.Max(1, (int)Math.Ceiling(widest / slot));
            for (int i = 0; i < arguments.Count; i += every)
            {
                SizeF size = g.MeasureString(argumentTexts[i], font);
                g.DrawString(argumentTexts[i], font, Brushes.Black, plot.Left + slot * (i + 0.5f) - size.Width / 2, plot.Bottom + 3);
            }

            // Series: bars side by side within a slot, lines through the slot centres.
            int barCount = shown.Count(s => s.Key.View is BarSeriesView);
            int barIndex = 0;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var entry in shown)
            {
                double[] t = ticks[AxisOf(entry.Key, diagram)];
                Func<double, float> toY = v => plot.Bottom - (float)((v - t[0]) / (t[t.Length - 1] - t[0]) * plot.Height);
                Color color = Palette[Series.IndexOf(entry.Key) % Palette.Length];
                if (entry.Key.View is BarSeriesView bar)
                {
                    float group = slot * (float)bar.BarWidth;
                    float width = group / barCount;
                    using (var brush = new SolidBrush(color))
                    {
                        foreach (var point in entry.Value)
                        {
                            float x = plot.Left + slot * (arguments.IndexOf(point.Key) + 0.5f) - group / 2 + width * barIndex;
                            float y0 = toY(Math.Max(0, t[0])), y = toY(point.Value);
                            g.FillRectangle(brush, x, Math.Min(y, y0), width, Math.Abs(y0 - y));
                        }
                    }
                    barIndex++;
                }
                else
                {
                    PointF[] line = entry.Value
                        .Select(p => new PointF(plot.Left + slot * (arguments.IndexOf(p.Key) + 0.5f), toY(p.Value)))
                        .OrderBy(p => p.X).ToArray();
                    using (var pen = new Pen(color, 2))
                    using (var brush = new SolidBrush(color))
                    {
                        if (line.Length > 1)
                            g.DrawLines(pen, line);
                        foreach (PointF p in line)
                            g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                    }
                }
            }
        }

        private static AxisY AxisOf(Series series, XYDiagram diagram)
        {
            return series.View is LineSeriesView line && line.AxisY != null ? line.AxisY : diagram.AxisY;
        }
    }
}
