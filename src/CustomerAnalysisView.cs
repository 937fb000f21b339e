/*
 * Shows a per-store analysis grid for one goods number and colour, narrowed by the stores and
 * warehouses picked in a toolbar row. DoQuery and the refresh button both go through StartQuery,
 * which copies the selector data and check-box states into the query fields on the UI thread
 * before handing over to base.StartQuery. The DoWork override passes those copies, plus the stored
 * goods number and colour, to GoodsAnalysis.GetCustomerAnalysis. On success the completion handler
 * gives the returned DataSet to LoadData, which binds its first table and sets captions, formats
 * and footer sums. A display-text handler blanks zero quantities.
 */
namespace Torvoza.Eip
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using Torvoza.Controls;
    using Torvoza.Core;
    using Torvoza.Sorting.Agent;
    using Torvoza.Eip.Controls;
    using Torvoza.Common;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Data;

    public class CustomerAnalysisView : BaseAnalysisView
    {
        private DevExpress.XtraGrid.GridControl gridInventoryInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventoryInfo;
        private DevExpress.XtraGrid.GridControl gridSalesInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSalesInfo;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl lblSalesQuantity4;
        private DevExpress.XtraEditors.LabelControl lblTimeRange4;
        private DevExpress.XtraEditors.LabelControl lblDiscountRate4;
        private DevExpress.XtraEditors.LabelControl lblSalesAmount4;
        private DevExpress.XtraEditors.LabelControl lblSalesQuantity3;
        private DevExpress.XtraEditors.LabelControl lblTimeRange3;
        private DevExpress.XtraEditors.LabelControl lblDiscountRate3;
        private DevExpress.XtraEditors.LabelControl lblSalesAmount3;
        private DevExpress.XtraEditors.LabelControl lblSalesQuantity2;
        private DevExpress.XtraEditors.LabelControl lblTimeRange2;
        private DevExpress.XtraEditors.LabelControl lblDiscountRate2;
        private DevExpress.XtraEditors.LabelControl lblSalesAmount2;
        private DevExpress.XtraEditors.LabelControl lblSalesQuantity1;
        private DevExpress.XtraEditors.LabelControl lblTimeRange1;
        private DevExpress.XtraEditors.LabelControl lblDiscountRate1;
        private DevExpress.XtraEditors.LabelControl lblSalesAmount1;
        private DevExpress.XtraEditors.LabelControl lblSalesQuantity5;
        private DevExpress.XtraEditors.LabelControl lblTimeRange5;
        private DevExpress.XtraEditors.LabelControl lblDiscountRate5;
        private DevExpress.XtraEditors.LabelControl lblSalesAmount5;
        private Panel panel1;
        private DevGridControl dgCustomerAnalysis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerAnalysis;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private CheckEdit chkQueryByFilter;
        private SimpleButton btnRefresh;
        private ButtonEditSelect bmsCustomer;
        private ButtonEditSelect bmsWarehouse;
        private Label label5;
        private Label label7;
        private CheckEdit chkShowWarehouse;
        private ComboBox cboFilterType;
        private System.ComponentModel.IContainer components = null;

        // The query's choices, read from the controls on the UI thread when it starts; the worker
        // thread reads these, not the controls.
        private DataSet queryCustomers;
        private DataSet queryWarehouses;
        private bool queryShowWarehouse;
        /// <summary>
        /// Empty when the filter check box is off; otherwise the combo text, which may itself be
        /// the empty first item.
        /// </summary>
        private string queryFilterType;

        public CustomerAnalysisView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the goods number and colour for later refreshes, then starts a query. A colorID
        /// equal to the literal "整款" is stored, and later passed on, as an empty string.
        /// </summary>
        public override void DoQuery(string goodsNo, string colorID)
        {
            base.DoQuery(goodsNo, colorID);
            this.GOODS_NO = goodsNo;
            this.COLOR_ID = colorID == "整款" ? "" : colorID;
            StartQuery();
        }

        protected override void StartQuery()
        {
            // Copy gives the worker its own DataSet, so edits in the selectors during a running
            // query don't change what it reads. If GetData returns null, this line throws before
            // any query starts.
            queryCustomers = this.bmsCustomer.GetData().Copy();
            queryWarehouses = this.bmsWarehouse.GetData().Copy();
            queryShowWarehouse = chkShowWarehouse.Checked;
            // With the filter box unchecked the filter is an empty string, whatever the combo
            // shows.
            queryFilterType = chkQueryByFilter.Checked ? cboFilterType.Text : "";
            base.StartQuery();
        }

        /// <summary>
        /// Runs on the worker thread, so it reads only the snapshot fields and the stored GOODS_NO
        /// and COLOR_ID, never the controls. On failure it reports the message through
        /// OnErrorOccurred and rethrows. The BackgroundWorker then delivers the exception to the
        /// completion handler as e.Error.
        /// </summary>
        protected override void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = GoodsAnalysis.GetCustomerAnalysis(GOODS_NO, COLOR_ID, queryCustomers, queryWarehouses, queryShowWarehouse, queryFilterType, GlobalObject.UserID);
            }
            catch (Exception ex)
            {
                OnErrorOccurred(ex.Message);
                throw ex;
            }
        }

        protected override void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On error or cancellation nothing is loaded and the grid keeps its previous rows; the
            // base handler still runs.
            if (e.Error != null || e.Cancelled)
            {
                base.BackgroundWorker_RunWorkerCompleted(sender, e);
                return;
            }

            // A result that is null or not a DataSet is treated as no data, so the grid is left as
            // it was.
            DataSet ds = e.Result as DataSet;
            if (ds != null)
            {
                LoadData(ds);
            }
            base.BackgroundWorker_RunWorkerCompleted(sender, e);
        }

        /// <summary>
        /// Binds only the first table; any later tables in the set are ignored, and an empty set
        /// returns early. If the result lacks one of the column names looked up below,
        /// configuration fails and the error is shown in a message box rather than propagated.
        /// </summary>
        private void LoadData(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
                return;
            try
            {
                // Binding first lets the grid build its columns from the table, which every later
                // step looks up by field name.
                this.dgCustomerAnalysis.DataSource = ds.Tables[0];

                var fieldCaption = new Dictionary<string, string>
                {
                    { "RowID", "序号" },
                    { "ChannelID", "编号" },
                    { "Abbrev", "简称" },
                    { "Mathod", "经营方式" },
                    { "AccountCustomer_ID", "应收户口编号" },
                    { "AccountCustomer_Name", "应收户口简称" },
                    { "FirstArrivalDate", "首次到店日期" },
                    { "LastArrivalDate", "最近到店日期" },

                    { "LastSaleDate", "最近销售日期" },
                    { "NoSaleDays", "未销天数" },
                    { "Sales3Days", "近3天销量" },
                    { "Sales7Days", "近7天销量" },
                    { "Sales14Days", "近14天销量" },
                    { "TotalSales", "累计销量" },

                    { "ActualStock", "实际库存" },
                    { "ForWayStock", "在途库存" },
                    { "TotalStock", "库存合计" },
                    { "UsableStock", "可用库存" },
                };

                LanguageManager.GridViewSetCaption(this.gvCustomerAnalysis, "", fieldCaption, true);
                foreach (GridColumn column in gvCustomerAnalysis.Columns)
                {
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }
                gvCustomerAnalysis.Columns["FirstArrivalDate"].DisplayFormat.FormatType = FormatType.DateTime;
                gvCustomerAnalysis.Columns["FirstArrivalDate"].DisplayFormat.FormatString = "yyyy-MM-dd";
                gvCustomerAnalysis.Columns["LastArrivalDate"].DisplayFormat.FormatType = FormatType.DateTime;
                gvCustomerAnalysis.Columns["LastArrivalDate"].DisplayFormat.FormatString = "yyyy-MM-dd";
                gvCustomerAnalysis.Columns["LastSaleDate"].DisplayFormat.FormatType = FormatType.DateTime;
                gvCustomerAnalysis.Columns["LastSaleDate"].DisplayFormat.FormatString = "yyyy-MM-dd";

                // These get numeric formatting with no format string; their zero values are hidden
                // by the display-text handler.
                string[] floatColumns = new string[] {
                    "Sales3Days",
                    "Sales7Days",
                    "Sales14Days",
                    "TotalSales",

                    "ActualStock",
                    "ForWayStock",
                    "TotalStock",
                    "UsableStock"
                };
                foreach (string fieldName in floatColumns)
                {
                    gvCustomerAnalysis.Columns[fieldName].DisplayFormat.FormatType = FormatType.Numeric;
                }
                // N0 shows the day count as a whole number with group separators, e.g. 1234 as
                // "1,234" under an en-US culture.
                gvCustomerAnalysis.Columns["NoSaleDays"].DisplayFormat.FormatType = FormatType.Numeric;
                gvCustomerAnalysis.Columns["NoSaleDays"].DisplayFormat.FormatString = "N0";

                this.gvCustomerAnalysis.OptionsView.ShowFooter = true;
                string[] summaryColumns = new string[] {
                    "Sales3Days",
                    "Sales7Days",
                    "Sales14Days",
                    "TotalSales",

                    "ActualStock",
                    "ForWayStock",
                    "TotalStock",
                    "UsableStock"
                };
                foreach (string fieldName in summaryColumns)
                {
                    // The footer sums the bound values, not the display text, so blanking zeros in
                    // cells does not change the totals.
                    this.gvCustomerAnalysis.Columns[fieldName].SummaryItem.SummaryType = SummaryItemType.Sum;
                    this.gvCustomerAnalysis.Columns[fieldName].SummaryItem.DisplayFormat = "合计：{0}";
                }

                gvCustomerAnalysis.Columns["RowID"].SortOrder = ColumnSortOrder.Ascending;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("加载数据失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets up both selectors as multi-select pickers and fills the filter combo, whose first
        /// item is empty. The combo stays disabled until the filter box is ticked.
        /// </summary>
        private void CustomerAnalysisView_Load(object sender, EventArgs e)
        {
            this.bmsCustomer.Caption = "店铺选择";
            this.bmsCustomer.FormSelect = new FormSelect()
            {
                QueryControl = new QueryCustomer(),
                IsMultiSelect = true
            };

            this.bmsWarehouse.Caption = "仓库选择";
            this.bmsWarehouse.FormSelect = new FormSelect()
            {
                QueryControl = new QueryWarehouse(),
                IsMultiSelect = true
            };

            chkShowWarehouse.Checked = false;

            // Setting Checked to false raises CheckedChanged only if the value actually changes,
            // so Enabled is also set explicitly below.
            chkQueryByFilter.Checked = false;
            cboFilterType.Items.Clear();
            cboFilterType.Items.Add("");
            cboFilterType.Items.Add("有库存有销售");
            cboFilterType.Items.Add("有库存无销售");
            cboFilterType.Items.Add("有库存");
            cboFilterType.Items.Add("售罄");
            cboFilterType.Items.Add("未铺过货");
            cboFilterType.Enabled = false;
        }

        /// <summary>
        /// Refresh needs a goods number left by an earlier DoQuery; the selector and check-box
        /// choices are read again by StartQuery each time.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.GOODS_NO))
            {
                XtraMessageBox.Show("请输入货号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                this.StartQuery();
        }

        private void chkQueryByFilter_CheckedChanged(object sender, EventArgs e)
        {
            cboFilterType.Enabled = chkQueryByFilter.Checked;
        }

        /// <summary>
        /// Blanks cells in the eight quantity and stock columns whose value
        /// ConvertService.ConvertToDecimal turns into 0. For example, a TotalStock of 0 shows empty
        /// while 5 keeps its text. Other columns and non-zero values are left untouched.
        /// </summary>
        private void gvCustomerAnalysis_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string[] intColumns = new string[] {
                "Sales3Days",
                "Sales7Days",
                "Sales14Days",
                "TotalSales",

                "ActualStock",
                "ForWayStock",
                "TotalStock",
                "UsableStock"
            };
            if (intColumns.Contains(e.Column.FieldName))
            {
                if (ConvertService.ConvertToDecimal(e.Value) == 0)
                {
                    e.DisplayText = "";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and lays out the toolbar as an 11-column table: store selector in
        /// column 1, warehouse selector in 4, show-warehouse box in 6, filter box in 8, filter
        /// combo in 9 and refresh in 10. The analysis grid fills the area below the top-docked
        /// panel. It also wires the Load, Click, CheckedChanged and display-text handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerAnalysisView));
            this.gridInventoryInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewInventoryInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridSalesInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewSalesInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkQueryByFilter = new DevExpress.XtraEditors.CheckEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.bmsCustomer = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.bmsWarehouse = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkShowWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.cboFilterType = new System.Windows.Forms.ComboBox();
            this.dgCustomerAnalysis = new Torvoza.Controls.DevGridControl();
            this.gvCustomerAnalysis = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalesInfo)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkQueryByFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomerAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerAnalysis)).BeginInit();
            this.SuspendLayout();
            // 
            // gridInventoryInfo
            // 
            this.gridInventoryInfo.Location = new System.Drawing.Point(0, 0);
            this.gridInventoryInfo.MainView = this.gridView1;
            this.gridInventoryInfo.Name = "gridInventoryInfo";
            this.gridInventoryInfo.Size = new System.Drawing.Size(400, 200);
            this.gridInventoryInfo.TabIndex = 0;
            this.gridInventoryInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridInventoryInfo;
            this.gridView1.Name = "gridView1";
            // 
            // viewInventoryInfo
            // 
            this.viewInventoryInfo.Name = "viewInventoryInfo";
            // 
            // gridSalesInfo
            // 
            this.gridSalesInfo.Location = new System.Drawing.Point(0, 0);
            this.gridSalesInfo.MainView = this.gridView2;
            this.gridSalesInfo.Name = "gridSalesInfo";
            this.gridSalesInfo.Size = new System.Drawing.Size(400, 200);
            this.gridSalesInfo.TabIndex = 0;
            this.gridSalesInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridSalesInfo;
            this.gridView2.Name = "gridView2";
            // 
            // viewSalesInfo
            // 
            this.viewSalesInfo.Name = "viewSalesInfo";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1052, 27);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 11;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.chkQueryByFilter, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnRefresh, 10, 0);
            this.tableLayoutPanel2.Controls.Add(this.bmsCustomer, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.bmsWarehouse, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label7, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkShowWarehouse, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboFilterType, 9, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1052, 27);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // chkQueryByFilter
            // 
            this.chkQueryByFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkQueryByFilter.Location = new System.Drawing.Point(625, 3);
            this.chkQueryByFilter.Name = "chkQueryByFilter";
            this.chkQueryByFilter.Properties.Caption = "仅统计";
            this.chkQueryByFilter.Size = new System.Drawing.Size(56, 19);
            this.chkQueryByFilter.TabIndex = 41;
            this.chkQueryByFilter.CheckedChanged += new System.EventHandler(this.chkQueryByFilter_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRefresh.Location = new System.Drawing.Point(1025, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(24, 20);
            this.btnRefresh.TabIndex = 40;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // bmsCustomer
            // 
            this.bmsCustomer.AllowShutOut = false;
            this.bmsCustomer.Caption = null;
            this.bmsCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bmsCustomer.EditValue = "";
            this.bmsCustomer.FormSelect = null;
            this.bmsCustomer.IsSingleSelect = true;
            this.bmsCustomer.Location = new System.Drawing.Point(64, 3);
            this.bmsCustomer.Name = "bmsCustomer";
            this.bmsCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsCustomer.Size = new System.Drawing.Size(134, 20);
            this.bmsCustomer.TabIndex = 0;
            this.bmsCustomer.ToolTipTitle = "条件";
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.AllowShutOut = false;
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.FormSelect = null;
            this.bmsWarehouse.IsSingleSelect = false;
            this.bmsWarehouse.Location = new System.Drawing.Point(285, 3);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(134, 20);
            this.bmsWarehouse.TabIndex = 2;
            this.bmsWarehouse.ToolTipTitle = "条件";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 27);
            this.label5.TabIndex = 38;
            this.label5.Text = "渠道条件";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(224, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 27);
            this.label7.TabIndex = 38;
            this.label7.Text = "仓库条件";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowWarehouse
            // 
            this.chkShowWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowWarehouse.Location = new System.Drawing.Point(475, 3);
            this.chkShowWarehouse.Name = "chkShowWarehouse";
            this.chkShowWarehouse.Properties.Caption = "显示仓库";
            this.chkShowWarehouse.Size = new System.Drawing.Size(94, 19);
            this.chkShowWarehouse.TabIndex = 39;
            // 
            // cboFilterType
            // 
            this.cboFilterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboFilterType.FormattingEnabled = true;
            this.cboFilterType.Location = new System.Drawing.Point(687, 3);
            this.cboFilterType.Name = "cboFilterType";
            this.cboFilterType.Size = new System.Drawing.Size(134, 22);
            this.cboFilterType.TabIndex = 42;
            // 
            // dgCustomerAnalysis
            // 
            this.dgCustomerAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCustomerAnalysis.Location = new System.Drawing.Point(0, 27);
            this.dgCustomerAnalysis.MainView = this.gvCustomerAnalysis;
            this.dgCustomerAnalysis.Name = "dgCustomerAnalysis";
            this.dgCustomerAnalysis.Size = new System.Drawing.Size(1052, 582);
            this.dgCustomerAnalysis.TabIndex = 17;
            this.dgCustomerAnalysis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomerAnalysis});
            // 
            // gvCustomerAnalysis
            // 
            this.gvCustomerAnalysis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gvCustomerAnalysis.GridControl = this.dgCustomerAnalysis;
            this.gvCustomerAnalysis.Name = "gvCustomerAnalysis";
            this.gvCustomerAnalysis.OptionsBehavior.Editable = false;
            this.gvCustomerAnalysis.OptionsView.ShowFooter = true;
            this.gvCustomerAnalysis.OptionsView.ShowGroupPanel = false;
            this.gvCustomerAnalysis.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvCustomerAnalysis_CustomColumnDisplayText);
            // 
            // CustomerAnalysisView
            // 
            this.Controls.Add(this.dgCustomerAnalysis);
            this.Controls.Add(this.panel1);
            this.Name = "CustomerAnalysisView";
            this.Size = new System.Drawing.Size(1052, 609);
            this.Load += new System.EventHandler(this.CustomerAnalysisView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalesInfo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkQueryByFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomerAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerAnalysis)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
