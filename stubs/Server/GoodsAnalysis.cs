// Stand-in for the Torvoza server's goods analysis agent (Torvoza.Sorting.Agent), which can't be had:
// every figure is computed from the data file as shared/BACKEND.md describes (see ServerData for the
// common rules). The userID arguments are taken and not used.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Torvoza.Server.ServerData;

namespace Torvoza.Sorting.Agent
{
    public static class GoodsAnalysis
    {
        public static DataSet GetGoodsOverview(string goodsNo, string colorID, string userID)
        {
            DataSet ds = Load();
            List<DataRow> sales = Rows(ds, "Sales", goodsNo, colorID).ToList();
            List<DataRow> stock = Rows(ds, "Stock", goodsNo, colorID).ToList();
            DataRow goods = GoodsRow(ds, goodsNo);

            decimal warehouseStock = stock.Where(r => IsWarehouse(ds, r["Location_ID"])).Sum(r => Num(r, "Qty"));
            decimal customerStock = stock.Where(r => IsShop(ds, r["Location_ID"])).Sum(r => Num(r, "Qty"));
            decimal forWay = stock.Sum(r => Num(r, "ForWayQty"));
            decimal stockTotal = warehouseStock + customerStock + forWay;
            decimal salesQty = Qty(sales);
            decimal salesAmount = sales.Sum(r => Num(r, "Amount"));
            decimal purchaseQty = Qty(Rows(ds, "Purchase", goodsNo, colorID));
            // Days on sale since the listing date, the listing day counting as 1 (at least 1).
            int days = Math.Max(1, (goods == null ? null : DaysSince(Date(goods, "NewOld"))) ?? 1);

            DataTable summary = NewTable("Summary",
                "ShopCount", typeof(int), "WeeklySalesShops", typeof(int),
                "WarehouseStock", typeof(decimal), "CustomerStock", typeof(decimal), "StockForWay", typeof(decimal),
                "StockTotal", typeof(decimal), "SalesQtyTotal", typeof(decimal), "SalesAmountTotal", typeof(decimal),
                "SalesDiscount", typeof(decimal), "SalesUnitPrice", typeof(decimal), "PurchaseQtyTotal", typeof(decimal),
                "SellOutRate", typeof(decimal), "Last7SalesPerDay", typeof(decimal), "TurnoverDays", typeof(decimal));
            summary.Rows.Add(
                ShopCount(ds, goodsNo, colorID), WeeklySalesShops(ds, goodsNo, colorID),
                warehouseStock, customerStock, forWay, stockTotal, salesQty, salesAmount,
                Discount(ds, sales), Per(salesAmount, salesQty), purchaseQty,
                Ratio(salesQty, purchaseQty), Per(Qty(LastDays(sales, "SaleDate", 7)), 7),
                salesQty <= 0 ? 0m : Math.Round(stockTotal * days / salesQty, 2));

            DataTable trend = NewTable("SalesTrend",
                "TimeRange", typeof(string), "SalesQuantity", typeof(decimal), "SalesAmount", typeof(decimal), "DiscountRate", typeof(decimal));
            foreach (int n in new[] { 3, 7, 14, 30, 0 })
            {
                List<DataRow> part = n == 0 ? sales : LastDays(sales, "SaleDate", n).ToList();
                trend.Rows.Add(n == 0 ? "累计" : "近" + n + "天", Qty(part), part.Sum(r => Num(r, "Amount")), Discount(ds, part));
            }

            DataSet result = new DataSet();
            result.Tables.Add(summary);
            result.Tables.Add(trend);
            return result;
        }

