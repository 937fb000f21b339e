/*
 * Fetches channel and sales figures for one goods number and colour in the background and shows
 * them in two read-only grids: shop counts per channel type and sales per sales type. DoQuery
 * stores the query keys and calls StartQuery. DoWork fetches a DataSet with them, and the
 * completion handler passes that DataSet to LoadData unless the run failed or was cancelled.
 * LoadData binds the ChannelCount and SalesData tables and sets captions, number formats, footer
 * sums and column widths. Display-text handlers blank zero cells and, without the
 * BrowseDiscountPrice right read at Load, mask the money, ratio and discount columns with
 * asterisks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Controls;
using DevExpress.XtraEditors;
using Torvoza.Sorting.Agent;
using Torvoza.Fgs.Agent;
using Torvoza.Core;
using Torvoza.Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.Data;

namespace Torvoza.Eip
{
    public partial class FullChannelsAnalysisView : BaseAnalysisView
    {
        public FullChannelsAnalysisView()
        {
            InitializeComponent();
        }

        public override void DoQuery(string goodsNo, string colorID)
        {
            base.DoQuery(goodsNo, colorID);

            this.GOODS_NO = goodsNo;
            // A colorID of "整款" is stored as an empty string; any other value, null included, is
            // stored unchanged.
            this.COLOR_ID = colorID == "整款" ? "" : colorID;

            // The keys are set before StartQuery because DoWork reads GOODS_NO and COLOR_ID from
            // these fields, not from the arguments.
            StartQuery();
        }

        protected override void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                //读取数据
                e.Result = GoodsAnalysis.GetFullChannelsAnalysis(this.GOODS_NO, this.COLOR_ID, GlobalObject.UserID);
            }
            catch (Exception ex)
            {
                // The message is reported here, then the exception is rethrown so the
                // BackgroundWorker records it in e.Error for the completion handler.
                this.OnErrorOccurred(ex.Message);
                throw ex;
            }
        }

        protected override void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result throws when e.Error is set, so on error or cancel only the base
            // handler runs.
            if (e.Error != null || e.Cancelled)
            {
                base.BackgroundWorker_RunWorkerCompleted(sender, e);
                return;
            }

            // A result that is not a DataSet leaves both grids as they were; the base completion
            // still runs.
            DataSet ds = e.Result as DataSet;
            if (ds != null) this.LoadData(ds);

            base.BackgroundWorker_RunWorkerCompleted(sender, e);
        }

        private void LoadData(DataSet ds)
        {
            // Tables are looked up by name below, so two tables is only a minimum. A missing table
            // or column surfaces as an exception caught at the end and shown in a message box.
            if (ds == null || ds.Tables.Count < 2) return;
            try
            {
                #region 加载渠道数量
                dgChannelCount.DataSource = ds.Tables["ChannelCount"];
                var dic = new Dictionary<string, string>() { 
                    { "RowNum", "序号" },
                    { "ChannelType", "渠道分类" },
                    { "BusinessType", "类型" },
                    { "ActiveShopCount", "营业店数" },
                    { "DeliveredShopCount", "铺店数" },
                    { "DeliveryRate", "铺店率" }
                };
                // Captions are keyed by field name; the same variable is refilled for the sales
                // grid.
                LanguageManager.GridViewSetCaption(this.gvChannelCount, "", dic, true);

                this.gvChannelCount.Columns["ActiveShopCount"].DisplayFormat.FormatType = FormatType.Numeric;
                this.gvChannelCount.Columns["ActiveShopCount"].DisplayFormat.FormatString = "N0";
                // Footer sums use the same N0 format, e.g. 12 and 8 active shops show "合计：20".
                this.gvChannelCount.Columns["ActiveShopCount"].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.gvChannelCount.Columns["ActiveShopCount"].SummaryItem.DisplayFormat = "合计：{0:N0}";

                this.gvChannelCount.Columns["DeliveredShopCount"].DisplayFormat.FormatType = FormatType.Numeric;
                this.gvChannelCount.Columns["DeliveredShopCount"].DisplayFormat.FormatString = "N0";
                this.gvChannelCount.Columns["DeliveredShopCount"].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.gvChannelCount.Columns["DeliveredShopCount"].SummaryItem.DisplayFormat = "合计：{0:N0}";

                this.gvChannelCount.Columns["DeliveryRate"].DisplayFormat.FormatType = FormatType.Numeric;
                // P2 multiplies by 100, so a DeliveryRate of 0.4567 shows as 45.67%.
                this.gvChannelCount.Columns["DeliveryRate"].DisplayFormat.FormatString = "P2";

                this.gvChannelCount.OptionsView.ShowFooter = true;
                this.gvChannelCount.OptionsView.ColumnAutoWidth = false;

                // Auto width is turned off first so fitted widths are kept; the fixed RowNum width
                // and ascending sort are applied after fitting.
                this.gvChannelCount.BestFitColumns();
                this.gvChannelCount.Columns["RowNum"].Width = 60;
                this.gvChannelCount.Columns["RowNum"].SortOrder = ColumnSortOrder.Ascending;
                #endregion

                #region 加载销售量数据
                dgSalesData.DataSource = ds.Tables["SalesData"];
                dic = new Dictionary<string, string>() { 
                    { "RowNum", "序号" },
                    { "SalesType", "销售类型" },
                    { "Sales3Days", "近3天销量" },
                    { "Sales7Days", "近7天销量" },
                    { "Sales14Days", "近14天销量" },
                    { "TotalSales", "累计销量" },
                    { "TotalAmount", "累销金额" },
                    { "AmountRatio", "累销金额占比" },
                    { "PricePerUnit", "件单价" },
                    { "DiscountRate", "折扣率" }
                };
                LanguageManager.GridViewSetCaption(this.gvSalesData, "", dic, true);

                // The four quantity columns share integer formatting and a summed footer.
                string[] fields = new string[] { "Sales3Days", "Sales7Days", "Sales14Days", "TotalSales" };
                foreach (string fieldName in fields)
                {
                    this.gvSalesData.Columns[fieldName].DisplayFormat.FormatType = FormatType.Numeric;
                    this.gvSalesData.Columns[fieldName].DisplayFormat.FormatString = "N0";
                    this.gvSalesData.Columns[fieldName].SummaryItem.SummaryType = SummaryItemType.Sum;
                    this.gvSalesData.Columns[fieldName].SummaryItem.DisplayFormat = "合计：{0:N0}";
                }

                this.gvSalesData.Columns["TotalAmount"].DisplayFormat.FormatType = FormatType.Numeric;
                this.gvSalesData.Columns["TotalAmount"].DisplayFormat.FormatString = "N2";
                this.gvSalesData.Columns["TotalAmount"].SummaryItem.SummaryType = SummaryItemType.Sum;
                // Without the right, the amount footer shows asterisks instead of the sum; cells
                // are masked in gvSalesData_CustomColumnDisplayText.
                this.gvSalesData.Columns["TotalAmount"].SummaryItem.DisplayFormat = this.haveRightBrowseDiscountPrice ? "合计：{0:N2}" : "合计：***";

                this.gvSalesData.Columns["AmountRatio"].DisplayFormat.FormatType = FormatType.Numeric;
                this.gvSalesData.Columns["AmountRatio"].DisplayFormat.FormatString = "P2";

                this.gvSalesData.Columns["PricePerUnit"].DisplayFormat.FormatType = FormatType.Numeric;
                this.gvSalesData.Columns["PricePerUnit"].DisplayFormat.FormatString = "N2";

                this.gvSalesData.Columns["DiscountRate"].DisplayFormat.FormatType = FormatType.Numeric;
                this.gvSalesData.Columns["DiscountRate"].DisplayFormat.FormatString = "P2";

                this.gvSalesData.OptionsView.ColumnAutoWidth = false;
                this.gvSalesData.BestFitColumns();
                this.gvSalesData.Columns["RowNum"].Width = 60;
                this.gvSalesData.Columns["RowNum"].SortOrder = ColumnSortOrder.Ascending;

                this.gvSalesData.OptionsView.ShowFooter = true;
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("加载数据失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zero counts and rates show as empty cells, so channels without shops stand out from
        /// those with figures.
        /// </summary>
        private void gvChannelCount_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string[] fields = new string[] { "ActiveShopCount", "DeliveredShopCount", "DeliveryRate" };
            if (fields.Contains(e.Column.FieldName))
            {
                decimal value = ConvertService.ConvertToDecimal(e.Value);
                if (value == decimal.Zero)
                    e.DisplayText = "";
            }
        }

        private void gvSalesData_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Zero blanking runs first; the masking check below then overrides it, so masked
            // columns show "***" even for zero values.
            string[] fields = new string[] { "Sales3Days", "Sales7Days", "Sales14Days", "TotalSales", "TotalAmount", "AmountRatio", "PricePerUnit", "DiscountRate" };
            if (fields.Contains(e.Column.FieldName))
            {
                decimal value = ConvertService.ConvertToDecimal(e.Value);
                if (value == decimal.Zero)
                    e.DisplayText = "";
            }

            fields = new string[] { "TotalAmount", "AmountRatio", "PricePerUnit", "DiscountRate" };
            if (fields.Contains(e.Column.FieldName) && !this.haveRightBrowseDiscountPrice)
                e.DisplayText = "***";
        }


        /// <summary>
        /// Stays false until the Load handler runs, so LoadData and the display handlers mask money
        /// columns for anything shown before then.
        /// </summary>
        bool haveRightBrowseDiscountPrice = false;

        private void FullChannelsAnalysisView_Load(object sender, EventArgs e)
        {
            // Read once per load; a change of rights takes effect only when the view loads again.
            haveRightBrowseDiscountPrice = AccessRightManager.IsHaveRight("BrowseDiscountPrice");
        }
    }
}
