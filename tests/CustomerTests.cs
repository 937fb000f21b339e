using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Xunit;

namespace GoodsAnalysis.Tests
{
    public class CustomerTests
    {
        /// <summary>
        /// Figure columns in the same order as the expected arrays and footer totals in the first
        /// test.
        /// </summary>
        private static readonly string[] Figures = { "Sales3Days", "Sales7Days", "Sales14Days", "TotalSales", "ActualStock", "ForWayStock", "TotalStock", "UsableStock" };

        // S01 arrived, sold and holds stock; S02 arrived, holds stock, never sold; S03 sold out (2 in transit);
        // S04 never received the goods. Two channels (直营, 加盟); W01 holds stock, W02 nothing.
        private static void SaveData()
        {
            DataSet ds = TestData.Empty();
            ds.Tables["Goods"].Rows.Add("G1", "衬衫", "CS", "B", "C", "S", 2024, 100m, TestData.Day(60));
            ds.Tables["Goods"].Rows.Add("G2", "裤子", "KZ", "B", "C", "S", 2024, 100m, TestData.Day(60));
            ds.Tables["Customer"].Rows.Add("S01", "一店", "自营", "直营", "商场", "A1", "甲户", true);
            ds.Tables["Customer"].Rows.Add("S02", "二店", "自营", "直营", "街铺", "A1", "甲户", true);
            ds.Tables["Customer"].Rows.Add("S03", "三店", "联营", "加盟", "商场", "A3", "丙户", true);
            ds.Tables["Customer"].Rows.Add("S04", "四店", "联营", "加盟", "街铺", "A3", "丙户", true);
            ds.Tables["Warehouse"].Rows.Add("W01", "总仓");
            ds.Tables["Warehouse"].Rows.Add("W02", "次仓");
            ds.Tables["Delivery"].Rows.Add("S01", "G1", "01", TestData.Day(20), 10m);
            ds.Tables["Delivery"].Rows.Add("S01", "G1", "02", TestData.Day(5), 5m);
            ds.Tables["Delivery"].Rows.Add("S02", "G1", "01", TestData.Day(8), 6m);
            ds.Tables["Delivery"].Rows.Add("S03", "G1", "01", TestData.Day(15), 5m);
            // S04's only delivery is of G2, so for G1 it has no arrival: that makes it the one
            // 未铺过货 shop and leaves its arrival dates blank.
            ds.Tables["Delivery"].Rows.Add("S04", "G2", "01", TestData.Day(15), 5m);
            // Sale columns run bill, date, shop, goods, colour, Qty, Amount and type; Day(n) is n
            // days before today, as the NoSaleDays of 1 and 2 for sales at Day(1) and Day(2)
            // confirm. B2 at Day(10) falls outside the 3- and 7-day windows but inside the 14-day
            // one.
            ds.Tables["Sales"].Rows.Add("B1", TestData.Day(1), "S01", "G1", "01", 2m, 180m, "零售");
            ds.Tables["Sales"].Rows.Add("B2", TestData.Day(10), "S01", "G1", "02", 4m, 400m, "零售");
            ds.Tables["Sales"].Rows.Add("B3", TestData.Day(2), "S03", "G1", "01", 5m, 450m, "零售");
            ds.Tables["Sales"].Rows.Add("B4", TestData.Day(2), "S04", "G2", "01", 5m, 450m, "零售");
            // The three stock figures are Qty, ForWayQty and LockQty: S01 holds 3 + 1 = 4 across
            // both colours, with 1 in transit and 1 locked, so its usable stock is 4 - 1 = 3.
            ds.Tables["Stock"].Rows.Add("S01", "G1", "01", 3m, 1m, 1m);
            ds.Tables["Stock"].Rows.Add("S01", "G1", "02", 1m, 0m, 0m);
            ds.Tables["Stock"].Rows.Add("S02", "G1", "01", 6m, 0m, 0m);
            ds.Tables["Stock"].Rows.Add("S03", "G1", "01", 0m, 2m, 0m);
            ds.Tables["Stock"].Rows.Add("S04", "G2", "01", 7m, 0m, 0m);
            ds.Tables["Stock"].Rows.Add("W01", "G1", "01", 50m, 0m, 5m);
            TestData.Save(ds);
        }

        private static Form Host(out CustomerAnalysisView view)
        {
            view = new CustomerAnalysisView();
            return Ui.Host(view);
        }

        /// <summary>
        /// Clicks Refresh and waits until the view says no query is running, so the asserts that
        /// follow see the finished grid.
        /// </summary>
        private static void Refresh(CustomerAnalysisView view)
        {
            Ui.Find<SimpleButton>(view, "btnRefresh").PerformClick();
            Ui.PumpUntil(() => !view.IsQuerying);
        }