        public static DataSet GetSalesAnalysis(string goodsNo, string colorID, DateTime begin, DateTime end, string userID)
        {
            DataSet ds = Load();
            List<DataRow> sales = Rows(ds, "Sales", goodsNo, colorID)
                .Where(r => Date(r, "SaleDate") >= begin.Date && Date(r, "SaleDate") <= end.Date).ToList();
            decimal rangeQty = Qty(sales);

            DataTable table = NewTable("SalesAnalysis",
                "SaleDate", typeof(DateTime), "SalesQty", typeof(decimal), "SalesAmount", typeof(decimal),
                "DpAmount", typeof(decimal), "DiscountRate", typeof(decimal), "AccumulatedQty", typeof(decimal),
                "DailySalesRatio", typeof(decimal));
            decimal accumulated = 0m;
            for (DateTime day = begin.Date; day <= end.Date; day = day.AddDays(1))
            {
                List<DataRow> daySales = sales.Where(r => Date(r, "SaleDate") == day).ToList();
                decimal qty = Qty(daySales);
                accumulated += qty;
                table.Rows.Add(day, qty, daySales.Sum(r => Num(r, "Amount")), TagAmount(ds, daySales),
                    Discount(ds, daySales), accumulated, Ratio(qty, rangeQty));
            }

            DataSet result = new DataSet();
            result.Tables.Add(table);
            return result;
        }

        public static DataSet GetCustomerAnalysis(string goodsNo, string colorID, DataSet customers, DataSet warehouses,
            bool showWarehouse, string filterType, string userID)
        {
            DataSet ds = Load();
            // Each location: ID, Abbrev, Mathod, AccountCustomer_ID, AccountCustomer_Name (DBNull for warehouses).
            List<object[]> locations = Chosen(ds.Tables["Customer"], "Customer_ID", customers)
                .Select(r => new[] { r["Customer_ID"], r["Abbrev"], r["Mathod"], r["AccountCustomer_ID"], r["AccountCustomer_Name"] })
                .ToList();
            if (showWarehouse)
            {
                locations.AddRange(Chosen(ds.Tables["Warehouse"], "Warehouse_ID", warehouses)
                    .Select(r => new[] { r["Warehouse_ID"], r["Abbrev"], DBNull.Value, DBNull.Value, DBNull.Value }));
            }

            List<DataRow> deliveries = Rows(ds, "Delivery", goodsNo, colorID).ToList();
            List<DataRow> sales = Rows(ds, "Sales", goodsNo, colorID).ToList();
            List<DataRow> stock = Rows(ds, "Stock", goodsNo, colorID).ToList();

            DataTable table = NewTable("CustomerAnalysis",
                "RowID", typeof(int), "ChannelID", typeof(string), "Abbrev", typeof(string), "Mathod", typeof(string),
                "AccountCustomer_ID", typeof(string), "AccountCustomer_Name", typeof(string),
                "FirstArrivalDate", typeof(DateTime), "LastArrivalDate", typeof(DateTime), "LastSaleDate", typeof(DateTime),
                "NoSaleDays", typeof(int), "Sales3Days", typeof(decimal), "Sales7Days", typeof(decimal),
                "Sales14Days", typeof(decimal), "TotalSales", typeof(decimal), "ActualStock", typeof(decimal),
                "ForWayStock", typeof(decimal), "TotalStock", typeof(decimal), "UsableStock", typeof(decimal));
            var rows = new List<(decimal TotalSales, string ID, object[] Values)>();
            foreach (object[] location in locations)
            {
                List<DataRow> arrived = deliveries.Where(r => Same(r["Customer_ID"], location[0])).ToList();
                List<DataRow> sold = sales.Where(r => Same(r["Customer_ID"], location[0])).ToList();
                List<DataRow> held = stock.Where(r => Same(r["Location_ID"], location[0])).ToList();
                DateTime? lastSale = sold.Max(r => Date(r, "SaleDate"));
                decimal totalSales = Qty(sold);
                decimal actual = Qty(held);
                decimal forWay = held.Sum(r => Num(r, "ForWayQty"));

                bool keep;
                switch (filterType ?? "")
                {
                    case "有库存有销售": keep = actual > 0 && totalSales > 0; break;
                    case "有库存无销售": keep = actual > 0 && totalSales <= 0; break;
                    case "有库存": keep = actual > 0; break;
                    case "售罄": keep = arrived.Count > 0 && totalSales > 0 && actual <= 0; break;
                    case "未铺过货": keep = arrived.Count == 0; break;
                    default: keep = true; break;
                }
                if (!keep)
                {
                    continue;
                }

                rows.Add((totalSales, Text(location[0]), new object[]
                {
                    0, location[0], location[1], location[2], location[3], location[4],
                    OrNull(arrived.Min(r => Date(r, "ArrivalDate"))), OrNull(arrived.Max(r => Date(r, "ArrivalDate"))),
                    OrNull(lastSale), lastSale == null ? (object)DBNull.Value : (Today - lastSale.Value).Days,
                    Qty(LastDays(sold, "SaleDate", 3)), Qty(LastDays(sold, "SaleDate", 7)), Qty(LastDays(sold, "SaleDate", 14)),
                    totalSales, actual, forWay, actual + forWay, actual - held.Sum(r => Num(r, "LockQty"))
                }));
            }

            int rowID = 0;
            foreach (var row in rows.OrderByDescending(r => r.TotalSales).ThenBy(r => r.ID, StringComparer.Ordinal))
            {
                row.Values[0] = ++rowID;
                table.Rows.Add(row.Values);
            }

            DataSet result = new DataSet();
            result.Tables.Add(table);
            return result;
        }

