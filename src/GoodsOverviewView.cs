/*
 * Shows an overview of one goods item: DoQuery fills the item's basic labels at once from
 * Goods.SelectByID, then starts a picture load and StartQuery. The overridden
 * BackgroundWorker_DoWork fetches the overview DataSet for _GoodsNo and _ColorID, so DoQuery must
 * set those fields before calling StartQuery. BackgroundWorker_RunWorkerCompleted then passes the
 * result to LoadData. LoadData fills the summary labels and one row of sales trend labels per
 * table row, creating those labels by name on first use. Values the user lacks rights for are
 * shown as "***", and multi-line summary cells are padded to one display width by AlignTextWidth.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Torvoza.Core;
using Torvoza.Common;
using DevExpress.XtraEditors;
using Torvoza.Eip.Controls;
using DevExpress.XtraGrid;
using Torvoza.Fgs.Agent;
using Torvoza.Sorting.Agent;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;

namespace Torvoza.Eip
{
    public partial class GoodsOverviewView : BaseAnalysisView
    {
        #region 属性
        /// <summary>
        /// Goods number of the current query, set in DoQuery and read by the data worker on its own
        /// thread.
        /// </summary>
        private string _GoodsNo;
        /// <summary>
        /// Color of the current query; DoQuery stores the value 整款 as an empty string, and the
        /// picture worker gets the same value.
        /// </summary>
        private string _ColorID;
        // The picture worker of the latest query; an earlier query's picture is not shown.
        private BackgroundWorker backWorkShowPicture;
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeGrids resizes rows of controls that InitializeComponent creates, so it must
        /// run second.
        /// </summary>
        public GoodsOverviewView()
        {
            InitializeComponent();
            InitializeGrids();
        }

        //初始化表格
        private void InitializeGrids()
        {
            // Covers rows 0 to RowCount-3, which is 0 to 26 with the designer's 29 rows. Even rows
            // become 1-pixel separators and odd rows become 30 high, so the last two rows keep
            // their designer heights.
            for (int i = 0; i < this.tlyBusinessInfo.RowCount - 2; i++)
            {
                if (this.tlyBusinessInfo.RowStyles[i] != null)
                {
                    if ((i % 2) == 0)
                    {
                        this.tlyBusinessInfo.RowStyles[i].Height = 1;
                        continue;
                    }
                    this.tlyBusinessInfo.RowStyles[i].Height = 30;
                }
            }

            // Adds a gray panel spanning all 7 columns to each even row from 0 to 24, which is 13
            // panels. These fill the 1-pixel separator rows sized above.
            for (int i = 0; i < this.tlyBusinessInfo.RowCount - 4; i+=2)
            {
                Panel pl = new Panel();
                pl.BackColor = Color.FromArgb(240, 240, 240);
                pl.Dock = DockStyle.Fill;
                this.tlyBusinessInfo.SetColumnSpan(pl, this.tlyBusinessInfo.ColumnCount);
                this.tlyBusinessInfo.Controls.Add(pl, 0, i);
            }
            // Rows 3 and 9 hold the first two rows of value labels; row 3 carries the three-line
            // stock distribution text. This must come after the loop, which would otherwise reset
            // them to 30.
            this.tlyBusinessInfo.RowStyles[3].Height = 60;
            this.tlyBusinessInfo.RowStyles[9].Height = 60;
        }
        #endregion

        #region 数据加载
        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色</param>
        public override void DoQuery(string goodsNo, string colorID)
        {
            // The base call comes first, before this view's fields and labels change.
            base.DoQuery(goodsNo, colorID);

            this._GoodsNo = goodsNo;
            this._ColorID = colorID == "整款" ? "" : colorID;
            //1.加载商品信息
            DataSet ds = Goods.SelectByID(_GoodsNo);
            // With no matching row, the basic labels keep the previous query's text, but the
            // picture and overview loads still start.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                this.lblGoods_No.Text = ConvertService.ConvertToString(row["Goods_No"]);
                this.lblGoods_Name.Text = ConvertService.ConvertToString(row["Goods_Name"]);
                // Each masked field checks its own right. Brand, season, year and tag price can
                // each show "***" independently.
                this.lblBrand.Text = AccessRightManager.IsHaveRight("Agoods_Brand") ? ConvertService.ConvertToString(row["Brand"]) : "***";
                this.lblCategory.Text = ConvertService.ConvertToString(row["Category"]);
                this.lblSeason.Text = AccessRightManager.IsHaveRight("Agoods_Season") ? ConvertService.ConvertToString(row["Season"]) : "***";
                this.lblYear.Text = AccessRightManager.IsHaveRight("Agoods_Year") ? ConvertService.ConvertToString(row["Year"]) : "***";
                this.lblUnitPrice.Text = AccessRightManager.IsHaveRight("BrowseDpPrice") ? ConvertService.ConvertToString(row["UnitPrice"]) : "***";
                this.lblNewOld.Text = ConvertService.ConvertToString(row["NewOld"]);
                // Counts the listing day itself as day 1. NewOld today gives 0 whole days + 1 = 1;
                // 10.7 days ago gives 10 + 1 = 11, because Days truncates.
                int dayDif = (DateTime.Now - ConvertService.ConvertToDateTime(row["NewOld"])).Days + 1;
                this.lblListingDays.Text = dayDif.ToString();
            }
            //2.加载商品图片
            BackgroundShowPicture(_GoodsNo, _ColorID);
            // The picture worker and the overview query run at the same time and finish in either
            // order. Each writes only its own controls.
            StartQuery();
        }


        /// <summary>
        /// Runs on the UI thread from the completion handler. The Summary and SalesTrend tables are
        /// each optional and are handled independently.
        /// </summary>
        private void LoadData(DataSet ds)
        {            
            // A null or table-less result leaves every business label as the previous query left
            // it.
            if (ds == null || ds.Tables.Count == 0) return;
            // If a step throws, labels already written keep their new values and the rest keep old
            // ones. A message box reports the failure.
            try
            {
                
                // Only the first Summary row is read; any further rows are ignored.
                if (ds.Tables["Summary"] != null && ds.Tables["Summary"].Rows.Count > 0)
                {
                    DataRow rowSummary = ds.Tables["Summary"].Rows[0];
                    // Padding makes both lines of the cell the same display width. AlignTextWidth
                    // also adds a trailing newline.
                    this.lblShopAllocation.Text = AlignTextWidth(string.Format(
@"铺店数：{0}
周动销店数：{1}",
                        ConvertService.ConvertToString(rowSummary["ShopCount"]),
                        ConvertService.ConvertToString(rowSummary["WeeklySalesShops"]))); //铺店情况
                    this.lblStockDistribution.Text = AlignTextWidth(string.Format(
@"在仓库存：{0}
在店库存：{1}
在途库存：{2}", ConvertService.ConvertToString(rowSummary["WarehouseStock"]),
                     ConvertService.ConvertToString(rowSummary["CustomerStock"]),
                     ConvertService.ConvertToString(rowSummary["StockForWay"]))); //库存分布
                    this.lblStockTotal.Text = ConvertService.ConvertToString(rowSummary["StockTotal"]); //库存合计
                    this.lblSalesQtyTotal.Text = ConvertService.ConvertToString(rowSummary["SalesQtyTotal"]); //累计销量
                    // The sales amount, discount and sales unit price all depend on the same
                    // BrowseDiscountPrice right.
                    this.lblSalesAmountTotal.Text = AccessRightManager.IsHaveRight("BrowseDiscountPrice") ? ConvertService.ConvertToString(rowSummary["SalesAmountTotal"]) : "***"; //累计销售额
                    this.lblSalesDiscount.Text = AccessRightManager.IsHaveRight("BrowseDiscountPrice") ? ConvertService.ConvertToString(rowSummary["SalesDiscount"]) : "***"; //累计折扣
                    this.lblSalesUnitPrice.Text = AccessRightManager.IsHaveRight("BrowseDiscountPrice") ? ConvertService.ConvertToString(rowSummary["SalesUnitPrice"]) : "***"; //累计销售单价
                    this.lblPurchaseQtyTotal.Text = ConvertService.ConvertToString(rowSummary["PurchaseQtyTotal"]); //采购总量
                    // SellOutRate arrives as a fraction: 0.4567 × 100 gives "45.67%". It is
                    // formatted by hand, unlike the trend rows, which use "P2".
                    this.lblSellOutRate.Text = (ConvertService.ConvertToDecimal(rowSummary["SellOutRate"]) * 100).ToString("0.00") + "%"; //累计售罄率
                    this.lblLast7SalesPerDay.Text = ConvertService.ConvertToString(rowSummary["Last7SalesPerDay"]); //近7天销量
                    this.lblTurnoverDays.Text = ConvertService.ConvertToString(rowSummary["TurnoverDays"]); //累计周转天数
                }

                if (ds.Tables["SalesTrend"] != null && ds.Tables["SalesTrend"].Rows.Count > 0)
                {
                    // Finds the grid row of the time range title, which is 13 with the designer
                    // layout. Trend rows are placed relative to it.
                    var intTitleRow = GetTitleRowIndex();
                    for (int i = 0; i < ds.Tables["SalesTrend"].Rows.Count; i++)
                    {
                        var row = ds.Tables["SalesTrend"].Rows[i];
                        // Skips one separator row between trend rows: i = 0 goes to row 15, i = 1
                        // to 17, and i = 5 to 25. These are the odd 30-high rows from
                        // InitializeGrids.
                        var currentRow = intTitleRow + 2 + i * 2;
                        //时间
                        var lblTimeRange = this.tlyBusinessInfo.Controls.Find(string.Format("lblTimeRange{0}", i + 1), true).FirstOrDefault() as LabelControl;
                        if (lblTimeRange == null)
                        {
                            lblTimeRange = this.CreateLabelControl(string.Format("lblTimeRange{0}", i + 1));
                            // Each value goes in its title's column, read from the layout: time
                            // range is column 1, quantity 2, amount 3 and discount rate 4.
                            this.tlyBusinessInfo.Controls.Add(lblTimeRange, this.GetColumnIndex("lblTimeRangeTitle"), currentRow);
                        }
                        lblTimeRange.Text = ConvertService.ConvertToString(row["TimeRange"]);
                        //销量
                        var lblSalesQuantity = this.tlyBusinessInfo.Controls.Find(string.Format("lblSalesQuantity{0}", i + 1), true).FirstOrDefault() as LabelControl;
                        if (lblSalesQuantity == null)
                        {
                            lblSalesQuantity = this.CreateLabelControl(string.Format("lblSalesQuantity{0}", i + 1));
                            this.tlyBusinessInfo.Controls.Add(lblSalesQuantity, this.GetColumnIndex("lblSalesQuantityTitle"), currentRow);
                        }
                        lblSalesQuantity.Text = ConvertService.ConvertToString(row["SalesQuantity"]);
                        //销售金额
                        var lblSalesAmount = this.tlyBusinessInfo.Controls.Find(string.Format("lblSalesAmount{0}", i + 1), true).FirstOrDefault() as LabelControl;
                        if (lblSalesAmount == null)
                        {
                            lblSalesAmount = this.CreateLabelControl(string.Format("lblSalesAmount{0}", i + 1));
                            this.tlyBusinessInfo.Controls.Add(lblSalesAmount, this.GetColumnIndex("lblSalesAmountTitle"), currentRow);
                        }
                        // Without BrowseDiscountPrice, both the amount and the discount rate are
                        // masked.
                        lblSalesAmount.Text = AccessRightManager.IsHaveRight("BrowseDiscountPrice") ? ConvertService.ConvertToString(row["SalesAmount"]) : "***";
                        //销售折扣率
                        var lblDiscountRate = this.tlyBusinessInfo.Controls.Find(string.Format("lblDiscountRate{0}", i + 1), true).FirstOrDefault() as LabelControl;
                        if (lblDiscountRate == null)
                        {
                            lblDiscountRate = this.CreateLabelControl(string.Format("lblDiscountRate{0}", i + 1));
                            this.tlyBusinessInfo.Controls.Add(lblDiscountRate, this.GetColumnIndex("lblDiscountRateTitle"), currentRow);
                        }
                        decimal discountRate = ConvertService.ConvertToDecimal(row["DiscountRate"]);
                        // "P2" multiplies by 100 and formats in the current culture. 0.1234
                        // becomes about 12.34 percent.
                        lblDiscountRate.Text = AccessRightManager.IsHaveRight("BrowseDiscountPrice") ? discountRate.ToString("P2") : "***";
                    }
                    // Labels of rows past this answer's are emptied, so no figure of an earlier
                    // query stays.
                    for (int i = ds.Tables["SalesTrend"].Rows.Count + 1; this.tlyBusinessInfo.Controls.Find("lblTimeRange" + i, true).Length > 0; i++)
                        foreach (string name in new[] { "lblTimeRange", "lblSalesQuantity", "lblSalesAmount", "lblDiscountRate" })
                            this.tlyBusinessInfo.Controls.Find(name + i, true)[0].Text = "";
                }
            }
            catch (Exception ex)
            {
                // The exception message is appended to the fixed text and shown modally.
                XtraMessageBox.Show("加载数据失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 获取指定行
        /// <summary>
        /// Scans every row index and returns the first one equal to the title label's row. It
        /// returns -1 if the title is missing or its row is outside RowCount.
        /// </summary>
        private int GetTitleRowIndex()
        {
            for (int i = 0; i < this.tlyBusinessInfo.RowCount; i++)
	        {
                var titles = this.tlyBusinessInfo.Controls.Find("lblTimeRangeTitle", true);
                if(titles.Length>0 && this.tlyBusinessInfo.GetRow(titles[0])==i) return i;
            }
            return -1;
        }
        #endregion

        #region 后台线程操作
        /// <summary>
        /// Runs off the UI thread and only reads the two query fields and the user ID; it does not
        /// touch any controls.
        /// </summary>
        protected override void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The current user's ID is passed along with the goods and color.
                e.Result = Torvoza.Sorting.Agent.GoodsAnalysis.GetGoodsOverview(this._GoodsNo, this._ColorID,Torvoza.Common.GlobalObject.UserID);
            }
            catch (Exception ex)
            {
                // Reports the message first, then rethrows. The BackgroundWorker then sets
                // e.Error, and the completion handler skips LoadData.
                this.OnErrorOccurred(ex.Message);
                throw ex;
            }            
        }

        /// <summary>
        /// Runs on the UI thread. On success LoadData runs before the base handler, so the base
        /// handler sees the labels already filled.
        /// </summary>
        protected override void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error or cancellation, only the base handler runs and the labels keep their
            // previous values.
            if (e.Error != null || e.Cancelled)
            {
                base.BackgroundWorker_RunWorkerCompleted(sender, e);
                return;
            }
            // A result that is not a DataSet is skipped, but the base handler still runs.
            DataSet ds = e.Result as DataSet;
            if (ds != null)
            {
                LoadData(ds);
            }
            base.BackgroundWorker_RunWorkerCompleted(sender, e);
        }


        #endregion
        #endregion

        #region 图片操作
        /// <summary>
        /// 后台线程显示图片
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <param name="colorID"></param>
        private void BackgroundShowPicture(string goodsNo, string colorID)
        {
            // A new worker is made for every query and replaces the field, which is how the
            // completion handler recognizes a stale load.
            backWorkShowPicture = new BackgroundWorker();
            backWorkShowPicture.DoWork += new DoWorkEventHandler(backWorkShowPicture_DoWork);
            backWorkShowPicture.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorkShowPicture_RunWorkerCompleted);
            // Goods number and color travel as a two-item array, read back by position in
            // backWorkShowPicture_DoWork.
            backWorkShowPicture.RunWorkerAsync(new string[] { goodsNo, colorID });
        }

        /// <summary>
        /// 显示图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backWorkShowPicture_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A load of an earlier query that ends after a later one's is dropped, so the picture
            // shown is always that of the goods queried last.
            if (sender != backWorkShowPicture)
            {
                (e.Result as Image)?.Dispose();
                return;
            }
            // A null result means that no picture was found or that the load failed. In either
            // case the old picture is cleared and freed.
            //先释放图片文件
            if (picGoods.Image != null)
                picGoods.Image.Dispose();
            if (e.Result != null)
            {
                Image img = (Image)e.Result;
                //居中显示
                float scale = Math.Min((float)this.picGoods.Width / img.Width, (float)this.picGoods.Height / img.Height);
                // Worked example for a 225×174 control and an 800×600 image: min(0.28125, 0.29) =
                // 0.28125 gives 225×168. Math.Max keeps each side at least 1 pixel when truncation
                // would give 0.
                Size size = new Size(Math.Max(1, (int)(img.Width * scale)), Math.Max(1, (int)(img.Height * scale)));
                // Scales to fit the control's current size, keeping the picture's proportions so
                // Zoom shows it undistorted. A second Bitmap is copied from the scaled one so the
                // shown image does not depend on the source, and the source can then be disposed.
                using (Image tmpimg = new Bitmap(img, size))
                {
                    this.picGoods.Image = new Bitmap(tmpimg);
                }
                // The worker's image is no longer referenced once copied, so it is freed here.
                img.Dispose();
            }
            else
            {
                this.picGoods.Image = null;
            }
        }

        /// <summary> 
        /// 异步读取图片
        /// </summary> 
        /// <param name="sender">事件发送者</param> 
        /// <param name="e">提供事件数据</param> 
        private void backWorkShowPicture_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every exception is swallowed, so e.Error is never set and the completion handler
            // sees a null result.
            try
            {
                string[] requestPara = (string[])e.Argument;
                string goodsNo = ConvertService.ConvertToString(requestPara[0]);
                // Only the color is trimmed; the goods number is passed as given.
                string colorID = ConvertService.ConvertToString(requestPara[1]).Trim();

                GoodsPicture.PictureData pd = GoodsPicture.GetGoodsPictureData(goodsNo, colorID, true);
                // The url stays empty when no picture data comes back.
                string url = string.Empty;
                if (pd != null)
                    url = pd.Url;

                e.Result = GenericCommon.GetPictureFromWebUrl(url);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 辅助
        /// <summary>
        /// Builds a trend value label. It fills its cell and aligns text to the left like the title
        /// labels, with the title's size as its starting size.
        /// </summary>
        private LabelControl CreateLabelControl(string name)
        {
            LabelControl label = new LabelControl();
            // The name is what LoadData and the emptying loop search for with Controls.Find, so it
            // must match the "lblTimeRangeN" pattern they use.
            label.Name = name;
            label.AutoSizeMode = LabelAutoSizeMode.Vertical;
            label.Dock = DockStyle.Fill;
            label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            label.Size = lblTimeRangeTitle.Size;
            label.Padding = new Padding(1,0,0,0);
            return label;
        }

        /// <summary>
        /// Returns the layout column of the first control with that name, searching nested controls
        /// too, or -1 when none exists.
        /// </summary>
        private int GetColumnIndex(string titleControlName)
        {
            var titles = this.tlyBusinessInfo.Controls.Find(titleControlName, true);
            if (titles.Length > 0)
            {
                return this.tlyBusinessInfo.GetColumn(titles[0]);
            }
            return -1;
        }

        /// <summary>
        /// 对多行文本进行对齐处理
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string AlignTextWidth(string input)
        {
            // Null or empty input is returned unchanged, with no trailing newline.
            if (string.IsNullOrEmpty(input)) return input;
            // 按换行符分割文本
            string[] lines = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // 计算每行的实际显示宽度（中文算2，英文数字算1）
            int maxWidth = 0;
            foreach (string line in lines)
            {
                // Worked example: "铺店数：12" is 3 CJK characters × 2 + a full-width colon 2 + two
                // digits = 10. "周动销店数：3" is 10 + 2 + 1 = 13, so the first line gets 3 spaces.
                int lineWidth = GetStringDisplayWidth(line);
                maxWidth = Math.Max(maxWidth, lineWidth);
            }

            // 对每行进行右侧填充
            for (int i = 0; i < lines.Length; i++)
            {
                int currentWidth = GetStringDisplayWidth(lines[i]);
                int paddingNeeded = maxWidth - currentWidth;
                // 添加相应数量的空格
                lines[i] += new string(' ', paddingNeeded);
            }

            // 重新组合文本
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        /// <summary>
        /// 计算字符的显示宽度
        /// </summary>
        private static int GetStringDisplayWidth(string str)
        {
            // Counts UTF-16 chars one by one, so a surrogate pair adds 2 through two single-width
            // halves.
            int width = 0;
            foreach (char c in str)
            {
                if (IsFullWidth(c))
                {
                    width += 2; // 中文等宽字符计算为2个宽度
                }
                else
                {
                    width += 1; // 英文数字字符计算为1个宽度
                }
            }
            return width;
        }

        /// <summary>
        /// 判断字符是否为全角字符（中文等）
        /// </summary>
        private static bool IsFullWidth(char c)
        {
            // 中文字符范围：0x4E00-0x9FFF (CJK统一汉字)
            if (c >= 0x4E00 && c <= 0x9FFF) return true;
            // 全角英文标点和数字
            if (c >= 0xFF00 && c <= 0xFFEF) return true;
            // 全角空格
            if (c >= 0x3000 && c <= 0x303F) return true;
            // Every char outside the three ranges, including ASCII and half-width text, counts as
            // 1.
            return false;
        }
        #endregion

        #region 代码设计生成器代码
        /// <summary>
        /// Disposes the components container when there is one, then the base class, which disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }

        /// <summary>
        /// Builds the layout: the left splitter holds the picture above the goods table, and the
        /// right panel holds the business table. tlyBusinessInfo has 29 rows, with titles in rows
        /// 1, 7 and 13, values in rows 3 and 9, and trend rows below. InitializeGrids and LoadData
        /// depend on these row and column positions. Each BeginInit and SuspendLayout is paired
        /// with EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitterMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitterLeft = new DevExpress.XtraEditors.SplitContainerControl();
            this.picGoods = new DevExpress.XtraEditors.PictureEdit();
            this.tlyGoodsInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblGoods_NoTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods_No = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods_NameTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods_Name = new DevExpress.XtraEditors.LabelControl();
            this.lblBrandTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblBrand = new DevExpress.XtraEditors.LabelControl();
            this.lblCategoryTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.lblYearTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.lblSeasonTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSeason = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitPriceTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblNewOldTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblNewOld = new DevExpress.XtraEditors.LabelControl();
            this.lblListingDaysTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblListingDays = new DevExpress.XtraEditors.LabelControl();
            this.tlyBusinessInfo = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesQuantityTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeRangeTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscountRateTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesAmountTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesDiscount = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesUnitPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblTurnoverDays = new DevExpress.XtraEditors.LabelControl();
            this.lblLast7SalesPerDay = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesDiscountTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesAmountTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesUnitPriceTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTurnoverDaysTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblLast7SalesPerDayTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblShopAllocationTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblStockDistributionTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblStockTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesQtyTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchaseQtyTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSellOutRateTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblShopAllocation = new DevExpress.XtraEditors.LabelControl();
            this.lblStockDistribution = new DevExpress.XtraEditors.LabelControl();
            this.lblStockTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesQtyTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchaseQtyTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblSellOutRate = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesAmountTotal = new DevExpress.XtraEditors.LabelControl();
            this.splitterRight = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridStoreInfo = new DevExpress.XtraGrid.GridControl();
            this.viewStoreInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitterRightBottom = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridInventoryInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewInventoryInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridSalesInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewSalesInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitterMain)).BeginInit();
            this.splitterMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitterLeft)).BeginInit();
            this.splitterLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGoods.Properties)).BeginInit();
            this.tlyGoodsInfo.SuspendLayout();
            this.tlyBusinessInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitterRight)).BeginInit();
            this.splitterRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStoreInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStoreInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterRightBottom)).BeginInit();
            this.splitterRightBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalesInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // splitterMain
            // 
            this.splitterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitterMain.Location = new System.Drawing.Point(0, 0);
            this.splitterMain.Name = "splitterMain";
            this.splitterMain.Panel1.Controls.Add(this.splitterLeft);
            this.splitterMain.Panel1.Text = "Panel1";
            // 
            // splitterMain.Panel2
            // 
            this.splitterMain.Panel2.Controls.Add(this.tlyBusinessInfo);
            this.splitterMain.Panel2.Controls.Add(this.splitterRight);
            this.splitterMain.Panel2.Text = "Panel2";
            this.splitterMain.Size = new System.Drawing.Size(1052, 609);
            this.splitterMain.SplitterPosition = 225;
            this.splitterMain.TabIndex = 0;
            // 
            // splitterLeft
            // 
            this.splitterLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitterLeft.Horizontal = false;
            this.splitterLeft.Location = new System.Drawing.Point(0, 0);
            this.splitterLeft.Margin = new System.Windows.Forms.Padding(1);
            this.splitterLeft.Name = "splitterLeft";
            this.splitterLeft.Panel1.Controls.Add(this.picGoods);
            this.splitterLeft.Panel1.Text = "Panel1";
            // 
            // splitterLeft.Panel2
            // 
            this.splitterLeft.Panel2.Controls.Add(this.tlyGoodsInfo);
            this.splitterLeft.Panel2.Text = "Panel2";
            this.splitterLeft.Size = new System.Drawing.Size(225, 609);
            this.splitterLeft.SplitterPosition = 174;
            this.splitterLeft.TabIndex = 0;
            // 
            // picGoods
            // 
            this.picGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picGoods.Location = new System.Drawing.Point(0, 0);
            this.picGoods.Margin = new System.Windows.Forms.Padding(1);
            this.picGoods.Name = "picGoods";
            this.picGoods.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picGoods.Size = new System.Drawing.Size(225, 174);
            this.picGoods.TabIndex = 0;
            // 
            // tlyGoodsInfo
            // 
            this.tlyGoodsInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tlyGoodsInfo.ColumnCount = 3;
            this.tlyGoodsInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tlyGoodsInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.11111F));
            this.tlyGoodsInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlyGoodsInfo.Controls.Add(this.lblGoods_NoTitle, 1, 0);
            this.tlyGoodsInfo.Controls.Add(this.lblGoods_No, 2, 0);
            this.tlyGoodsInfo.Controls.Add(this.lblGoods_NameTitle, 1, 1);
            this.tlyGoodsInfo.Controls.Add(this.lblGoods_Name, 2, 1);
            this.tlyGoodsInfo.Controls.Add(this.lblBrandTitle, 1, 2);
            this.tlyGoodsInfo.Controls.Add(this.lblBrand, 2, 2);
            this.tlyGoodsInfo.Controls.Add(this.lblCategoryTitle, 1, 3);
            this.tlyGoodsInfo.Controls.Add(this.lblCategory, 2, 3);
            this.tlyGoodsInfo.Controls.Add(this.lblYearTitle, 1, 4);
            this.tlyGoodsInfo.Controls.Add(this.lblYear, 2, 4);
            this.tlyGoodsInfo.Controls.Add(this.lblSeasonTitle, 1, 5);
            this.tlyGoodsInfo.Controls.Add(this.lblSeason, 2, 5);
            this.tlyGoodsInfo.Controls.Add(this.lblUnitPriceTitle, 1, 6);
            this.tlyGoodsInfo.Controls.Add(this.lblUnitPrice, 2, 6);
            this.tlyGoodsInfo.Controls.Add(this.lblNewOldTitle, 1, 7);
            this.tlyGoodsInfo.Controls.Add(this.lblNewOld, 2, 7);
            this.tlyGoodsInfo.Controls.Add(this.lblListingDaysTitle, 1, 8);
            this.tlyGoodsInfo.Controls.Add(this.lblListingDays, 2, 8);
            this.tlyGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlyGoodsInfo.Location = new System.Drawing.Point(0, 0);
            this.tlyGoodsInfo.Margin = new System.Windows.Forms.Padding(1);
            this.tlyGoodsInfo.Name = "tlyGoodsInfo";
            this.tlyGoodsInfo.RowCount = 10;
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyGoodsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlyGoodsInfo.Size = new System.Drawing.Size(225, 430);
            this.tlyGoodsInfo.TabIndex = 0;
            // 
            // lblGoods_NoTitle
            // 
            this.lblGoods_NoTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoods_NoTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoods_NoTitle.Location = new System.Drawing.Point(23, 3);
            this.lblGoods_NoTitle.Name = "lblGoods_NoTitle";
            this.lblGoods_NoTitle.Size = new System.Drawing.Size(63, 24);
            this.lblGoods_NoTitle.TabIndex = 1;
            this.lblGoods_NoTitle.Text = "货号：";
            // 
            // lblGoods_No
            // 
            this.lblGoods_No.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoods_No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoods_No.Location = new System.Drawing.Point(92, 3);
            this.lblGoods_No.Name = "lblGoods_No";
            this.lblGoods_No.Size = new System.Drawing.Size(0, 23);
            this.lblGoods_No.TabIndex = 2;
            // 
            // lblGoods_NameTitle
            // 
            this.lblGoods_NameTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoods_NameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoods_NameTitle.Location = new System.Drawing.Point(23, 43);
            this.lblGoods_NameTitle.Name = "lblGoods_NameTitle";
            this.lblGoods_NameTitle.Size = new System.Drawing.Size(36, 13);
            this.lblGoods_NameTitle.TabIndex = 3;
            this.lblGoods_NameTitle.Text = "品名：";
            // 
            // lblGoods_Name
            // 
            this.lblGoods_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoods_Name.Location = new System.Drawing.Point(92, 43);
            this.lblGoods_Name.Name = "lblGoods_Name";
            this.lblGoods_Name.Size = new System.Drawing.Size(0, 14);
            this.lblGoods_Name.TabIndex = 4;
            // 
            // lblBrandTitle
            // 
            this.lblBrandTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrandTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBrandTitle.Location = new System.Drawing.Point(23, 63);
            this.lblBrandTitle.Name = "lblBrandTitle";
            this.lblBrandTitle.Size = new System.Drawing.Size(36, 13);
            this.lblBrandTitle.TabIndex = 5;
            this.lblBrandTitle.Text = "品牌：";
            // 
            // lblBrand
            // 
            this.lblBrand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBrand.Location = new System.Drawing.Point(92, 63);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(0, 14);
            this.lblBrand.TabIndex = 6;
            // 
            // lblCategoryTitle
            // 
            this.lblCategoryTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoryTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCategoryTitle.Location = new System.Drawing.Point(23, 83);
            this.lblCategoryTitle.Name = "lblCategoryTitle";
            this.lblCategoryTitle.Size = new System.Drawing.Size(36, 13);
            this.lblCategoryTitle.TabIndex = 7;
            this.lblCategoryTitle.Text = "类别：";
            // 
            // lblCategory
            // 
            this.lblCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCategory.Location = new System.Drawing.Point(92, 83);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(0, 14);
            this.lblCategory.TabIndex = 8;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYearTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYearTitle.Location = new System.Drawing.Point(23, 103);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Size = new System.Drawing.Size(36, 13);
            this.lblYearTitle.TabIndex = 9;
            this.lblYearTitle.Text = "年份：";
            // 
            // lblYear
            // 
            this.lblYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYear.Location = new System.Drawing.Point(92, 103);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(0, 14);
            this.lblYear.TabIndex = 10;
            // 
            // lblSeasonTitle
            // 
            this.lblSeasonTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeasonTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSeasonTitle.Location = new System.Drawing.Point(23, 123);
            this.lblSeasonTitle.Name = "lblSeasonTitle";
            this.lblSeasonTitle.Size = new System.Drawing.Size(36, 13);
            this.lblSeasonTitle.TabIndex = 11;
            this.lblSeasonTitle.Text = "季节：";
            // 
            // lblSeason
            // 
            this.lblSeason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSeason.Location = new System.Drawing.Point(92, 123);
            this.lblSeason.Name = "lblSeason";
            this.lblSeason.Size = new System.Drawing.Size(0, 14);
            this.lblSeason.TabIndex = 12;
            // 
            // lblUnitPriceTitle
            // 
            this.lblUnitPriceTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitPriceTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnitPriceTitle.Location = new System.Drawing.Point(23, 143);
            this.lblUnitPriceTitle.Name = "lblUnitPriceTitle";
            this.lblUnitPriceTitle.Size = new System.Drawing.Size(48, 13);
            this.lblUnitPriceTitle.TabIndex = 13;
            this.lblUnitPriceTitle.Text = "吊牌价：";
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnitPrice.Location = new System.Drawing.Point(92, 143);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new System.Drawing.Size(0, 14);
            this.lblUnitPrice.TabIndex = 14;
            // 
            // lblNewOldTitle
            // 
            this.lblNewOldTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewOldTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNewOldTitle.Location = new System.Drawing.Point(23, 163);
            this.lblNewOldTitle.Name = "lblNewOldTitle";
            this.lblNewOldTitle.Size = new System.Drawing.Size(60, 13);
            this.lblNewOldTitle.TabIndex = 15;
            this.lblNewOldTitle.Text = "上货日期：";
            // 
            // lblNewOld
            // 
            this.lblNewOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNewOld.Location = new System.Drawing.Point(92, 163);
            this.lblNewOld.Name = "lblNewOld";
            this.lblNewOld.Size = new System.Drawing.Size(0, 14);
            this.lblNewOld.TabIndex = 16;
            // 
            // lblListingDaysTitle
            // 
            this.lblListingDaysTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListingDaysTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblListingDaysTitle.Location = new System.Drawing.Point(23, 183);
            this.lblListingDaysTitle.Name = "lblListingDaysTitle";
            this.lblListingDaysTitle.Size = new System.Drawing.Size(60, 13);
            this.lblListingDaysTitle.TabIndex = 17;
            this.lblListingDaysTitle.Text = "上市天数：";
            // 
            // lblListingDays
            // 
            this.lblListingDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblListingDays.Location = new System.Drawing.Point(92, 183);
            this.lblListingDays.Name = "lblListingDays";
            this.lblListingDays.Size = new System.Drawing.Size(0, 14);
            this.lblListingDays.TabIndex = 18;
            // 
            // tlyBusinessInfo
            // 
            this.tlyBusinessInfo.AutoSize = true;
            this.tlyBusinessInfo.BackColor = System.Drawing.Color.White;
            this.tlyBusinessInfo.ColumnCount = 7;
            this.tlyBusinessInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlyBusinessInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlyBusinessInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlyBusinessInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlyBusinessInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlyBusinessInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlyBusinessInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlyBusinessInfo.Controls.Add(this.labelControl3, 5, 13);
            this.tlyBusinessInfo.Controls.Add(this.labelControl2, 6, 13);
            this.tlyBusinessInfo.Controls.Add(this.labelControl1, 6, 7);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesQuantityTitle, 2, 13);
            this.tlyBusinessInfo.Controls.Add(this.lblTimeRangeTitle, 1, 13);
            this.tlyBusinessInfo.Controls.Add(this.lblDiscountRateTitle, 4, 13);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesAmountTitle, 3, 13);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesDiscount, 2, 9);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesUnitPrice, 3, 9);
            this.tlyBusinessInfo.Controls.Add(this.lblTurnoverDays, 5, 9);
            this.tlyBusinessInfo.Controls.Add(this.lblLast7SalesPerDay, 4, 9);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesDiscountTitle, 2, 7);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesAmountTotalTitle, 1, 7);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesUnitPriceTitle, 3, 7);
            this.tlyBusinessInfo.Controls.Add(this.lblTurnoverDaysTitle, 5, 7);
            this.tlyBusinessInfo.Controls.Add(this.lblLast7SalesPerDayTitle, 4, 7);
            this.tlyBusinessInfo.Controls.Add(this.lblShopAllocationTitle, 1, 1);
            this.tlyBusinessInfo.Controls.Add(this.lblStockDistributionTitle, 2, 1);
            this.tlyBusinessInfo.Controls.Add(this.lblStockTotalTitle, 3, 1);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesQtyTotalTitle, 4, 1);
            this.tlyBusinessInfo.Controls.Add(this.lblPurchaseQtyTotalTitle, 5, 1);
            this.tlyBusinessInfo.Controls.Add(this.lblSellOutRateTitle, 6, 1);
            this.tlyBusinessInfo.Controls.Add(this.lblShopAllocation, 1, 3);
            this.tlyBusinessInfo.Controls.Add(this.lblStockDistribution, 2, 3);
            this.tlyBusinessInfo.Controls.Add(this.lblStockTotal, 3, 3);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesQtyTotal, 4, 3);
            this.tlyBusinessInfo.Controls.Add(this.lblPurchaseQtyTotal, 5, 3);
            this.tlyBusinessInfo.Controls.Add(this.lblSellOutRate, 6, 3);
            this.tlyBusinessInfo.Controls.Add(this.lblSalesAmountTotal, 1, 9);
            this.tlyBusinessInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlyBusinessInfo.Location = new System.Drawing.Point(0, 0);
            this.tlyBusinessInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tlyBusinessInfo.Name = "tlyBusinessInfo";
            this.tlyBusinessInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tlyBusinessInfo.RowCount = 29;
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlyBusinessInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlyBusinessInfo.Size = new System.Drawing.Size(822, 609);
            this.tlyBusinessInfo.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(543, 303);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(135, 40);
            this.labelControl3.TabIndex = 49;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(678, 303);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(141, 40);
            this.labelControl2.TabIndex = 48;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(678, 163);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(141, 40);
            this.labelControl1.TabIndex = 47;
            // 
            // lblSalesQuantityTitle
            // 
            this.lblSalesQuantityTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblSalesQuantityTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesQuantityTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesQuantityTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesQuantityTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSalesQuantityTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesQuantityTitle.Location = new System.Drawing.Point(138, 303);
            this.lblSalesQuantityTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSalesQuantityTitle.Name = "lblSalesQuantityTitle";
            this.lblSalesQuantityTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSalesQuantityTitle.Size = new System.Drawing.Size(135, 40);
            this.lblSalesQuantityTitle.TabIndex = 24;
            this.lblSalesQuantityTitle.Text = "销量";
            // 
            // lblTimeRangeTitle
            // 
            this.lblTimeRangeTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblTimeRangeTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeRangeTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTimeRangeTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTimeRangeTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTimeRangeTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimeRangeTitle.Location = new System.Drawing.Point(3, 303);
            this.lblTimeRangeTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTimeRangeTitle.Name = "lblTimeRangeTitle";
            this.lblTimeRangeTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTimeRangeTitle.Size = new System.Drawing.Size(135, 40);
            this.lblTimeRangeTitle.TabIndex = 25;
            this.lblTimeRangeTitle.Text = "时间";
            // 
            // lblDiscountRateTitle
            // 
            this.lblDiscountRateTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblDiscountRateTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscountRateTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDiscountRateTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDiscountRateTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblDiscountRateTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscountRateTitle.Location = new System.Drawing.Point(408, 303);
            this.lblDiscountRateTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblDiscountRateTitle.Name = "lblDiscountRateTitle";
            this.lblDiscountRateTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblDiscountRateTitle.Size = new System.Drawing.Size(135, 40);
            this.lblDiscountRateTitle.TabIndex = 26;
            this.lblDiscountRateTitle.Text = "折扣率";
            // 
            // lblSalesAmountTitle
            // 
            this.lblSalesAmountTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblSalesAmountTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesAmountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesAmountTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesAmountTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSalesAmountTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesAmountTitle.Location = new System.Drawing.Point(273, 303);
            this.lblSalesAmountTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSalesAmountTitle.Name = "lblSalesAmountTitle";
            this.lblSalesAmountTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSalesAmountTitle.Size = new System.Drawing.Size(135, 40);
            this.lblSalesAmountTitle.TabIndex = 23;
            this.lblSalesAmountTitle.Text = "销售金额";
            // 
            // lblSalesDiscount
            // 
            this.lblSalesDiscount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesDiscount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesDiscount.Location = new System.Drawing.Point(141, 226);
            this.lblSalesDiscount.Name = "lblSalesDiscount";
            this.lblSalesDiscount.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblSalesDiscount.Size = new System.Drawing.Size(129, 14);
            this.lblSalesDiscount.TabIndex = 18;
            // 
            // lblSalesUnitPrice
            // 
            this.lblSalesUnitPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesUnitPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesUnitPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesUnitPrice.Location = new System.Drawing.Point(276, 226);
            this.lblSalesUnitPrice.Name = "lblSalesUnitPrice";
            this.lblSalesUnitPrice.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblSalesUnitPrice.Size = new System.Drawing.Size(129, 14);
            this.lblSalesUnitPrice.TabIndex = 20;
            // 
            // lblTurnoverDays
            // 
            this.lblTurnoverDays.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTurnoverDays.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTurnoverDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTurnoverDays.Location = new System.Drawing.Point(546, 226);
            this.lblTurnoverDays.Name = "lblTurnoverDays";
            this.lblTurnoverDays.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblTurnoverDays.Size = new System.Drawing.Size(129, 14);
            this.lblTurnoverDays.TabIndex = 21;
            // 
            // lblLast7SalesPerDay
            // 
            this.lblLast7SalesPerDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLast7SalesPerDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLast7SalesPerDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLast7SalesPerDay.Location = new System.Drawing.Point(411, 226);
            this.lblLast7SalesPerDay.Name = "lblLast7SalesPerDay";
            this.lblLast7SalesPerDay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblLast7SalesPerDay.Size = new System.Drawing.Size(129, 14);
            this.lblLast7SalesPerDay.TabIndex = 22;
            // 
            // lblSalesDiscountTitle
            // 
            this.lblSalesDiscountTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblSalesDiscountTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesDiscountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesDiscountTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesDiscountTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSalesDiscountTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesDiscountTitle.Location = new System.Drawing.Point(138, 163);
            this.lblSalesDiscountTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSalesDiscountTitle.Name = "lblSalesDiscountTitle";
            this.lblSalesDiscountTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSalesDiscountTitle.Size = new System.Drawing.Size(135, 40);
            this.lblSalesDiscountTitle.TabIndex = 13;
            this.lblSalesDiscountTitle.Text = "累销折扣";
            // 
            // lblSalesAmountTotalTitle
            // 
            this.lblSalesAmountTotalTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblSalesAmountTotalTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesAmountTotalTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesAmountTotalTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesAmountTotalTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSalesAmountTotalTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesAmountTotalTitle.Location = new System.Drawing.Point(3, 163);
            this.lblSalesAmountTotalTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSalesAmountTotalTitle.Name = "lblSalesAmountTotalTitle";
            this.lblSalesAmountTotalTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSalesAmountTotalTitle.Size = new System.Drawing.Size(135, 40);
            this.lblSalesAmountTotalTitle.TabIndex = 14;
            this.lblSalesAmountTotalTitle.Text = "累销金额";
            // 
            // lblSalesUnitPriceTitle
            // 
            this.lblSalesUnitPriceTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblSalesUnitPriceTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesUnitPriceTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesUnitPriceTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesUnitPriceTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSalesUnitPriceTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesUnitPriceTitle.Location = new System.Drawing.Point(273, 163);
            this.lblSalesUnitPriceTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSalesUnitPriceTitle.Name = "lblSalesUnitPriceTitle";
            this.lblSalesUnitPriceTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSalesUnitPriceTitle.Size = new System.Drawing.Size(135, 40);
            this.lblSalesUnitPriceTitle.TabIndex = 15;
            this.lblSalesUnitPriceTitle.Text = "累销单价";
            // 
            // lblTurnoverDaysTitle
            // 
            this.lblTurnoverDaysTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblTurnoverDaysTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTurnoverDaysTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTurnoverDaysTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTurnoverDaysTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTurnoverDaysTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTurnoverDaysTitle.Location = new System.Drawing.Point(543, 163);
            this.lblTurnoverDaysTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTurnoverDaysTitle.Name = "lblTurnoverDaysTitle";
            this.lblTurnoverDaysTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTurnoverDaysTitle.Size = new System.Drawing.Size(135, 40);
            this.lblTurnoverDaysTitle.TabIndex = 17;
            this.lblTurnoverDaysTitle.Text = "周转天数";
            // 
            // lblLast7SalesPerDayTitle
            // 
            this.lblLast7SalesPerDayTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblLast7SalesPerDayTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLast7SalesPerDayTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLast7SalesPerDayTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLast7SalesPerDayTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblLast7SalesPerDayTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLast7SalesPerDayTitle.Location = new System.Drawing.Point(408, 163);
            this.lblLast7SalesPerDayTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblLast7SalesPerDayTitle.Name = "lblLast7SalesPerDayTitle";
            this.lblLast7SalesPerDayTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblLast7SalesPerDayTitle.Size = new System.Drawing.Size(135, 40);
            this.lblLast7SalesPerDayTitle.TabIndex = 12;
            this.lblLast7SalesPerDayTitle.Text = "近7天日均销量";
            // 
            // lblShopAllocationTitle
            // 
            this.lblShopAllocationTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblShopAllocationTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShopAllocationTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblShopAllocationTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblShopAllocationTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblShopAllocationTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShopAllocationTitle.Location = new System.Drawing.Point(3, 23);
            this.lblShopAllocationTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblShopAllocationTitle.Name = "lblShopAllocationTitle";
            this.lblShopAllocationTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblShopAllocationTitle.Size = new System.Drawing.Size(135, 40);
            this.lblShopAllocationTitle.TabIndex = 0;
            this.lblShopAllocationTitle.Text = "铺店情况";
            // 
            // lblStockDistributionTitle
            // 
            this.lblStockDistributionTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblStockDistributionTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockDistributionTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblStockDistributionTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStockDistributionTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblStockDistributionTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStockDistributionTitle.Location = new System.Drawing.Point(138, 23);
            this.lblStockDistributionTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblStockDistributionTitle.Name = "lblStockDistributionTitle";
            this.lblStockDistributionTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblStockDistributionTitle.Size = new System.Drawing.Size(135, 40);
            this.lblStockDistributionTitle.TabIndex = 1;
            this.lblStockDistributionTitle.Text = "库存分布";
            // 
            // lblStockTotalTitle
            // 
            this.lblStockTotalTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblStockTotalTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockTotalTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblStockTotalTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStockTotalTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblStockTotalTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStockTotalTitle.Location = new System.Drawing.Point(273, 23);
            this.lblStockTotalTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblStockTotalTitle.Name = "lblStockTotalTitle";
            this.lblStockTotalTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblStockTotalTitle.Size = new System.Drawing.Size(135, 40);
            this.lblStockTotalTitle.TabIndex = 2;
            this.lblStockTotalTitle.Text = "库存合计";
            // 
            // lblSalesQtyTotalTitle
            // 
            this.lblSalesQtyTotalTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblSalesQtyTotalTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesQtyTotalTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesQtyTotalTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesQtyTotalTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSalesQtyTotalTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesQtyTotalTitle.Location = new System.Drawing.Point(408, 23);
            this.lblSalesQtyTotalTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSalesQtyTotalTitle.Name = "lblSalesQtyTotalTitle";
            this.lblSalesQtyTotalTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSalesQtyTotalTitle.Size = new System.Drawing.Size(135, 40);
            this.lblSalesQtyTotalTitle.TabIndex = 3;
            this.lblSalesQtyTotalTitle.Text = "累销数量";
            // 
            // lblPurchaseQtyTotalTitle
            // 
            this.lblPurchaseQtyTotalTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblPurchaseQtyTotalTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseQtyTotalTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPurchaseQtyTotalTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPurchaseQtyTotalTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblPurchaseQtyTotalTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPurchaseQtyTotalTitle.Location = new System.Drawing.Point(543, 23);
            this.lblPurchaseQtyTotalTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblPurchaseQtyTotalTitle.Name = "lblPurchaseQtyTotalTitle";
            this.lblPurchaseQtyTotalTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPurchaseQtyTotalTitle.Size = new System.Drawing.Size(135, 40);
            this.lblPurchaseQtyTotalTitle.TabIndex = 4;
            this.lblPurchaseQtyTotalTitle.Text = "采购总量";
            // 
            // lblSellOutRateTitle
            // 
            this.lblSellOutRateTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblSellOutRateTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSellOutRateTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSellOutRateTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSellOutRateTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSellOutRateTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSellOutRateTitle.Location = new System.Drawing.Point(678, 23);
            this.lblSellOutRateTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSellOutRateTitle.Name = "lblSellOutRateTitle";
            this.lblSellOutRateTitle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSellOutRateTitle.Size = new System.Drawing.Size(141, 40);
            this.lblSellOutRateTitle.TabIndex = 5;
            this.lblSellOutRateTitle.Text = "累计售罄率";
            // 
            // lblShopAllocation
            // 
            this.lblShopAllocation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblShopAllocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblShopAllocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShopAllocation.Location = new System.Drawing.Point(6, 86);
            this.lblShopAllocation.Name = "lblShopAllocation";
            this.lblShopAllocation.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblShopAllocation.Size = new System.Drawing.Size(129, 14);
            this.lblShopAllocation.TabIndex = 6;
            // 
            // lblStockDistribution
            // 
            this.lblStockDistribution.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblStockDistribution.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStockDistribution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStockDistribution.Location = new System.Drawing.Point(141, 86);
            this.lblStockDistribution.Name = "lblStockDistribution";
            this.lblStockDistribution.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblStockDistribution.Size = new System.Drawing.Size(129, 14);
            this.lblStockDistribution.TabIndex = 7;
            // 
            // lblStockTotal
            // 
            this.lblStockTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblStockTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStockTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStockTotal.Location = new System.Drawing.Point(276, 86);
            this.lblStockTotal.Name = "lblStockTotal";
            this.lblStockTotal.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblStockTotal.Size = new System.Drawing.Size(129, 14);
            this.lblStockTotal.TabIndex = 8;
            // 
            // lblSalesQtyTotal
            // 
            this.lblSalesQtyTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesQtyTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesQtyTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesQtyTotal.Location = new System.Drawing.Point(411, 86);
            this.lblSalesQtyTotal.Name = "lblSalesQtyTotal";
            this.lblSalesQtyTotal.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblSalesQtyTotal.Size = new System.Drawing.Size(129, 14);
            this.lblSalesQtyTotal.TabIndex = 9;
            // 
            // lblPurchaseQtyTotal
            // 
            this.lblPurchaseQtyTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPurchaseQtyTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPurchaseQtyTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPurchaseQtyTotal.Location = new System.Drawing.Point(546, 86);
            this.lblPurchaseQtyTotal.Name = "lblPurchaseQtyTotal";
            this.lblPurchaseQtyTotal.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblPurchaseQtyTotal.Size = new System.Drawing.Size(129, 14);
            this.lblPurchaseQtyTotal.TabIndex = 10;
            // 
            // lblSellOutRate
            // 
            this.lblSellOutRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSellOutRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSellOutRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSellOutRate.Location = new System.Drawing.Point(681, 86);
            this.lblSellOutRate.Name = "lblSellOutRate";
            this.lblSellOutRate.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblSellOutRate.Size = new System.Drawing.Size(135, 14);
            this.lblSellOutRate.TabIndex = 11;
            // 
            // lblSalesAmountTotal
            // 
            this.lblSalesAmountTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSalesAmountTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesAmountTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalesAmountTotal.Location = new System.Drawing.Point(6, 226);
            this.lblSalesAmountTotal.Name = "lblSalesAmountTotal";
            this.lblSalesAmountTotal.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblSalesAmountTotal.Size = new System.Drawing.Size(129, 14);
            this.lblSalesAmountTotal.TabIndex = 19;
            // 
            // splitterRight
            // 
            this.splitterRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitterRight.Horizontal = false;
            this.splitterRight.Location = new System.Drawing.Point(0, 0);
            this.splitterRight.Name = "splitterRight";
            this.splitterRight.Panel1.Controls.Add(this.gridStoreInfo);
            this.splitterRight.Panel1.Text = "Panel1";
            // 
            // splitterRight.Panel2
            // 
            this.splitterRight.Panel2.Controls.Add(this.splitterRightBottom);
            this.splitterRight.Panel2.Text = "Panel2";
            this.splitterRight.Size = new System.Drawing.Size(822, 609);
            this.splitterRight.SplitterPosition = 150;
            this.splitterRight.TabIndex = 0;
            // 
            // gridStoreInfo
            // 
            this.gridStoreInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStoreInfo.Location = new System.Drawing.Point(0, 0);
            this.gridStoreInfo.MainView = this.viewStoreInfo;
            this.gridStoreInfo.Name = "gridStoreInfo";
            this.gridStoreInfo.Size = new System.Drawing.Size(822, 150);
            this.gridStoreInfo.TabIndex = 0;
            this.gridStoreInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewStoreInfo});
            // 
            // viewStoreInfo
            // 
            this.viewStoreInfo.GridControl = this.gridStoreInfo;
            this.viewStoreInfo.Name = "viewStoreInfo";
            // 
            // splitterRightBottom
            // 
            this.splitterRightBottom.Location = new System.Drawing.Point(0, 0);
            this.splitterRightBottom.Name = "splitterRightBottom";
            this.splitterRightBottom.Size = new System.Drawing.Size(200, 100);
            this.splitterRightBottom.TabIndex = 0;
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
            // GoodsOverviewView
            // 
            this.Controls.Add(this.splitterMain);
            this.Name = "GoodsOverviewView";
            this.Size = new System.Drawing.Size(1052, 609);
            ((System.ComponentModel.ISupportInitialize)(this.splitterMain)).EndInit();
            this.splitterMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitterLeft)).EndInit();
            this.splitterLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picGoods.Properties)).EndInit();
            this.tlyGoodsInfo.ResumeLayout(false);
            this.tlyGoodsInfo.PerformLayout();
            this.tlyBusinessInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitterRight)).EndInit();
            this.splitterRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStoreInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStoreInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterRightBottom)).EndInit();
            this.splitterRightBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSalesInfo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components = null;
        private SplitContainerControl splitterMain;
        private TableLayoutPanel tlyGoodsInfo;
        /// <summary>
        /// Its Image belongs to this view: the picture handler frees the old image before it
        /// assigns or clears a new one.
        /// </summary>
        private PictureEdit picGoods;
        private LabelControl lblGoods_NoTitle;
        private LabelControl lblGoods_No;
        private LabelControl lblGoods_NameTitle;
        private LabelControl lblGoods_Name;
        private LabelControl lblBrandTitle;
        private LabelControl lblBrand;
        private LabelControl lblCategoryTitle;
        private LabelControl lblCategory;
        private LabelControl lblYearTitle;
        private LabelControl lblYear;
        private LabelControl lblSeasonTitle;
        private LabelControl lblSeason;
        private LabelControl lblUnitPriceTitle;
        private LabelControl lblUnitPrice;
        private LabelControl lblNewOldTitle;
        private LabelControl lblNewOld;
        private LabelControl lblListingDaysTitle;
        private LabelControl lblListingDays;
        private SplitContainerControl splitterRight;
        private GridControl gridStoreInfo;
        private GridView viewStoreInfo;
        private SplitContainerControl splitterRightBottom;
        private GridControl gridInventoryInfo;
        private GridView viewInventoryInfo;
        private GridControl gridSalesInfo;
        private GridView viewSalesInfo;
        private GridView gridView1;
        private GridView gridView2;
        /// <summary>
        /// Row and column indices in this table are hard-wired into InitializeGrids and LoadData,
        /// so moving a title label changes where trend rows land.
        /// </summary>
        private TableLayoutPanel tlyBusinessInfo;
        private LabelControl lblShopAllocationTitle;
        private LabelControl lblStockDistributionTitle;
        private LabelControl lblStockTotalTitle;
        private LabelControl lblSalesQtyTotalTitle;
        private LabelControl lblPurchaseQtyTotalTitle;
        private LabelControl lblSellOutRateTitle;
        private LabelControl lblShopAllocation;
        private LabelControl lblStockDistribution;
        private LabelControl lblStockTotal;
        private LabelControl lblSalesQtyTotal;
        private LabelControl lblPurchaseQtyTotal;
        private LabelControl lblSellOutRate;
        private LabelControl lblSalesQuantityTitle;
        private LabelControl lblTimeRangeTitle;
        private LabelControl lblDiscountRateTitle;
        private LabelControl lblSalesAmountTitle;
        private LabelControl lblSalesDiscount;
        private LabelControl lblSalesAmountTotal;
        private LabelControl lblSalesUnitPrice;
        private LabelControl lblTurnoverDays;
        private LabelControl lblLast7SalesPerDay;
        private LabelControl lblSalesDiscountTitle;
        private LabelControl lblSalesAmountTotalTitle;
        private LabelControl lblSalesUnitPriceTitle;
        private LabelControl lblTurnoverDaysTitle;
        private LabelControl lblLast7SalesPerDayTitle;
        private LabelControl lblSalesQuantity4;
        private LabelControl lblTimeRange4;
        private LabelControl lblDiscountRate4;
        private LabelControl lblSalesAmount4;
        private LabelControl lblSalesQuantity3;
        private LabelControl lblTimeRange3;
        private LabelControl lblDiscountRate3;
        private LabelControl lblSalesAmount3;
        private LabelControl lblSalesQuantity2;
        private LabelControl lblTimeRange2;
        private LabelControl lblDiscountRate2;
        private LabelControl lblSalesAmount2;
        private LabelControl lblSalesQuantity1;
        private LabelControl lblTimeRange1;
        private LabelControl lblDiscountRate1;
        private LabelControl lblSalesAmount1;
        private LabelControl lblSalesQuantity5;
        private LabelControl lblTimeRange5;
        private LabelControl lblDiscountRate5;
        private LabelControl lblSalesAmount5;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SplitContainerControl splitterLeft;
    }
}
