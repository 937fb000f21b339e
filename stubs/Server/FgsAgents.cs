// Stand-in for the Torvoza server's goods agents (Torvoza.Fgs.Agent), which can't be had: the
// answers are computed from the data file (see ServerData and shared/BACKEND.md).
using System.Data;
using System.Linq;
using Torvoza.Server;

namespace Torvoza.Fgs.Agent
{
    public static class Goods
    {
        /// <summary>Goods whose Goods_No or HelpCode equals the text (ignoring case and blanks).</summary>
        public static DataTable Select(string text, string unused1, string unused2)
        {
            DataTable goods = ServerData.Load().Tables["Goods"];
            return ServerData.Table(goods, goods.AsEnumerable()
                .Where(r => ServerData.Text(text) != "" && (ServerData.Same(r["Goods_No"], text) || ServerData.Same(r["HelpCode"], text))));
        }

        /// <summary>A DataSet whose first table, Goods, holds that goods' row.</summary>
        public static DataSet SelectByID(string goodsNo)
        {
            DataTable goods = ServerData.Load().Tables["Goods"];
            DataSet result = new DataSet();
            result.Tables.Add(ServerData.Table(goods, goods.AsEnumerable().Where(r => ServerData.Same(r["Goods_No"], goodsNo))));
            return result;
        }

        public static bool IsExistByCustBrand(string customer, string userID, string text)
        {
            return Select(text, null, "").Rows.Count > 0;
        }

        /// <summary>For the goods picker: goods whose Goods_No or HelpCode contains the filter (any case); all for "".</summary>
        public static DataTable SelectByFilter(string filter)
        {
            string text = ServerData.Text(filter).ToUpperInvariant();
            DataTable goods = ServerData.Load().Tables["Goods"];
            return ServerData.Table(goods, goods.AsEnumerable()
                .Where(r => ServerData.Text(r["Goods_No"]).ToUpperInvariant().Contains(text)
                    || ServerData.Text(r["HelpCode"]).ToUpperInvariant().Contains(text)));
        }
    }

    public static class GoodsPicture
    {
        public class PictureData
        {
            public string Url { get; set; }
        }

        /// <summary>
        /// The picture of that colour (any picture of the style for colour "" or, with anyColor, when the
        /// colour has none); null when there is none. Url = PictureUrl setting + FileName.
        /// </summary>
        public static PictureData GetGoodsPictureData(string goodsNo, string colorID, bool anyColor)
        {
            DataSet ds = ServerData.Load();
            DataRow picture = ServerData.Rows(ds, "GoodsPicture", goodsNo, colorID).FirstOrDefault();
            if (picture == null && anyColor)
            {
                picture = ServerData.Rows(ds, "GoodsPicture", goodsNo, "").FirstOrDefault();
            }
            return picture == null ? null : new PictureData { Url = ServerData.Setting("PictureUrl") + ServerData.Text(picture["FileName"]) };
        }
    }

    public static class BusinessCommon
    {
        /// <summary>The colours of the goods: columns ColorID then Color; empty for an unknown or empty goods No.</summary>
        public static DataTable GoodsGetColorList(string goodsNo)
        {
            DataTable colors = ServerData.NewTable("GoodsColor", "ColorID", typeof(string), "Color", typeof(string));
            foreach (DataRow row in ServerData.Rows(ServerData.Load(), "GoodsColor", goodsNo, ""))
            {
                colors.Rows.Add(row["ColorID"], row["Color"]);
            }
            return colors;
        }
    }

    public static class Customer
    {
        /// <summary>The shops (Customer rows), for the shop picker.</summary>
        public static DataTable SelectAll()
        {
            return ServerData.Load().Tables["Customer"].Copy();
        }
    }

    public static class Warehouse
    {
        /// <summary>The warehouses, for the warehouse picker.</summary>
        public static DataTable SelectAll()
        {
            return ServerData.Load().Tables["Warehouse"].Copy();
        }
    }
}
