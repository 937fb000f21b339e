using DevExpress.XtraCharts;

namespace Torvoza.Eip
{
    partial class FullChannelsAnalysisView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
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
        private Torvoza.Controls.DevGridControl dgChannelCount;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChannelCount;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Torvoza.Controls.DevGridControl dgSalesData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalesData;

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gridInventoryInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewInventoryInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridSalesInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewSalesInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dgChannelCount = new Torvoza.Controls.DevGridControl();
            this.gvChannelCount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dgSalesData = new Torvoza.Controls.DevGridControl();
            this.gvSalesData = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgChannelCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChannelCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesData)).BeginInit();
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
            this.groupControl1.Controls.Add(this.dgChannelCount);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(5);
            this.groupControl1.Size = new System.Drawing.Size(1052, 430);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "渠道数量";
            // 
            // dgChannelCount
            // 
            this.dgChannelCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgChannelCount.Location = new System.Drawing.Point(7, 27);
            this.dgChannelCount.MainView = this.gvChannelCount;
            this.dgChannelCount.Name = "dgChannelCount";
            this.dgChannelCount.Size = new System.Drawing.Size(1038, 396);
            this.dgChannelCount.TabIndex = 16;
            this.dgChannelCount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChannelCount});
            // 
            // gvChannelCount
            // 
            this.gvChannelCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gvChannelCount.GridControl = this.dgChannelCount;
            this.gvChannelCount.Name = "gvChannelCount";
            this.gvChannelCount.OptionsBehavior.Editable = false;
            this.gvChannelCount.OptionsView.ShowFooter = true;
            this.gvChannelCount.OptionsView.ShowGroupPanel = false;
            this.gvChannelCount.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvChannelCount_CustomColumnDisplayText);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 430);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1052, 5);
            this.splitterControl1.TabIndex = 17;
            this.splitterControl1.TabStop = false;
            // 
            // groupControl2
            // 
            this.groupControl2.CaptionImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.groupControl2.Controls.Add(this.dgSalesData);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 435);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Padding = new System.Windows.Forms.Padding(5);
            this.groupControl2.Size = new System.Drawing.Size(1052, 174);
            this.groupControl2.TabIndex = 18;
            this.groupControl2.Text = "销售量";
            // 
            // dgSalesData
            // 
            this.dgSalesData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSalesData.Location = new System.Drawing.Point(7, 27);
            this.dgSalesData.MainView = this.gvSalesData;
            this.dgSalesData.Name = "dgSalesData";
            this.dgSalesData.Size = new System.Drawing.Size(1038, 140);
            this.dgSalesData.TabIndex = 16;
            this.dgSalesData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesData});
            // 
            // gvSalesData
            // 
            this.gvSalesData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gvSalesData.GridControl = this.dgSalesData;
            this.gvSalesData.Name = "gvSalesData";
            this.gvSalesData.OptionsBehavior.Editable = false;
            this.gvSalesData.OptionsView.ShowFooter = true;
            this.gvSalesData.OptionsView.ShowGroupPanel = false;
            this.gvSalesData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvSalesData_CustomColumnDisplayText);
            // 
            // FullChannelsAnalysisView
            // 
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FullChannelsAnalysisView";
            this.Size = new System.Drawing.Size(1052, 609);
            this.Load += new System.EventHandler(this.FullChannelsAnalysisView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgChannelCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChannelCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