        public static DataSet GetRelatedAnalysis(string goodsNo, string colorID, string userID)
        {
            DataSet ds = Load();
            List<DataRow> recent = LastDays(ds.Tables["Sales"].AsEnumerable(), "SaleDate", 90).ToList();
            HashSet<string> bills = new HashSet<string>(Rows(ds, "Sales", goodsNo, colorID)
                .Where(r => InLastDays(r, "SaleDate", 90)).Select(r => Text(r["BillNo"])), StringComparer.OrdinalIgnoreCase);
            HashSet<DataRow> queried = new HashSet<DataRow>(Rows(ds, "Sales", goodsNo, colorID));

            var related = recent
                .Where(r => bills.Contains(Text(r["BillNo"])) && !queried.Contains(r))
                .GroupBy(r => new { Goods_No = Text(r["Goods_No"]), ColorID = Text(r["ColorID"]) })
                .Select(g => new
                {
                    g.Key.Goods_No,
                    g.Key.ColorID,
                    Bills = g.Select(r => Text(r["BillNo"]).ToUpperInvariant()).Distinct().Count(),
                    Qty = Qty(g),
                    Amount = g.Sum(r => Num(r, "Amount"))
                })
                .OrderByDescending(x => x.Bills).ThenByDescending(x => x.Qty)
                .ThenBy(x => x.Goods_No, StringComparer.Ordinal).ThenBy(x => x.ColorID, StringComparer.Ordinal)
                .Take(20);

            DataTable table = NewTable("RelatedAnalysis",
                "Ranking", typeof(int), "Goods_No", typeof(string), "Goods_Name", typeof(string), "ColorID", typeof(string),
                "Color", typeof(string), "UnitPrice", typeof(decimal), "NewOld", typeof(DateTime), "ListingDays", typeof(int),
                "ShopCount", typeof(int), "WeeklySalesShops", typeof(int), "WarehouseStock", typeof(decimal),
                "CustomerStock", typeof(decimal), "ForWayStock", typeof(decimal), "PurchaseOweQty", typeof(decimal),
                "Last7DaysAvgSales", typeof(decimal), "Last7DaysAvgDiscount", typeof(decimal), "RelatedBillCount", typeof(int),
                "RelatedSalesQty", typeof(decimal), "RelatedAmount", typeof(decimal));
            int ranking = 0;
            foreach (var x in related)
            {
                DataRow goods = GoodsRow(ds, x.Goods_No);
                DataRow color = Rows(ds, "GoodsColor", x.Goods_No, x.ColorID).FirstOrDefault();
                List<DataRow> stock = Rows(ds, "Stock", x.Goods_No, x.ColorID).ToList();
                List<DataRow> last7 = LastDays(Rows(ds, "Sales", x.Goods_No, x.ColorID), "SaleDate", 7).ToList();
                DateTime? newOld = goods == null ? null : Date(goods, "NewOld");
                table.Rows.Add(++ranking, x.Goods_No,
                    goods == null ? DBNull.Value : goods["Goods_Name"], x.ColorID,
                    color == null ? DBNull.Value : color["Color"],
                    goods == null ? DBNull.Value : goods["UnitPrice"], OrNull(newOld), OrNull(DaysSince(newOld)),
                    ShopCount(ds, x.Goods_No, x.ColorID), WeeklySalesShops(ds, x.Goods_No, x.ColorID),
                    stock.Where(r => IsWarehouse(ds, r["Location_ID"])).Sum(r => Num(r, "Qty")),
                    stock.Where(r => IsShop(ds, r["Location_ID"])).Sum(r => Num(r, "Qty")),
                    stock.Sum(r => Num(r, "ForWayQty")),
                    Rows(ds, "Purchase", x.Goods_No, x.ColorID).Sum(r => Num(r, "Qty") - Num(r, "ArrivedQty")),
                    Per(Qty(last7), 7), Discount(ds, last7), x.Bills, x.Qty, x.Amount);
            }

            DataSet result = new DataSet();
            result.Tables.Add(table);
            return result;
        }

