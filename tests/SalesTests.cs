/*
 * Saves one goods item with six sales, sets a date range, queries a SalesAnalysisView, and checks
 * the daily grid, its footers and the chart bound to the same data. The first test also refreshes
 * with new dates and expects the grid, the chart's visible range and its scroll bar to follow. The
 * second expects a prompt and no rows when refresh runs before any goods number is queried. The
 * third saves one price right at a time and expects the masked columns, their footers and the
 * discount line to follow that right.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip;
using Xunit;

namespace GoodsAnalysis.Tests
{
    public class SalesTests
    {
        /// <summary>
        /// These are the grid's field names in the order Row joins them, with one header caption
        /// checked per field.
        /// </summary>
        private static readonly string[] Fields = { "SaleDate", "SalesQty", "SalesAmount", "DpAmount", "DiscountRate", "AccumulatedQty", "DailySalesRatio" };

        /// <summary>G1 at 100 a piece: sales 31, 30, 2 (two colours), 1 and 0 days ago; the range 30..1 days ago.</summary>
        private static void Save(params string[] rights)
        {
            DataSet ds = TestData.Empty();
            TestData.Grant(ds, rights);
            // The tag price of 100 makes each day's DpAmount equal to its quantity times 100.
            ds.Tables["Goods"].Rows.Add("G1", "衬衫", "CS", null, null, null, null, 100m, TestData.Day(60));
            DataTable sales = ds.Tables["Sales"];
            // Each entry is days ago, colour, quantity and amount; the entries 31 days ago and
            // today fall outside the range that Open sets.
            foreach (object[] s in new[] { new object[] { 31, "C1", 5, 500 }, new object[] { 30, "C1", 2, 160 }, new object[] { 2, "C1", 1, 50 },
                new object[] { 2, "C2", 3, 270 }, new object[] { 1, "C2", 1, 90 }, new object[] { 0, "C1", 9, 900 } })
                sales.Rows.Add("B" + sales.Rows.Count, TestData.Day((int)s[0]), "S1", "G1", s[1], s[2], s[3], "零售");
            TestData.Save(ds);
        }

        private static void Open(SalesAnalysisView view)
        {
            // The dates must be set before DoQuery or refresh, which read them.
            Ui.Find<DateEdit>(view, "deSalesAnalysisBegin").DateTime = TestData.Day(30);
            Ui.Find<DateEdit>(view, "deSalesAnalysisEnd").DateTime = TestData.Day(1);
        }

        private static GridView Grid(Control view)
        {
            return (GridView)Ui.Find<GridControl>(view, "dgSalesAnalysis").MainView;
        }

        private static string Row(GridView grid, int row)
        {
            return string.Join("|", Fields.Select(f => grid.GetRowCellDisplayText(row, f)));
        }

        private static string Day(int daysAgo)
        {
            return TestData.Day(daysAgo).ToString("yyyy-MM-dd");
        }

        [Fact]
        public void TheQueryShowsEachDayOfTheRangeInTheGridAndTheScrollableChart_AndRefreshQueriesTheNewDates()
        {
            Ui.Start();
            Save(TestData.AllRights);
            // As the window does: the view makes its controls before a hidden page holds it, is queried there, then shown.
            SalesAnalysisView view = new SalesAnalysisView { Dock = DockStyle.Fill };
            // CreateControl runs while the view has no parent, and the page stays hidden until
            // after the query.
            view.CreateControl();
            Panel page = new Panel { Visible = false };
            page.Controls.Add(view);
            using (Form form = Ui.Host(page))
            {
                Open(view);
                GridView grid = Grid(view);
                view.DoQuery("G1", "整款");
                Ui.PumpUntil(() => grid.RowCount > 0 && !view.IsQuerying);
                page.Show();
                Ui.Pump(100);

                // Days 30 to 1 ago inclusive give 30 rows, one per day, including days without
                // sales.
                Assert.Equal(30, grid.RowCount);
                Assert.Equal("明细|销售数量|销售生意额|销售吊牌额|平均折扣|累计销售数量|日销量占比", string.Join("|", Fields.Select(f => grid.Columns[f].Caption)));
                // Day 30: qty 2, amount 160, tag value 2×100 = 200, discount 160/200 = 0.80,
                // running total 2 and share 2/7. P2 follows the current culture.
                Assert.Equal(Day(30) + "|2|160.00|200.00|0.80|2|" + 0.2857m.ToString("P2"), Row(grid, 0));
                // A day without sales leaves its own cells blank but still carries the running
                // total of 2.
                Assert.Equal(Day(29) + "|||||2|", Row(grid, 1));
                // Day 2 adds both colours: qty 1+3 = 4, amount 50+270 = 320, tag value 400,
                // running total 6 and share 4/7.
                Assert.Equal(Day(2) + "|4|320.00|400.00|0.80|6|" + 0.5714m.ToString("P2"), Row(grid, 28));
                Assert.Equal(Day(1) + "|1|90.00|100.00|0.90|7|" + 0.1429m.ToString("P2"), Row(grid, 29));
                Assert.Equal("合计：7|合计：570.00|合计：700.00", string.Join("|", Fields.Skip(1).Take(3).Select(f => grid.GetFooterText(f))));

                ChartControl chart = Ui.Find<ChartControl>(view, "chartSalesAnalysis");
                XYDiagram diagram = (XYDiagram)chart.Diagram;
                Series bars = chart.Series[0], line = chart.Series[1];
                Assert.IsType<BarSeriesView>(bars.View);
                Assert.Same(Ui.Find<GridControl>(view, "dgSalesAnalysis").DataSource, bars.DataSource);
                Assert.Equal("SaleDate:SalesQty", bars.ArgumentDataMember + ":" + bars.ValueDataMembers.Single());
                Assert.Same(bars.DataSource, line.DataSource);
                Assert.Equal("SaleDate:DiscountRate", line.ArgumentDataMember + ":" + line.ValueDataMembers.Single());
                SecondaryAxisY axis = Assert.IsType<SecondaryAxisY>(((LineSeriesView)line.View).AxisY);
                Assert.Equal("折扣", axis.Title.Text);
                // The chart first shows 25 days, from 30 to 6 days ago, so the rest of the range
                // needs the scroll bar.
                Assert.Equal(new object[] { TestData.Day(30), TestData.Day(6) }, new[] { diagram.AxisX.VisualRange.MinValue, diagram.AxisX.VisualRange.MaxValue });
                HScrollBar scrollBar = chart.Controls.OfType<HScrollBar>().Single(s => s.Visible);
                // Maximum minus LargeChange plus one is the furthest a WinForms scroll bar can be
                // dragged, so this shows the last page.
                scrollBar.Value = scrollBar.Maximum - scrollBar.LargeChange + 1;
                Assert.Equal(new object[] { TestData.Day(25), TestData.Day(1) }, new[] { diagram.AxisX.VisualRange.MinValue, diagram.AxisX.VisualRange.MaxValue });

                // A two-day range that holds only the sale 31 days ago.
                Ui.Find<DateEdit>(view, "deSalesAnalysisBegin").DateTime = TestData.Day(32);
                Ui.Find<DateEdit>(view, "deSalesAnalysisEnd").DateTime = TestData.Day(31);
                Ui.Find<SimpleButton>(view, "btnRefresh").PerformClick();
                Ui.PumpUntil(() => grid.RowCount == 2 && !view.IsQuerying);

                // Day 32 comes before any sale, so even its running total and share are blank.
                Assert.Equal(Day(32) + "||||||", Row(grid, 0));
                // Day 31 alone: tag value 5×100 = 500 equals the amount, so the discount is 1.00
                // and the share is the whole 100%.
                Assert.Equal(Day(31) + "|5|500.00|500.00|1.00|5|" + 1m.ToString("P2"), Row(grid, 1));
                Assert.Equal("合计：5", grid.GetFooterText("SalesQty"));
                Assert.Equal(new object[] { TestData.Day(32), TestData.Day(31) }, new[] { diagram.AxisX.VisualRange.MinValue, diagram.AxisX.VisualRange.MaxValue });
                // Both days fit in the chart, so the scroll bar is expected to hide.
                Assert.False(scrollBar.Visible);
            }
        }

        [Fact]
        public void RefreshBeforeAnyGoodsNoAsksForIt()
        {
            Ui.Start();
            Save(TestData.AllRights);
            SalesAnalysisView view = new SalesAnalysisView();
            using (Form form = Ui.Host(view))
            {
                Open(view);
                // The box is closed as soon as it appears, and its caption and message label text
                // are collected.
                var boxes = Ui.WithModal(() => Ui.Find<SimpleButton>(view, "btnRefresh").PerformClick(), box => box.Close());
                Ui.Pump(300);

                // The expected box has caption "提示" and message "请输入货号", and the grid stays empty
                // because no query ran.
                Assert.Equal(new[] { "提示:请输入货号" }, boxes);
                Assert.Equal(0, Grid(view).RowCount);
            }
        }

        [Fact]
        public void EachAmountIsMaskedWithoutItsRight_FootersIncluded()
        {
            Ui.Start();
            foreach (string right in new[] { "BrowseDpPrice", "BrowseDiscountPrice" })
            {
                // Each pass rewrites the saved data with only this right, before a new view reads
                // it.
                Save(right);
                SalesAnalysisView view = new SalesAnalysisView();
                using (Form form = Ui.Host(view))
                {
                    Open(view);
                    GridView grid = Grid(view);
                    view.DoQuery("G1", "整款");
                    Ui.PumpUntil(() => grid.RowCount > 0 && !view.IsQuerying);

                    bool dp = right == "BrowseDpPrice";
                    // BrowseDpPrice shows only the tag value; BrowseDiscountPrice shows the amount
                    // and the discount but masks the tag value.
                    string row = Day(30) + "|2|" + (dp ? "***|200.00|***" : "160.00|***|0.80") + "|2|" + 0.2857m.ToString("P2");
                    Assert.Equal(row, Row(grid, 0));
                    // Masked columns show "***" even on a day without sales, while the columns
                    // left in clear stay blank there.
                    Assert.Equal(Day(29) + (dp ? "||***||***|2|" : "|||***||2|"), Row(grid, 1));
                    Assert.Equal(dp ? "合计：7|合计：***|合计：700.00" : "合计：7|合计：570.00|合计：***",
                        string.Join("|", Fields.Skip(1).Take(3).Select(f => grid.GetFooterText(f))));
                    // The chart draws the discount line only with the right to see discounts.
                    Assert.Equal(dp ? "SalesQty" : "SalesQty DiscountRate",
                        string.Join(" ", Ui.Find<ChartControl>(view, "chartSalesAnalysis").Series.Select(s => s.ValueDataMembers.Single())));
                }
            }
        }
    }
}
