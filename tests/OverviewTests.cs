/*
 * Checks the goods overview view for the whole style and for single colours. It covers goods
 * details masked by rights, shop and stock counts, sales totals and ratios, a five-row sales
 * trend, and a picture fetched over HTTP. A theory runs the same data with all rights, with none
 * and with a partial set, and any figure whose right is missing must read ***. PictureServer
 * answers picture requests on a local listener from a background thread, with one picture delayed.
 * This shows that a late picture for an earlier query is not drawn over a later one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;
using Xunit;

namespace GoodsAnalysis.Tests
{
    public class OverviewTests
    {
        [Theory]
        [InlineData("BrowseDpPrice BrowseDiscountPrice Agoods_Brand Agoods_Season Agoods_Year")]
        [InlineData("")]
        [InlineData("Agoods_Brand Agoods_Year BrowseDiscountPrice")]
        public void OverviewShowsTheGoodsItsFiguresTrendAndPicture(string rights)
        {
            // rights.Contains is a substring test on the space-separated list, so the empty case
            // masks everything.
            Func<string, string, string> shown = (right, value) => rights.Contains(right) ? value : "***";
            // Amounts, discounts and unit prices all depend on BrowseDiscountPrice.
            Func<string, string> money = value => shown("BrowseDiscountPrice", value);
            Ui.Start();
            DataSet ds = TestData.Empty();
            // G1 was listed 59 days ago at tag price 200, and the view shows 60 listing days. G2,
            // listed today, shows 1.
            ds.Tables["Goods"].Rows.Add("G1", "风衣", "FY", "品牌甲", "外套", "春", 2025, 200m, TestData.Day(59));
            ds.Tables["Goods"].Rows.Add("G2", "长裤", "CK", "品牌乙", "裤", "秋", 2024, 150m, TestData.Day(0));
            ds.Tables["Goods"].Rows.Add("G3", "衬衫", "CS", "品牌乙", "上衣", "夏", 2024, 100m, TestData.Day(0));
            ds.Tables["GoodsColor"].Rows.Add("G1", "C1", "黑");
            ds.Tables["GoodsColor"].Rows.Add("G1", "C2", "白");
            ds.Tables["GoodsPicture"].Rows.Add("G1", "C1", "red.png");
            ds.Tables["GoodsPicture"].Rows.Add("G1", "C2", "blue.png");
            ds.Tables["GoodsPicture"].Rows.Add("G3", "C1", "late.png");
            foreach (string shop in new[] { "S1", "S2", "S3" })
                ds.Tables["Customer"].Rows.Add(shop, shop);
            ds.Tables["Warehouse"].Rows.Add("W1", "总仓");
            // G1 reaches S1, S2 and S3, three shops in all, while colour C1 reaches only S1 and
            // S2.
            foreach (string delivery in new[] { "S1 C1", "S2 C1", "S2 C2", "S3 C2" })
                ds.Tables["Delivery"].Rows.Add(delivery.Split()[0], "G1", delivery.Split()[1], TestData.Day(59), 5m);
            // bill, days ago, shop, colour, qty, amount (tag price 200)
            foreach (string sale in new[] { "B1 0 S1 C1 2 340", "B2 2 S2 C2 1 200", "B3 5 S2 C1 3 480", "B4 10 S3 C2 2 300", "B5 20 S1 C1 4 600", "B6 45 S3 C2 3 360" })
            {
                string[] f = sale.Split();
                ds.Tables["Sales"].Rows.Add(f[0], TestData.Day(int.Parse(f[1])), f[2], "G1", f[3], decimal.Parse(f[4]), decimal.Parse(f[5]), "零售");
            }
            // Warehouse W1 holds 12 + 5 = 17 and shops hold 3 + 4 = 7. The second figure column, 2
            // + 1 = 3, is what shows as in transit.
            ds.Tables["Stock"].Rows.Add("W1", "G1", "C1", 12m, 0m, 0m);
            ds.Tables["Stock"].Rows.Add("W1", "G1", "C2", 5m, 0m, 0m);
            ds.Tables["Stock"].Rows.Add("S1", "G1", "C1", 3m, 2m, 1m);
            ds.Tables["Stock"].Rows.Add("S2", "G1", "C2", 4m, 1m, 0m);
            // 20 + 13 = 33 are bought, so 15 sold gives a sell-out rate of 15/33 = 45.45%.
            ds.Tables["Purchase"].Rows.Add("G1", "C1", 20m, 20m);
            ds.Tables["Purchase"].Rows.Add("G1", "C2", 13m, 10m);
            // RemoveEmptyEntries makes the empty theory case grant nothing.
            TestData.Grant(ds, rights.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            TestData.Save(ds);

            GoodsOverviewView view = new GoodsOverviewView();
            using (PictureServer server = new PictureServer())
            using (Form form = Ui.Host(view))
            {
                PictureEdit picture = Ui.Find<PictureEdit>(view, "picGoods");
                // Runs of whitespace collapse to one space, so label texts compare regardless of
                // line breaks or padding.
                Func<string, string> text = name => Regex.Replace(Ui.Find<LabelControl>(view, name).Text, @"\s+", " ").Trim();

                view.DoQuery("G1", "整款");
                Assert.Equal("G1 风衣 外套 60", string.Join(" ", text("lblGoods_No"), text("lblGoods_Name"), text("lblCategory"), text("lblListingDays")));
                Assert.Equal(TestData.Day(59), DateTime.Parse(text("lblNewOld")));
                Assert.Equal(shown("Agoods_Brand", "品牌甲"), text("lblBrand"));
                Assert.Equal(shown("Agoods_Season", "春"), text("lblSeason"));
                Assert.Equal(shown("Agoods_Year", "2025"), text("lblYear"));
                Assert.Equal(shown("BrowseDpPrice", "200"), text("lblUnitPrice"));
                // The picture arrives asynchronously; for 整款 it is colour C1's red one.
                Ui.PumpUntil(() => !view.IsQuerying && PictureServer.Colour(picture.Image) == Color.Red.ToArgb());
                // The picture keeps its proportions (40 × 60) in the box.
                Assert.Equal(40.0 / 60, (double)picture.Image.Width / picture.Image.Height, 1);
                // whole style: 15 sold of 33 bought, tag 3000; stock 17 + 7 + 3 in transit; 6 sold in the last 7 days in S1, S2
                Assert.Equal("铺店数：3 周动销店数：2", text("lblShopAllocation"));
                Assert.Equal("在仓库存：17 在店库存：7 在途库存：3", text("lblStockDistribution"));
                // Turnover days are 27 in stock over 15 sold in 60 days (0.25 a day), giving 108.
                // The 7-day rate is 6/7 ≈ 0.86. The discount is 2280 over 15 × 200 = 3000, giving
                // 0.76, and the unit price is 2280/15 = 152.
                Assert.Equal(new[] { "27", "15", money("2280"), money("0.76"), money("152"), "33", "45.45%", "0.86", "108" },
                    new[] { "lblStockTotal", "lblSalesQtyTotal", "lblSalesAmountTotal", "lblSalesDiscount", "lblSalesUnitPrice", "lblPurchaseQtyTotal", "lblSellOutRate", "lblLast7SalesPerDay", "lblTurnoverDays" }.Select(text));
                // The 3-day window takes sales from days 0 and 2: 3 pieces for 540, and 540/600 =
                // 0.9. The 7-day window adds day 5, the 14-day window adds day 10 and the 30-day
                // window adds day 20. Day 45 only reaches 累计.
                AssertTrend(view, money, "近3天 3 540 0.9", "近7天 6 1020 0.85", "近14天 8 1320 0.825", "近30天 12 1920 0.8", "累计 15 2280 0.76");

                // Querying C2 and then C1 shows the picture follows the colour, blue and then red.
                view.DoQuery("G1", "C2");
                Ui.PumpUntil(() => !view.IsQuerying && PictureServer.Colour(picture.Image) == Color.Blue.ToArgb());
                view.DoQuery("G1", "C1");
                Ui.PumpUntil(() => !view.IsQuerying && PictureServer.Colour(picture.Image) == Color.Red.ToArgb());
                Assert.Equal("铺店数：2 周动销店数：2", text("lblShopAllocation"));
                Assert.Equal("在仓库存：12 在店库存：3 在途库存：2", text("lblStockDistribution"));
                // For C1, 2 + 3 + 4 = 9 are sold for 1420, and 1420/1800 = 0.7889. The sell-out
                // rate is 9/20 = 45%. 5 sold in 7 days is 0.71 a day, and 17 / (9/60) = 113.33
                // days.
                Assert.Equal(new[] { "17", "9", money("1420"), money("0.7889"), money("157.78"), "20", "45.00%", "0.71", "113.33" },
                    new[] { "lblStockTotal", "lblSalesQtyTotal", "lblSalesAmountTotal", "lblSalesDiscount", "lblSalesUnitPrice", "lblPurchaseQtyTotal", "lblSellOutRate", "lblLast7SalesPerDay", "lblTurnoverDays" }.Select(text));
                AssertTrend(view, money, "近3天 2 340 0.85", "近7天 5 820 0.82", "近14天 5 820 0.82", "近30天 9 1420 0.7889", "累计 9 1420 0.7889");

                // G3's picture comes only after G2, queried next, is shown without one: it stays without.
                view.DoQuery("G3", "整款");
                Ui.PumpUntil(() => !view.IsQuerying);
                view.DoQuery("G2", "整款");
                Ui.PumpUntil(() => !view.IsQuerying && picture.Image == null);
                // 1500 ms outlasts the 800 ms delay, so late.png has had time to arrive before the
                // check.
                Ui.Pump(1500);
                Assert.Null(picture.Image);
                Assert.Equal("G2 长裤 1", text("lblGoods_No") + " " + text("lblGoods_Name") + " " + text("lblListingDays"));
                // With no sales and no purchases, both figures are zero.
                Assert.Equal("0 0.00%", text("lblSalesQtyTotal") + " " + text("lblSellOutRate"));
            }
        }

        /// <summary>
        /// Labels are numbered 1 to 5 in trend order. Each row gives range, quantity, amount, and a
        /// discount fraction that shows as a P2 percentage.
        /// </summary>
        private static void AssertTrend(Control view, Func<string, string> money, params string[] rows)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                string[] f = rows[i].Split();
                Func<string, string> text = name => Ui.Find<LabelControl>(view, name + (i + 1)).Text;
                Assert.Equal(new[] { f[0], f[1], money(f[2]), money(decimal.Parse(f[3]).ToString("P2")) },
                    new[] { text("lblTimeRange"), text("lblSalesQuantity"), text("lblSalesAmount"), text("lblDiscountRate") });
            }
        }
    }

    /// <summary>
    /// Serves red.png and blue.png (one colour each, 40 × 60) on the test config's PictureUrl, and late.png (red) after
    /// 800 ms; any other name is 404.
    /// </summary>
    sealed class PictureServer : IDisposable
    {
        /// <summary>
        /// Listens on the fixed local port added in the constructor.
        /// </summary>
        private readonly HttpListener http = new HttpListener();

        public PictureServer()
        {
            http.Prefixes.Add("http://127.0.0.1:18931/");
            http.Start();
            // A single background thread serves one request at a time, so late.png's delay also
            // holds back any request behind it.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        // GetContext blocks until a request comes. Once Dispose closes the
                        // listener it throws, and the catch ends the thread.
                        HttpListenerContext call = http.GetContext();
                        string name = call.Request.Url.AbsolutePath.Trim('/');
                        if (name == "late.png")
                            Thread.Sleep(800);
                        if (name == "red.png" || name == "blue.png" || name == "late.png")
                        {
                            byte[] png = Png(name == "blue.png" ? Color.Blue : Color.Red);
                            call.Response.ContentType = "image/png";
                            call.Response.OutputStream.Write(png, 0, png.Length);
                        }
                        else
                        {
                            // Any other name gets 404 with no body.
                            call.Response.StatusCode = 404;
                        }
                        // Closing the response sends it and frees the loop for the next request.
                        call.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Fills a 40 × 60 bitmap with one colour and returns it as PNG bytes; this 2:3 shape is
        /// what the proportion check measures.
        /// </summary>
        private static byte[] Png(Color colour)
        {
            using (Bitmap bitmap = new Bitmap(40, 60))
            using (MemoryStream stream = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(colour);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>The colour at the middle of a shown picture (0 for none).</summary>
        public static int Colour(Image image)
        {
            // Reading the middle pixel means a picture scaled into the box still shows its single
            // colour.
            return image == null ? 0 : ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2).ToArgb();
        }

        public void Dispose()
        {
            // Closing the listener makes the serving thread's GetContext throw, which ends that
            // thread.
            http.Close();
        }
    }
}