        public static DataSet GetFullChannelsAnalysis(string goodsNo, string colorID, string userID)
        {
            DataSet ds = Load();
            HashSet<string> delivered = new HashSet<string>(Rows(ds, "Delivery", goodsNo, colorID)
                .Select(r => Text(r["Customer_ID"])), StringComparer.OrdinalIgnoreCase);

            DataTable channels = NewTable("ChannelCount",
                "RowNum", typeof(int), "ChannelType", typeof(string), "BusinessType", typeof(string),
                "ActiveShopCount", typeof(int), "DeliveredShopCount", typeof(int), "DeliveryRate", typeof(decimal));
            var groups = ds.Tables["Customer"].AsEnumerable()
                .GroupBy(r => new { ChannelType = Text(r["ChannelType"]), BusinessType = Text(r["BusinessType"]) })
                .OrderBy(g => g.Key.ChannelType, StringComparer.Ordinal).ThenBy(g => g.Key.BusinessType, StringComparer.Ordinal);
            foreach (var g in groups)
            {
                List<DataRow> active = g.Where(r => !r.IsNull("Active") && Convert.ToBoolean(r["Active"])).ToList();
                int deliveredCount = active.Count(r => delivered.Contains(Text(r["Customer_ID"])));
                channels.Rows.Add(channels.Rows.Count + 1, g.Key.ChannelType, g.Key.BusinessType,
                    active.Count, deliveredCount, Ratio(deliveredCount, active.Count));
            }

            List<DataRow> sales = Rows(ds, "Sales", goodsNo, colorID).ToList();
            decimal allAmount = sales.Sum(r => Num(r, "Amount"));
            DataTable salesData = NewTable("SalesData",
                "RowNum", typeof(int), "SalesType", typeof(string), "Sales3Days", typeof(decimal), "Sales7Days", typeof(decimal),
                "Sales14Days", typeof(decimal), "TotalSales", typeof(decimal), "TotalAmount", typeof(decimal),
                "AmountRatio", typeof(decimal), "PricePerUnit", typeof(decimal), "DiscountRate", typeof(decimal));
            var types = sales.GroupBy(r => Text(r["SalesType"]))
                .Select(g => new { SalesType = g.Key, Rows = g.ToList(), Qty = Qty(g), Amount = g.Sum(r => Num(r, "Amount")) })
                .OrderByDescending(x => x.Amount).ThenBy(x => x.SalesType, StringComparer.Ordinal);
            foreach (var x in types)
            {
                salesData.Rows.Add(salesData.Rows.Count + 1, x.SalesType,
                    Qty(LastDays(x.Rows, "SaleDate", 3)), Qty(LastDays(x.Rows, "SaleDate", 7)), Qty(LastDays(x.Rows, "SaleDate", 14)),
                    x.Qty, x.Amount, Ratio(x.Amount, allAmount), Per(x.Amount, x.Qty), Discount(ds, x.Rows));
            }

            DataSet result = new DataSet();
            result.Tables.Add(channels);
            result.Tables.Add(salesData);
            return result;
        }

        /// <summary>The table's rows chosen in a picker's DataSet (IDs in its first table's first column); all when none.</summary>
        private static IEnumerable<DataRow> Chosen(DataTable table, string idColumn, DataSet picked)
        {
            List<string> ids = picked == null || picked.Tables.Count == 0 || picked.Tables[0].Columns.Count == 0
                ? new List<string>()
                : picked.Tables[0].AsEnumerable().Select(r => Text(r[0])).ToList();
            return ids.Count == 0 ? table.AsEnumerable() : table.AsEnumerable().Where(r => ids.Any(id => Same(r[idColumn], id)));
        }
    }
}
