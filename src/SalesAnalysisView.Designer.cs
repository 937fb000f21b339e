namespace Torvoza.Eip
{
    partial class SalesAnalysisView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAnalysisView));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.gridInventoryInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewInventoryInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridSalesInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewSalesInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dgSalesAnalysis = new Torvoza.Controls.DevGridControl();
            this.gvSalesAnalysis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.lk_GoodsAnalyse = new System.Windows.Forms.LinkLabel();
            this.deSalesAnalysisBegin = new DevExpress.XtraEditors.DateEdit();
            this.deSalesAnalysisEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.chartSalesAnalysis = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartSalesAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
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
            // groupControl1
            // 
            this.groupControl1.CaptionImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.groupControl1.Controls.Add(this.dgSalesAnalysis);
            this.groupControl1.Controls.Add(this.splitterControl1);
            this.groupControl1.Controls.Add(this.lk_GoodsAnalyse);
            this.groupControl1.Controls.Add(this.deSalesAnalysisBegin);
            this.groupControl1.Controls.Add(this.deSalesAnalysisEnd);
            this.groupControl1.Controls.Add(this.btnRefresh);
            this.groupControl1.Controls.Add(this.chartSalesAnalysis);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(5);
            this.groupControl1.Size = new System.Drawing.Size(1052, 609);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "销售分析";
            // 
            // dgSalesAnalysis
            // 
            this.dgSalesAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSalesAnalysis.Location = new System.Drawing.Point(7, 271);
            this.dgSalesAnalysis.MainView = this.gvSalesAnalysis;
            this.dgSalesAnalysis.Name = "dgSalesAnalysis";
            this.dgSalesAnalysis.Size = new System.Drawing.Size(1038, 331);
            this.dgSalesAnalysis.TabIndex = 16;
            this.dgSalesAnalysis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesAnalysis});
            // 
            // gvSalesAnalysis
            // 
            this.gvSalesAnalysis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gvSalesAnalysis.GridControl = this.dgSalesAnalysis;
            this.gvSalesAnalysis.Name = "gvSalesAnalysis";
            this.gvSalesAnalysis.OptionsBehavior.Editable = false;
            this.gvSalesAnalysis.OptionsView.ShowFooter = true;
            this.gvSalesAnalysis.OptionsView.ShowGroupPanel = false;
            this.gvSalesAnalysis.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvSalesAnalysis_CustomColumnDisplayText);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(7, 266);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1038, 5);
            this.splitterControl1.TabIndex = 14;
            this.splitterControl1.TabStop = false;
            // 
            // lk_GoodsAnalyse
            // 
            this.lk_GoodsAnalyse.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lk_GoodsAnalyse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lk_GoodsAnalyse.AutoSize = true;
            this.lk_GoodsAnalyse.Image = ((System.Drawing.Image)(resources.GetObject("lk_GoodsAnalyse.Image")));
            this.lk_GoodsAnalyse.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lk_GoodsAnalyse.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lk_GoodsAnalyse.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lk_GoodsAnalyse.Location = new System.Drawing.Point(756, 5);
            this.lk_GoodsAnalyse.Name = "lk_GoodsAnalyse";
            this.lk_GoodsAnalyse.Size = new System.Drawing.Size(39, 14);
            this.lk_GoodsAnalyse.TabIndex = 9;
            this.lk_GoodsAnalyse.TabStop = true;
            this.lk_GoodsAnalyse.Text = "日期  ";
            this.lk_GoodsAnalyse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lk_GoodsAnalyse.UseMnemonic = false;
            this.lk_GoodsAnalyse.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            // 
            // deSalesAnalysisBegin
            // 
            this.deSalesAnalysisBegin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deSalesAnalysisBegin.EditValue = null;
            this.deSalesAnalysisBegin.Location = new System.Drawing.Point(801, 2);
            this.deSalesAnalysisBegin.Name = "deSalesAnalysisBegin";
            this.deSalesAnalysisBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesAnalysisBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesAnalysisBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.deSalesAnalysisBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deSalesAnalysisBegin.Size = new System.Drawing.Size(101, 20);
            this.deSalesAnalysisBegin.TabIndex = 6;
            // 
            // deSalesAnalysisEnd
            // 
            this.deSalesAnalysisEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deSalesAnalysisEnd.EditValue = null;
            this.deSalesAnalysisEnd.Location = new System.Drawing.Point(908, 2);
            this.deSalesAnalysisEnd.Name = "deSalesAnalysisEnd";
            this.deSalesAnalysisEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesAnalysisEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesAnalysisEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.deSalesAnalysisEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deSalesAnalysisEnd.Size = new System.Drawing.Size(101, 20);
            this.deSalesAnalysisEnd.TabIndex = 7;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRefresh.Location = new System.Drawing.Point(1015, 1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(24, 20);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chartSalesAnalysis
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartSalesAnalysis.Diagram = xyDiagram1;
            this.chartSalesAnalysis.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartSalesAnalysis.Location = new System.Drawing.Point(7, 27);
            this.chartSalesAnalysis.Margin = new System.Windows.Forms.Padding(10);
            this.chartSalesAnalysis.Name = "chartSalesAnalysis";
            this.chartSalesAnalysis.Padding.Bottom = 10;
            this.chartSalesAnalysis.Padding.Left = 10;
            this.chartSalesAnalysis.Padding.Right = 10;
            this.chartSalesAnalysis.Padding.Top = 10;
            series1.Name = "Series 1";
            series2.Name = "Series 2";
            series2.View = lineSeriesView1;
            this.chartSalesAnalysis.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            this.chartSalesAnalysis.Size = new System.Drawing.Size(1038, 239);
            this.chartSalesAnalysis.TabIndex = 13;
            // 
            // SalesAnalysisView
            // 
            this.Controls.Add(this.groupControl1);
            this.Name = "SalesAnalysisView";
            this.Size = new System.Drawing.Size(1052, 609);
            this.Load += new System.EventHandler(this.SalesAnalysisView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartSalesAnalysis)).EndInit();
            this.ResumeLayout(false);
        }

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
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.LinkLabel lk_GoodsAnalyse;
        private DevExpress.XtraEditors.DateEdit deSalesAnalysisBegin;
        private DevExpress.XtraEditors.DateEdit deSalesAnalysisEnd;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraCharts.ChartControl chartSalesAnalysis;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private Torvoza.Controls.DevGridControl dgSalesAnalysis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalesAnalysis;
    }
}
