/*
 * Seeds goods, colours, pictures, shops, stock, purchase and sales bills, saves them, then hosts a
 * RelatedAnalysisView and queries it three times. Each query is expected to list the
 * goods-and-colour pairs sold on the same recent bills as the queried goods, ranked by how many
 * bills they share. The pictures come from PictureServer, and each wait polls until the query has
 * finished and the expected pictures are showing. The test runs once for each price right, and
 * every figure the tester lacks the right for is expected as "***".
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;
using Xunit;

namespace GoodsAnalysis.Tests
{
    public class RelatedTests
    {
        [Theory]
        [InlineData("BrowseDpPrice")]
        [InlineData("BrowseDiscountPrice")]
        public void RelatedGoodsAreRankedBySharedBillsOfTheLast90Days(string right)
        {
            // Tag prices are expected in clear only with BrowseDpPrice, while sales amounts and
            // discounts (money) are expected only with BrowseDiscountPrice.
            Func<string, string> price = value => right == "BrowseDpPrice" ? value : "***";
            Func<string, string> money = value => right == "BrowseDiscountPrice" ? value : "***";
            // Background query results must come back on this thread, or the pump loops below
            // would never see them.
            Ui.Start();
            DataSet ds = TestData.Empty();
            ds.Tables["Goods"].Rows.Add("A", "外套", "", "", "", "", 2025, 300m, TestData.Day(40));
            ds.Tables["Goods"].Rows.Add("B", "衬衫", "", "", "", "", 2025, 150m, TestData.Day(30));
            ds.Tables["Goods"].Rows.Add("C", "袜子", "", "", "", "", 2025, 100m, TestData.Day(10));
            foreach (string goods in new[] { "D", "E", "F", "G" })
                ds.Tables["Goods"].Rows.Add(goods, goods + "品", "", "", "", "", 2025, 100m, TestData.Day(5));
            ds.Tables["GoodsColor"].Rows.Add("B", "C1", "蓝");
            ds.Tables["GoodsColor"].Rows.Add("B", "C2", "灰");
            ds.Tables["GoodsColor"].Rows.Add("C", "C1", "白");
            ds.Tables["GoodsPicture"].Rows.Add("B", "C1", "red.png");
            ds.Tables["GoodsPicture"].Rows.Add("E", "C1", "blue.png");
            foreach (string shop in new[] { "S1", "S2", "S3" })
                ds.Tables["Customer"].Rows.Add(shop, shop);
            ds.Tables["Warehouse"].Rows.Add("W1", "总仓");
            // Deliveries of B to S1 and S2 give its shop count of 2 in row 1.
            ds.Tables["Delivery"].Rows.Add("S1", "B", "C1", TestData.Day(30), 5m);
            ds.Tables["Delivery"].Rows.Add("S2", "B", "C1", TestData.Day(30), 5m);
            // W1 is a warehouse, so its 8 count as warehouse stock, while S1's 2 count as shop
            // stock and its 1 as in transit; the purchase row's 20 less 15 gives the owed 5.
            ds.Tables["Stock"].Rows.Add("W1", "B", "C1", 8m, 0m, 0m);
            ds.Tables["Stock"].Rows.Add("S1", "B", "C1", 2m, 1m, 0m);
            ds.Tables["Purchase"].Rows.Add("B", "C1", 20m, 15m);
            // bill, days ago, shop, goods, colour, qty, amount; O1 (90 days ago) and O2 are too old, X1 does not hold A
            foreach (string sale in new[] {
                "N1 1 S1 A C1 1 300", "N1 1 S1 B C1 2 270", "N1 1 S1 C C1 1 100", "N2 3 S2 A C2 1 300", "N2 3 S2 B C1 1 120",
                "N3 10 S1 A C1 1 300", "N3 10 S1 B C2 1 160", "N4 89 S1 A C1 1 300", "N4 89 S1 C C1 2 200",
                "N5 20 S1 A C2 1 300", "N5 20 S1 B C1 1 150", "O1 90 S1 A C1 1 300", "O1 90 S1 D C1 5 500",
                "O2 100 S1 A C1 1 300", "O2 100 S1 B C1 5 750", "X1 2 S3 B C1 1 135", "X1 2 S3 C C1 1 80",
                "N6 1 S2 F C1 1 100", "N6 1 S2 E C1 2 180", "N7 1 S2 G C1 1 100" })
            {
                string[] f = sale.Split();
                // Each bill row takes its date from the day count and adds "零售" as the last
                // column.
                ds.Tables["Sales"].Rows.Add(f[0], TestData.Day(int.Parse(f[1])), f[2], f[3], f[4], decimal.Parse(f[5]), decimal.Parse(f[6]), "零售");
            }
            TestData.Grant(ds, right);
            TestData.Save(ds);

            RelatedAnalysisView view = new RelatedAnalysisView();
            using (PictureServer server = new PictureServer())
            using (Form form = Ui.Host(view))
            {
                // Whitespace runs are collapsed so that labels spread over several lines compare
                // as one line.
                Func<string, string> text = name => Regex.Replace(Ui.Find<LabelControl>(view, name).Text, @"\s+", " ").Trim();
                // SingleOrDefault and ?. let a missing picture box be passed on as a null image.
                Func<int, int> picture = n => PictureServer.Colour(view.Controls.Find("picGoods" + n, true).OfType<PictureBox>().SingleOrDefault()?.Image);
                // One row reads as ten labels joined by " | ", with the row number appended to
                // each label name.
                Func<int, string> row = n => string.Join(" | ", new[] { "Ranking", "GoodsInfo", "ListingInfo", "ShopInfo", "StockInfo", "Last7DaysAvgSales", "Last7DaysAvgDiscount", "RelatedBillCount", "RelatedSalesQty", "RelatedAmount" }.Select(c => text("lbl" + c + n)));

                view.DoQuery("A", "整款");
                // Trace for A: bills N1, N2, N3, N4 and N5 hold A within 90 days. B C1 shares N1,
                // N2 and N5 (qty 2+1+1=4, amount 270+120+150=540), C C1 shares N1 and N4 (3, 300),
                // and B C2 shares N3 only.
                Ui.PumpUntil(() => !view.IsQuerying && picture(1) == Color.Red.ToArgb() && picture(3) == Color.Red.ToArgb());
                Image shown = view.Controls.Find("picGoods1", true).OfType<PictureBox>().Single().Image;
                Assert.Equal(40.0 / 60, (double)shown.Width / shown.Height, 1);
                // B C1's last 7 days include X1 even though X1 lacks A: qty 4/7 ≈ 0.57, discount
                // 525/(4×150) = 0.875, and S1, S2 and S3 make 3 shops selling it that week; the
                // goods listed 30 days ago has been on sale 31 days.
                Assert.Equal($"1 | 货号：B 品名：衬衫 颜色：蓝 吊牌价：{price("150")} | 上货日期：{TestData.Day(30)} 上市天数：31 | 铺店数：2 周动销店数：3"
                    + $" | 在仓库存：8 在店库存：2 在途：1 采购欠数：5 | 0.57 | {money("0.875")} | 3 | 4 | {money("540")}", row(1));
                Assert.Equal($"2 | 货号：C 品名：袜子 颜色：白 吊牌价：{price("100")} | 上货日期：{TestData.Day(10)} 上市天数：11 | 铺店数：0 周动销店数：2"
                    + $" | 在仓库存：0 在店库存：0 在途：0 采购欠数：0 | 0.29 | {money("0.9")} | 2 | 3 | {money("300")}", row(2));
                // Row 3 is B in colour C2, yet picture(3) was awaited as red, which is the picture
                // stored under B C1.
                Assert.StartsWith($"3 | 货号：B 品名：衬衫 颜色：灰 吊牌价：{price("150")} |", row(3));
                Assert.EndsWith($"| 1 | 1 | {money("160")}", row(3));
                Assert.Equal(0, picture(2));
                // Only three ranks are built for the A query, so a fourth label never exists.
                Assert.Empty(view.Controls.Find("lblRanking4", true));

                // F shares only N6 with E, and E has no colour row, so the colour comes out empty;
                // rows 2 and 3 keep blank labels and have no picture boxes.
                view.DoQuery("F", "整款");
                Ui.PumpUntil(() => !view.IsQuerying && picture(1) == Color.Blue.ToArgb());
                Assert.StartsWith("1 | 货号：E 品名：E品 颜色： 吊牌价：", row(1));
                Assert.EndsWith($"| 1 | 2 | {money("180")}", row(1));
                Assert.Equal("", row(2).Replace(" | ", "") + row(3).Replace(" | ", ""));
                Assert.Empty(view.Controls.Find("picGoods2", true).Concat(view.Controls.Find("picGoods3", true)));

                // G's only bill N7 holds nothing else, so even row 1 is blank and has no picture.
                view.DoQuery("G", "整款");
                Ui.PumpUntil(() => !view.IsQuerying);
                Assert.Equal("", row(1).Replace(" | ", ""));
                Assert.Empty(view.Controls.Find("picGoods1", true));
            }
        }
    }
}
