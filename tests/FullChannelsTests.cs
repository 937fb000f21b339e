/*
 * Checks the full-channel analysis of goods G1 in two grids. The shop grid gives, per channel and
 * business type, the open shops, the open ones G1 was delivered to, and their rate. The sales grid
 * sums G1's sales per sales type over 3, 7 and 14 days and in total, with amount share, unit price
 * and discount rate. The same saved data is queried twice, first with every right and then with
 * none. Without the right, money cells and the amount footer read *** while quantities still show.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip;
using Xunit;

namespace GoodsAnalysis.Tests
{
    public class FullChannelsTests
    {
        /// <summary>
        /// Joins the display text of the named cells with |, so an empty cell leaves bars side by
        /// side, e.g. "2|加盟|商场|||".
        /// </summary>
        private static string Row(GridView grid, int row, params string[] fields)
        {
            return string.Join("|", fields.Select(f => grid.GetRowCellDisplayText(row, f)));
        }

        [Fact]
        public void TheQueryShowsShopsPerChannelAndSalesPerSalesType_MoneyMaskedWithoutTheRight()
        {
            Ui.Start();
            DataSet ds = TestData.Empty();
            ds.Tables["Goods"].Rows.Add("G1", "衬衫", "CS", null, null, null, null, 100m, TestData.Day(60));
            // Shop, channel, business type, open; G1 went to S1, S3 (closed), S4, S5; G2 to S2.
            foreach (object[] c in new[] { new object[] { "S1", "直营", "专卖", true }, new object[] { "S2", "直营", "专卖", true },
                new object[] { "S3", "直营", "专卖", false }, new object[] { "S4", "加盟", "专卖", true },
                new object[] { "S5", "直营", "商场", true }, new object[] { "S6", "加盟", "商场", false } })
                ds.Tables["Customer"].Rows.Add(c[0], c[0], null, c[1], c[2], null, null, c[3]);
            // S3 is closed, so its delivery does not count: 直营/专卖 ends with 2 open shops (S1, S2)
            // and 1 delivered, giving 50%.
            foreach (string shop in new[] { "S1", "S3", "S4", "S5" })
                ds.Tables["Delivery"].Rows.Add(shop, "G1", "C1", TestData.Day(40), 5m);
            ds.Tables["Delivery"].Rows.Add("S2", "G2", "C1", TestData.Day(40), 5m);
            DataTable sales = ds.Tables["Sales"];
            // Each entry is days ago, colour, quantity, amount and sales type, at tag price 100.
            // Retail sells 1 today, 2 five days ago and 3 twenty days ago, so its 3, 7 and 14-day
            // sales are 1, 3 and 3, with 6 in total for 520. That is 86.67 a piece and 520/600 =
            // 86.67%. 团购 sells only 4, ten days ago, so its 3- and 7-day cells are empty.
            foreach (object[] s in new[] { new object[] { 0, "C1", 1, 100, "零售" }, new object[] { 5, "C2", 2, 180, "零售" },
                new object[] { 20, "C1", 3, 240, "零售" }, new object[] { 10, "C1", 4, 280, "团购" } })
                sales.Rows.Add("B" + sales.Rows.Count, TestData.Day((int)s[0]), "S1", "G1", s[1], s[2], s[3], s[4]);

            foreach (bool right in new[] { true, false })
            {
                // Grants are cleared on each pass and saved before the view is built, so the
                // second pass runs with no right at all.
                ds.Tables["UserRight"].Clear();
                if (right) TestData.Grant(ds, TestData.AllRights);
                TestData.Save(ds);
                FullChannelsAnalysisView view = new FullChannelsAnalysisView();
                using (Form form = Ui.Host(view))
                {
                    GridView channels = (GridView)Ui.Find<GridControl>(view, "dgChannelCount").MainView;
                    GridView data = (GridView)Ui.Find<GridControl>(view, "dgSalesData").MainView;
                    view.DoQuery("G1", "整款");
                    // The query runs in the background, so messages are pumped until rows arrive
                    // and IsQuerying drops; otherwise a half-filled grid could be read.
                    Ui.PumpUntil(() => data.RowCount > 0 && !view.IsQuerying);

                    string[] money = { "TotalAmount", "AmountRatio", "PricePerUnit", "DiscountRate" };
                    string[] qty = { "RowNum", "SalesType", "Sales3Days", "Sales7Days", "Sales14Days", "TotalSales" };
                    if (!right)
                    {
                        Assert.Equal("***|***|***|***", Row(data, 1, money));
                        Assert.Equal("合计：7|合计：***", data.GetFooterText("Sales14Days") + "|" + data.GetFooterText("TotalAmount"));
                        // Without the right only the masking is checked; the 14-day footer still
                        // reads 7 = 3 + 4.
                        continue;
                    }
                    string[] shops = { "RowNum", "ChannelType", "BusinessType", "ActiveShopCount", "DeliveredShopCount", "DeliveryRate" };
                    Assert.Equal("序号|渠道分类|类型|营业店数|铺店数|铺店率", string.Join("|", shops.Select(f => channels.Columns[f].Caption)));
                    Assert.Equal(4, channels.RowCount);
                    Assert.Equal("1|加盟|专卖|1|1|" + 1m.ToString("P2"), Row(channels, 0, shops));
                    // 加盟/商场 holds only the closed S6, so its counts and rate are empty, not zero.
                    Assert.Equal("2|加盟|商场|||", Row(channels, 1, shops));
                    Assert.Equal("3|直营|专卖|2|1|" + 0.5m.ToString("P2"), Row(channels, 2, shops));
                    Assert.Equal("4|直营|商场|1|1|" + 1m.ToString("P2"), Row(channels, 3, shops));
                    Assert.Equal("合计：4|合计：3", channels.GetFooterText("ActiveShopCount") + "|" + channels.GetFooterText("DeliveredShopCount"));

                    Assert.Equal("序号|销售类型|近3天销量|近7天销量|近14天销量|累计销量|累销金额|累销金额占比|件单价|折扣率",
                        string.Join("|", qty.Concat(money).Select(f => data.Columns[f].Caption)));
                    Assert.Equal(2, data.RowCount);
                    // The amount share is 520 of the 800 total, 65%, and colour C2's sale counts
                    // because 整款 takes the whole style.
                    Assert.Equal("1|零售|1|3|3|6|520.00|" + 0.65m.ToString("P2") + "|86.67|" + 0.8667m.ToString("P2"), Row(data, 0, qty.Concat(money).ToArray()));
                    Assert.Equal("2|团购|||4|4|280.00|" + 0.35m.ToString("P2") + "|70.00|" + 0.7m.ToString("P2"), Row(data, 1, qty.Concat(money).ToArray()));
                    Assert.Equal("合计：1|合计：3|合计：7|合计：10|合计：800.00", string.Join("|", qty.Skip(2).Concat(money.Take(1)).Select(f => data.GetFooterText(f))));
                }
            }
        }
    }
}
