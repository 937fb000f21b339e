/*
 * Fetches a daily sales breakdown for one goods number and color over a date range and shows it as
 * a grid and a bar-and-line chart. A query starts from DoQuery or the refresh button. StartQuery
 * copies the dates, then hands off to the base class; the DoWork override fetches a DataSet, and
 * the completion override passes it to LoadData, which binds the grid and rebuilds the chart. Two
 * rights flags, read when the view loads, decide whether amount and discount values are shown or
 * masked as "***" in cells and footers, and whether the discount line is charted.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Eip;
using DevExpress.XtraEditors;
using Torvoza.Core;
using DevExpress.XtraCharts;
using System.Linq;

namespace Torvoza.Eip
{
    public partial class SalesAnalysisView : BaseAnalysisView
    {
        /// <summary>
        /// False until SalesAnalysisView_Load reads the user's rights, so anything shown before
        /// then is masked.
        /// </summary>
        private bool haveRightBrowseDiscountPrice = false;
        private bool haveRightBrowseDpPrice = false;

        // The dates of the query, read from the date boxes on the UI thread when it starts; the
        // worker thread reads these, not the controls.
        private DateTime queryBegin;
        private DateTime queryEnd;

        public SalesAnalysisView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 执行查询操作
        /// </summary>
        public override void DoQuery(string goodsNo, string colorID)
        {
            base.DoQuery(goodsNo, colorID);

            this.GOODS_NO = goodsNo;
            // The literal "整款" is passed on as an empty COLOR_ID, and any other value is passed
            // through unchanged.
            this.COLOR_ID = colorID == "整款" ? "" : colorID;
            StartQuery();
        }

        protected override void StartQuery()
        {
            // .Date drops the time part even though the boxes display HH:mm:ss, so a value showing
            // 15:30:00 is sent as midnight of that day.
            queryBegin = deSalesAnalysisBegin.DateTime.Date;
            queryEnd = deSalesAnalysisEnd.DateTime.Date;
            base.StartQuery();
        }

        protected override void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reads the copied fields rather than the date controls, because this runs off the
                // UI thread.
                e.Result = Torvoza.Sorting.Agent.GoodsAnalysis.GetSalesAnalysis(GOODS_NO, COLOR_ID, queryBegin, queryEnd, Torvoza.Common.GlobalObject.UserID);
            }
            catch (Exception ex)
            {
                // The message is reported first, and then the exception is rethrown so that the
                // completion handler receives it in e.Error.
                this.OnErrorOccurred(ex.Message);
                throw ex;
            }
        }

        protected override void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an error or a cancel, e.Result must not be read, because BackgroundWorker throws
            // on that access in both cases. Only the base handling runs.
            if (e.Error != null || e.Cancelled)
            {
                base.BackgroundWorker_RunWorkerCompleted(sender, e);
                return;
            }

            // A null result, or one that is not a DataSet, leaves the grid and chart showing the
            // previous query.
            DataSet ds = e.Result as DataSet;
            if (ds != null)
            {
                LoadData(ds);
            }

            base.BackgroundWorker_RunWorkerCompleted(sender, e);
        }
   
        private void LoadData(DataSet ds)
        {
            // An empty DataSet also returns early, so the old rows stay bound.
            if (ds == null || ds.Tables.Count == 0) return;

            try
            {
                this.dgSalesAnalysis.DataSource = ds.Tables[0];

                var view = this.gvSalesAnalysis;

                Dictionary<string, string> columnDic = new Dictionary<string, string>
                {
                    { "SaleDate", "明细" },
                    { "SalesQty", "销售数量" },
                    { "SalesAmount", "销售生意额" },
                    { "DpAmount", "销售吊牌额" },
                    { "DiscountRate", "平均折扣" },
                    { "AccumulatedQty", "累计销售数量" },
                    { "DailySalesRatio", "日销量占比" }
                };

                // Replaces the field names with the captions in columnDic. Fields missing from the
                // dictionary keep their own names.
                LanguageManager.GridViewSetCaption(view, "", columnDic, true);

                foreach (GridColumn col in view.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }

                // Each block below indexes the column by field name. If the table lacks one of
                // these columns, the access fails and the catch below shows the error, with the
                // grid already bound.
                view.Columns["SaleDate"].DisplayFormat.FormatType = FormatType.DateTime;
                view.Columns["SaleDate"].DisplayFormat.FormatString = "yyyy-MM-dd";


                view.Columns["SalesQty"].DisplayFormat.FormatType = FormatType.Numeric;
                view.Columns["SalesQty"].DisplayFormat.FormatString = "N0";
                view.Columns["SalesQty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                view.Columns["SalesQty"].SummaryItem.DisplayFormat = "合计：{0:N0}";

                view.Columns["SalesAmount"].DisplayFormat.FormatType = FormatType.Numeric;
                view.Columns["SalesAmount"].DisplayFormat.FormatString = "N2";
                view.Columns["SalesAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // The sum is still computed, but only its footer text is masked. The cell text is
                // masked separately in gvSalesAnalysis_CustomColumnDisplayText.
                view.Columns["SalesAmount"].SummaryItem.DisplayFormat = haveRightBrowseDiscountPrice ? "合计：{0:N2}" : "合计：***";

                view.Columns["DpAmount"].DisplayFormat.FormatType = FormatType.Numeric;
                view.Columns["DpAmount"].DisplayFormat.FormatString = "N2";
                view.Columns["DpAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                view.Columns["DpAmount"].SummaryItem.DisplayFormat = haveRightBrowseDpPrice ? "合计：{0:N2}" : "合计：***";

                view.Columns["DiscountRate"].DisplayFormat.FormatType = FormatType.Numeric;
                view.Columns["DiscountRate"].DisplayFormat.FormatString = "N2";

                view.Columns["AccumulatedQty"].DisplayFormat.FormatType = FormatType.Numeric;
                view.Columns["AccumulatedQty"].DisplayFormat.FormatString = "N0";

                view.Columns["DailySalesRatio"].DisplayFormat.FormatType = FormatType.Numeric;
                // P2 scales by 100, so a stored 0.125 displays as 12.50%.
                view.Columns["DailySalesRatio"].DisplayFormat.FormatString = "P2";  
                
                view.OptionsView.ShowFooter = true;

                #region chart

                // Removes the series from the previous load or from SalesAnalysisView_Load, so
                // that repeated queries do not stack duplicate series.
                this.chartSalesAnalysis.Series.Clear();

                Series series1 = new Series("销售数量", ViewType.Bar);
                series1.DataSource = ds.Tables[0];
                series1.ArgumentDataMember = "SaleDate";
                series1.ValueDataMembers.AddRange(new string[] { "SalesQty" });
                (series1.View as BarSeriesView).BarWidth = 0.6;
                this.chartSalesAnalysis.Series.Add(series1);

                Series series2 = new Series("平均折扣", ViewType.Line);
                series2.DataSource = ds.Tables[0];
                series2.ArgumentDataMember = "SaleDate";
                series2.ValueDataMembers.AddRange(new string[] { "DiscountRate" });
                // The discount line shows only to a user who may see discounts, as the grid masks
                // them.
                if (haveRightBrowseDiscountPrice)
                    this.chartSalesAnalysis.Series.Add(series2);

                XYDiagram diagram = this.chartSalesAnalysis.Diagram as XYDiagram;
                // Clearing first keeps one secondary axis per load instead of adding another on
                // each refresh. series2 is bound to this axis even when it is not added to the
                // chart.
                diagram.SecondaryAxesY.Clear();
                SecondaryAxisY secondaryAxisY = new SecondaryAxisY("折扣");
                secondaryAxisY.Title.Text="折扣";
                diagram.SecondaryAxesY.Add(secondaryAxisY);
                (series2.View as LineSeriesView).AxisY = secondaryAxisY;

                diagram.AxisY.Label.TextPattern = "{V:N0}";
                secondaryAxisY.Label.TextPattern = "{V:N2}";
                diagram.AxisX.Label.TextPattern = "{A:yyyy-MM-dd}";


                diagram.DefaultPane.BackColor = Color.Transparent;
                diagram.DefaultPane.BorderVisible = false;

                // Manual Y range with automatic side margins; no explicit Y limits are set here.
                diagram.AxisY.WholeRange.Auto = false;
                diagram.AxisY.WholeRange.AutoSideMargins = true;

                diagram.EnableAxisXScrolling = true; //X轴能够拖动滚动条
                diagram.AxisX.DateTimeScaleOptions.AutoGrid = false;
                diagram.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Day;
                // Both X ranges are manual and get values only when rows exist. With zero rows
                // they keep whatever they held before.
                diagram.AxisX.VisualRange.Auto = false;

                diagram.AxisX.WholeRange.Auto = false;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Sorting makes First and Last the earliest and latest dates whatever the row
                    // order. A DBNull SaleDate makes Field<DateTime> throw, which the catch below
                    // reports.
                    var datelists = ds.Tables[0].AsEnumerable().Select(r => r.Field<DateTime>("SaleDate")).OrderBy(d => d).ToList();

                    diagram.AxisX.WholeRange.MinValue = datelists.First();
                    diagram.AxisX.WholeRange.MaxValue = datelists.Last();
                    diagram.AxisX.VisualRange.MinValue = datelists.First();
                    // The initial window spans at most 25 dates. With 40 rows it ends at
                    // datelists[24], the 25th date, and axis scrolling reaches the rest. With 10
                    // rows it ends at the last date.
                    diagram.AxisX.VisualRange.MaxValue = datelists.Count <= 25 ? datelists.Last() : datelists[24];
                }


                chartSalesAnalysis.Refresh();
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in binding, formatting or charting ends here, after whatever steps
                // already ran.
                XtraMessageBox.Show("加载数据失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SalesAnalysisView_Load(object sender, EventArgs e)
        {
            // Fills the two date boxes through the base class before any query can read them.
            base.InitDateControlData(deSalesAnalysisBegin, deSalesAnalysisEnd);
            // Replaces the designer's two series with empty, named placeholders until data
            // arrives.
            this.chartSalesAnalysis.Series.Clear();
            Series series1 = new Series("销售数量", ViewType.Bar);
            this.chartSalesAnalysis.Series.Add(series1);

            Series series2 = new Series("平均折扣", ViewType.Line);
            this.chartSalesAnalysis.Series.Add(series2);



            // Rights are read once, here. A later change to them takes effect only when the view
            // is loaded again.
            haveRightBrowseDpPrice = AccessRightManager.IsHaveRight("BrowseDpPrice");
            haveRightBrowseDiscountPrice = AccessRightManager.IsHaveRight("BrowseDiscountPrice");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // GOODS_NO is set only by DoQuery, so refreshing before any query shows a prompt
            // instead of querying.
            if (string.IsNullOrEmpty(GOODS_NO))
            {
                XtraMessageBox.Show("请输入货号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.StartQuery();
        }

        private void gvSalesAnalysis_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Zero values in these columns display blank. The right checks below run after this
            // step, so a masked column shows "***" even when its value is zero.
            var itemList = new string[] { "SalesQty", "SalesAmount", "DpAmount", "DiscountRate", "AccumulatedQty", "DailySalesRatio" };

            if (itemList.Contains(e.Column.FieldName))
            {
                if (Torvoza.Core.ConvertService.ConvertToDecimal(e.Value) == 0)
                {
                    e.DisplayText = "";
                }
            }
            //判断用户是否有查看折扣金额的权限
            if (e.Column.FieldName == "SalesAmount" && !haveRightBrowseDiscountPrice)
            {
                e.DisplayText = "***";
            }
            //判断用户是否有查看吊牌额(DpPrice)的权限
            if (e.Column.FieldName == "DpAmount" && !haveRightBrowseDpPrice)
            {
                e.DisplayText = "***";
            }
            //判断用户是否有查看折扣权限(用折扣额，折扣金额计算)
            if (e.Column.FieldName == "DiscountRate" && !haveRightBrowseDiscountPrice)
            {
                e.DisplayText = "***";
            }
        }
    }
}
