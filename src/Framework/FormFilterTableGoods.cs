/*
 * Provides a goods picker built on FormSelect. Its QueryControlBase calls GoodsList with the
 * filter text on load and on every change, and it shows only the four captioned columns.
 * FilterTagID and InitFitlerValue pass straight through to the query control's label and text box.
 * DataRowReturn reads the first selected row once the dialog has closed with OK.
 */
using System.Collections.Generic;
using System.Data;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 货品选择窗体：按货号或助记码过滤货品，确定后返回选中的行（GoodsID 为货号）
    /// </summary>
    public class FormFilterTableGoods : FormSelect
    {
        public FormFilterTableGoods()
        {
            QueryControl = new QueryControlBase(GoodsList, new Dictionary<string, string>
            {
                { "GoodsID", "货号" },
                { "Goods_Name", "品名" },
                { "HelpCode", "助记码" },
                { "Category", "类别" }
            });
        }

        /// <summary>窗体编号</summary>
        public string FormID { get; set; }

        /// <summary>过滤字段的名称</summary>
        public string FilterTagID
        {
            get { return QueryControl.FilterCaption; }
            set { QueryControl.FilterCaption = value; }
        }

        /// <summary>过滤的初始文字</summary>
        public string InitFitlerValue
        {
            get { return QueryControl.FilterText; }
            set { QueryControl.FilterText = value; }
        }

        /// <summary>选中的货品行</summary>
        public DataRow DataRowReturn
        {
            // Gives null before OK has been pressed, or when no row was current or ticked.
            get { return SelectedRows != null && SelectedRows.Rows.Count > 0 ? SelectedRows.Rows[0] : null; }
        }

        private static DataTable GoodsList(string filter)
        {
            DataTable goods = Goods.SelectByFilter(filter);
            // GoodsID is placed at ordinal 0 because QueryControlBase and SelectedRows treat the
            // first data column as the row key. For example, a row whose Goods_No is "G01" gets
            // GoodsID "G01".
            goods.Columns.Add("GoodsID", typeof(string)).SetOrdinal(0);
            foreach (DataRow row in goods.Rows)
            {
                row["GoodsID"] = row["Goods_No"];
            }
            return goods;
        }
    }
}
