/*
 * Follows the same pattern for warehouses: all rows are fetched and filtered in memory, and only
 * the ID and abbreviation are shown.
 */
using System.Collections.Generic;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 仓库查询控件
    /// </summary>
    public class QueryWarehouse : QueryControlBase
    {
        public QueryWarehouse()
            : base(filter => FilterRows(Warehouse.SelectAll(), filter), new Dictionary<string, string>
            {
                { "Warehouse_ID", "仓库编号" },
                { "Abbrev", "简称" }
            })
        {
        }
    }
}