        /// <summary>
        /// One column's display texts, top row first, joined by commas; in the expectations below,
        /// figures of 0 and missing dates both show as empty text.
        /// </summary>
        private static string Cells(CustomerAnalysisView view, string field)
        {
            GridView grid = (GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(view, "dgCustomerAnalysis").MainView;
            return string.Join(",", Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellDisplayText(i, field)));
        }

        [Fact]
        public void EveryShopIsListedWithArrivalsSalesAndStock()
        {
            Ui.Start();
            SaveData();
            CustomerAnalysisView view;
            using (Form form = Host(out view))
            {
                // With no goods number entered, Refresh only raises a prompt box, which is closed
                // here and its caption checked.
                List<string> boxes = Ui.WithModal(() => Refresh(view), box => box.Close());
                Assert.Equal(new[] { "提示:请输入货号" }, boxes);

                view.DoQuery("G1", "整款");
                Ui.PumpUntil(() => !view.IsQuerying);
                GridView grid = (GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(view, "dgCustomerAnalysis").MainView;
                Assert.Equal("序号,编号,简称,经营方式,应收户口编号,应收户口简称,首次到店日期,最近到店日期,最近销售日期,未销天数,近3天销量,近7天销量,近14天销量,累计销量,实际库存,在途库存,库存合计,可用库存",
                    string.Join(",", grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.Caption)));
                // Row order is total sales descending, then ID: S01 sold 2 + 4 = 6 over both
                // colours and S03 sold 5, while S02 and S04 tie at 0, so their IDs break the tie.
                Assert.Equal("1,2,3,4", Cells(view, "RowID"));
                Assert.Equal("S01,S03,S02,S04", Cells(view, "ChannelID"));
                Assert.Equal("一店,三店,二店,四店", Cells(view, "Abbrev"));
                Assert.Equal("甲户,丙户,甲户,丙户", Cells(view, "AccountCustomer_Name"));
                Func<int, string> day = n => TestData.Day(n).ToString("yyyy-MM-dd");
                Assert.Equal(day(20) + "," + day(15) + "," + day(8) + ",", Cells(view, "FirstArrivalDate"));
                Assert.Equal(day(5) + "," + day(15) + "," + day(8) + ",", Cells(view, "LastArrivalDate"));
                Assert.Equal(day(1) + "," + day(2) + ",,", Cells(view, "LastSaleDate"));
                Assert.Equal("1,2,,", Cells(view, "NoSaleDays"));
                // Per shop in row order: S01 sold 2 in 3 days and 6 in 14; S03 sold 5 in every
                // window; S02 holds 6 but sold none; S04 has no G1 rows at all.
                string[] expected = { "2,5,,", "2,5,,", "6,5,,", "6,5,,", "4,,6,", "1,2,,", "5,2,6,", "3,,6," };
                Assert.Equal(expected, Figures.Select(f => Cells(view, f)));
                // Each footer sums its column, e.g. TotalStock 5 + 2 + 6 = 13 and UsableStock 3 +
                // 6 = 9.
                Assert.Equal(new[] { "7", "7", "11", "11", "10", "3", "13", "9" }.Select(s => "合计：" + s), Figures.Select(f => grid.GetFooterText(f)));

                Ui.Find<CheckEdit>(view, "chkShowWarehouse").Checked = true;
                Refresh(view);
                // Warehouses follow the shops: neither has sales, so ordinal ID order puts W01
                // before W02, both after S04, and the row numbers run on.
                Assert.Equal("S01,S03,S02,S04,W01,W02", Cells(view, "ChannelID"));
                Assert.Equal("1,2,3,4,5,6", Cells(view, "RowID"));
                Assert.Equal("4,,6,,50,", Cells(view, "ActualStock"));
                // W01's usable stock is 50 minus its 5 locked; the ActualStock footer becomes 4 +
                // 6 + 50 = 60.
                Assert.Equal("3,,6,,45,", Cells(view, "UsableStock"));
                Assert.Equal("合计：60", grid.GetFooterText("ActualStock"));

                view.DoQuery("G1", "01");
                Ui.PumpUntil(() => !view.IsQuerying);
                // Colour 01 alone drops S01's B2 sale and leaves S01 at 2, so S03 with 5 moves to
                // the top.
                Assert.Equal("S03,S01,S02,S04,W01,W02", Cells(view, "ChannelID"));
                Assert.Equal("5,2,,,,", Cells(view, "TotalSales"));
            }
        }

