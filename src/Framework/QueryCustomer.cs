/*
 * Lists all customers in a QueryControlBase, filtered in memory by FilterRows on every query. Only
 * the five captioned columns are shown.
 */
using System.Collections.Generic;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 店铺查询控件
    /// </summary>
    public class QueryCustomer : QueryControlBase
    {
        public QueryCustomer()
            : base(filter => FilterRows(Customer.SelectAll(), filter), new Dictionary<string, string>
            {
                { "Customer_ID", "店铺编号" },
                { "Abbrev", "简称" },
                { "Mathod", "经营方式" },
                { "ChannelType", "渠道分类" },
                { "BusinessType", "类型" }
            })
        {
        }
    }
}
