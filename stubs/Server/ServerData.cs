// Stand-in for the Torvoza server, which can't be had: every answer is computed from the data file
// named by the DataFile setting (a DataSet XML file with its inline schema). This is the shared part:
// loading the file on every call, and the rules all answers follow (see shared/BACKEND.md).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;

namespace Torvoza.Server
{
    internal static class ServerData
    {
        /// <summary>Reads a setting on every call (nothing is kept here).</summary>
        public static string Setting(string name)
        {
            return ConfigurationManager.AppSettings[name];
        }

        /// <summary>Loads the data file anew (no caching); throws when it can't be read.</summary>
        public static DataSet Load()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Setting("DataFile") ?? "");
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            return ds;
        }

        public static DateTime Today => DateTime.Today;

        /// <summary>IDs and codes compare ignoring case and surrounding blanks.</summary>
        public static bool Same(object a, object b)
        {
            return string.Equals(Text(a), Text(b), StringComparison.OrdinalIgnoreCase);
        }

        public static string Text(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString().Trim();
        }

        public static decimal Num(DataRow row, string column)
        {
            return row.IsNull(column) ? 0m : Convert.ToDecimal(row[column]);
        }

        public static DateTime? Date(DataRow row, string column)
        {
            return row.IsNull(column) ? (DateTime?)null : Convert.ToDateTime(row[column]).Date;
        }

        /// <summary>Rows of a table for the goods; colour "" means every colour of the style.</summary>
        public static IEnumerable<DataRow> Rows(DataSet ds, string table, string goodsNo, string colorID)
        {
            return ds.Tables[table].AsEnumerable()
                .Where(r => Same(r["Goods_No"], goodsNo) && (Text(colorID) == "" || Same(r["ColorID"], colorID)));
        }

        public static DataRow GoodsRow(DataSet ds, string goodsNo)
        {
            return ds.Tables["Goods"].AsEnumerable().FirstOrDefault(r => Same(r["Goods_No"], goodsNo));
        }

        /// <summary>Tag amount of sale lines = Qty × the goods' UnitPrice.</summary>
        public static decimal TagAmount(DataSet ds, IEnumerable<DataRow> sales)
        {
            return sales.Sum(s =>
            {
                DataRow goods = GoodsRow(ds, Text(s["Goods_No"]));
                return Num(s, "Qty") * (goods == null ? 0m : Num(goods, "UnitPrice"));
            });
        }

        /// <summary>Discount rate as a fraction: Amount ÷ tag amount, 0 where the tag amount is 0.</summary>
        public static decimal Discount(DataSet ds, IEnumerable<DataRow> sales)
        {
            List<DataRow> list = sales.ToList();
            return Ratio(list.Sum(s => Num(s, "Amount")), TagAmount(ds, list));
        }

        /// <summary>A fraction rounded to 4 decimals (exact to 0.01 %); 0 where the divisor is 0.</summary>
        public static decimal Ratio(decimal part, decimal whole)
        {
            return whole == 0 ? 0m : Math.Round(part / whole, 4);
        }

        /// <summary>A per-unit or per-day figure rounded to 2 decimals; 0 where the divisor is 0.</summary>
        public static decimal Per(decimal value, decimal by)
        {
            return by == 0 ? 0m : Math.Round(value / by, 2);
        }

        /// <summary>"Last N days": today and the N-1 days before it.</summary>
        public static bool InLastDays(DataRow row, string dateColumn, int days)
        {
            DateTime? date = Date(row, dateColumn);
            return date != null && date <= Today && date > Today.AddDays(-days);
        }

        public static IEnumerable<DataRow> LastDays(IEnumerable<DataRow> rows, string dateColumn, int days)
        {
            return rows.Where(r => InLastDays(r, dateColumn, days));
        }

        public static decimal Qty(IEnumerable<DataRow> rows)
        {
            return rows.Sum(r => Num(r, "Qty"));
        }

        /// <summary>Days since a date, the day itself counting as 1; null for no date.</summary>
        public static int? DaysSince(DateTime? date)
        {
            return date == null ? (int?)null : (Today - date.Value).Days + 1;
        }

        public static bool IsShop(DataSet ds, object id)
        {
            return ds.Tables["Customer"].AsEnumerable().Any(r => Same(r["Customer_ID"], id));
        }

        public static bool IsWarehouse(DataSet ds, object id)
        {
            return ds.Tables["Warehouse"].AsEnumerable().Any(r => Same(r["Warehouse_ID"], id));
        }

        /// <summary>Shops that ever received the goods.</summary>
        public static int ShopCount(DataSet ds, string goodsNo, string colorID)
        {
            return Rows(ds, "Delivery", goodsNo, colorID).Select(r => Text(r["Customer_ID"]).ToUpperInvariant()).Distinct().Count();
        }

        /// <summary>Shops with a sale of the goods in the last 7 days.</summary>
        public static int WeeklySalesShops(DataSet ds, string goodsNo, string colorID)
        {
            return LastDays(Rows(ds, "Sales", goodsNo, colorID), "SaleDate", 7)
                .Select(r => Text(r["Customer_ID"]).ToUpperInvariant()).Distinct().Count();
        }

        /// <summary>A table with the columns of schema holding the given rows.</summary>
        public static DataTable Table(DataTable schema, IEnumerable<DataRow> rows)
        {
            DataTable table = schema.Clone();
            foreach (DataRow row in rows)
            {
                table.ImportRow(row);
            }
            return table;
        }

        /// <summary>A new table with the given columns (name, type pairs).</summary>
        public static DataTable NewTable(string name, params object[] columns)
        {
            DataTable table = new DataTable(name);
            for (int i = 0; i < columns.Length; i += 2)
            {
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
            return table;
        }

        public static object OrNull<T>(T? value) where T : struct
        {
            return value.HasValue ? (object)value.Value : DBNull.Value;
        }
    }
}