        // The picker's button can't take the focus, so PerformClick skips it; a mouse click raises Click like this.
        private class Clicker : Control
        {
            /// <summary>
            /// InvokeOnClick is protected on Control, so this subclass exposes it to press the
            /// picker's inner button.
            /// </summary>
            public void Press(Control button)
            {
                InvokeOnClick(button, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Opens the picker and expects exactly one modal with the given caption. Inside it, the
        /// arguments are taken in pairs: type the filter text, then tick the row whose second cell
        /// equals the ID. Ticks made under one filter must survive the next filter, as the 加盟 then
        /// empty-filter pair for S03 and S01 shows.
        /// </summary>
        private static void Pick(CustomerAnalysisView view, string picker, string caption, params string[] filterThenTick)
        {
            ButtonEditSelect box = Ui.Find<ButtonEditSelect>(view, picker);
            List<string> seen = Ui.WithModal(() => new Clicker().Press(box.Controls.OfType<Button>().Single()), form =>
            {
                TextBox filter = Ui.Find<TextBox>(form, "txtFilter");
                DataGridView grid = Ui.Find<DataGridView>(form, "grid");
                for (int i = 0; i < filterThenTick.Length; i += 2)
                {
                    filter.Text = filterThenTick[i];
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.Equals(filterThenTick[i + 1]));
                    row.Cells["选择"].Value = true;
                }
                Ui.Find<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(new[] { caption }, seen);
        }

        [Fact]
        public void PickedShopsAndWarehousesNarrowTheNextQuery()
        {
            Ui.Start();
            SaveData();
            CustomerAnalysisView view;
            using (Form form = Host(out view))
            {
                view.DoQuery("G1", "整款");
                Ui.PumpUntil(() => !view.IsQuerying);
                Pick(view, "bmsCustomer", "店铺选择", "加盟", "S03", "", "S01");
                Assert.Equal("一店,三店", Ui.Find<ButtonEditSelect>(view, "bmsCustomer").Text);
                // Picking alone leaves the grid as it was; the narrower list appears only after
                // the next Refresh.
                Assert.Equal("S01,S03,S02,S04", Cells(view, "ChannelID"));
                Refresh(view);
                Assert.Equal("S01,S03", Cells(view, "ChannelID"));

                Ui.Find<CheckEdit>(view, "chkShowWarehouse").Checked = true;
                Pick(view, "bmsWarehouse", "仓库选择", "次", "W02");
                Assert.Equal("次仓", Ui.Find<ButtonEditSelect>(view, "bmsWarehouse").Text);
                Refresh(view);
                // Only the picked W02 joins the picked shops, and row numbers restart at 1 over
                // the rows that are kept.
                Assert.Equal("S01,S03,W02", Cells(view, "ChannelID"));
                Assert.Equal("1,2,3", Cells(view, "RowID"));
            }
        }

        [Fact]
        public void EachFilterKeepsTheRowsItNamesOnlyWhileTicked()
        {
            Ui.Start();
            SaveData();
            CustomerAnalysisView view;
            using (Form form = Host(out view))
            {
                view.DoQuery("G1", "整款");
                Ui.PumpUntil(() => !view.IsQuerying);
                CheckEdit byFilter = Ui.Find<CheckEdit>(view, "chkQueryByFilter");
                ComboBox filter = Ui.Find<ComboBox>(view, "cboFilterType");
                // The filter combo is enabled only while chkQueryByFilter is ticked.
                Assert.False(filter.Enabled);
                byFilter.Checked = true;
                Assert.True(filter.Enabled);
                // Each filter's kept shops for G1: S01 has stock 4 and sales 6; S02 has stock but
                // no sales; S03 is sold out, since its 2 in transit don't count as stock; S04 was
                // never supplied. The empty filter keeps all four.
                var kept = new Dictionary<string, string>
                {
                    { "有库存有销售", "S01" }, { "有库存无销售", "S02" }, { "有库存", "S01,S02" },
                    { "售罄", "S03" }, { "未铺过货", "S04" }, { "", "S01,S03,S02,S04" }
                };
                foreach (var pair in kept)
                {
                    filter.SelectedItem = pair.Key;
                    Refresh(view);
                    // The key is prefixed on both sides so that a failure names the filter.
                    Assert.Equal(pair.Key + ":" + pair.Value, pair.Key + ":" + Cells(view, "ChannelID"));
                }
                filter.SelectedItem = "售罄";
                byFilter.Checked = false;
                Assert.False(filter.Enabled);
                // Once unticked, the chosen 售罄 no longer applies and every shop comes back.
                Refresh(view);
                Assert.Equal("S01,S03,S02,S04", Cells(view, "ChannelID"));
            }
        }
    }
}
