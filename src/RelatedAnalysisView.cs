/*
 * Shows a related-goods analysis for one goods number and colour as a hand-built table of labels
 * and pictures, with one table row per result row. DoQuery stores the goods number and colour and
 * calls StartQuery. The overridden DoWork handler fetches a DataSet for them, and the completed
 * handler passes it to LoadData. LoadData clears the old content, fills or creates the cell
 * controls by name, and then starts one BackgroundWorker per result row to download its picture.
 * Those workers are tracked in _pictureWorkers, keyed by goods number and colour, and each
 * completion places a thumbnail on the UI thread and removes its own entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 关联分析视图
    /// 用于显示商品的关联分析数据
    /// </summary>
    public class RelatedAnalysisView : BaseAnalysisView
    {
        /// <summary>
        /// Height in pixels of every data row, and also the width and height of each picture panel
        /// created in LoadData.
        /// </summary>
        private const int _RowHeight = 100;
        private GridControl gridInventoryInfo;
        private GridView viewInventoryInfo;
        private GridControl gridSalesInfo;
        private GridView viewSalesInfo;
        private GridView gridView1;
        private GridView gridView2;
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
        private GroupControl groupControl1;
        /// <summary>
        /// Eleven columns and 41 rows. Row 0 holds the titles, odd rows 1 to 39 hold up to 20
        /// result rows, and the 1-pixel even rows between them are dividers.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The title labels serve two purposes: GetColumnIndex finds a data column through the
        /// column of its title, and RefreshTableContent spares every control whose name ends in
        /// "Title".
        /// </summary>
        private LabelControl lblRankingTitle;
        private LabelControl lblGoodsInfoTitle;
        private LabelControl lblListingInfoTitle;
        private LabelControl lblShopInfoTitle;
        private LabelControl lblStockInfoTitle;
        private LabelControl lblLast7DaysAvgSalesTitle;
        private LabelControl lblLast7DaysAvgDiscountTitle;
        private LabelControl lblRelatedBillCountTitle;
        private LabelControl lblRelatedSalesQtyTitle;
        private LabelControl lblRelatedAmountTitle;

        // 存储每行图片加载任务的字典
        private readonly Dictionary<string, BackgroundWorker> _pictureWorkers = 
            new Dictionary<string, BackgroundWorker>();

        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public RelatedAnalysisView()
        {
            // InitializeComponent has to run first, because InitializeGrids changes the row and
            // column styles of tableLayoutPanel1 and adds dividers to it, and that table only
            // exists once InitializeComponent has built it.
            InitializeComponent();
            InitializeGrids();
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        private void InitializeGrids()
        {
            // 设置标题行高度
            tableLayoutPanel1.RowStyles[0].Height = 50;

            // 设置其他行的高度
            for (int i = 1; i < tableLayoutPanel1.RowCount; i++)
            {
                // Gives every odd row the full row height and every even row a height of 1. With
                // RowCount 41, rows 1, 3, …, 39 become 100 pixels and rows 2, 4, …, 40 become 1
                // pixel.
                if (tableLayoutPanel1.RowStyles[i] != null)
                {
                    if (i > 1 && i % 2 == 0)
                    {
                        // 如果是偶数行且不是第一行数据，设置高度为 1（用了做分割线）
                        tableLayoutPanel1.RowStyles[i].Height = 1;
                        continue;
                    }
                    
                    tableLayoutPanel1.RowStyles[i].Height = _RowHeight;
                }
            }

            // Adds divider panels to rows 2, 4, …, 38, stopping before RowCount - 2 = 39, so the
            // 20 data rows get 19 dividers. Row 40 keeps its 1-pixel height but gets no panel.
            for (int i = 2; i < tableLayoutPanel1.RowCount - 2; i += 2)
            {
                // 初始化分割线
                Panel divider = new Panel();
                // Uses the same grey as the title backgrounds, so the divider lines match the
                // header.
                divider.BackColor = Color.FromArgb(240, 240, 240);
                divider.Dock = DockStyle.Fill;

                // The divider spans all 11 columns, so the line runs across the whole table width.
                tableLayoutPanel1.SetColumnSpan(divider, tableLayoutPanel1.ColumnCount);
                tableLayoutPanel1.Controls.Add(divider, 0, i);
            }

            // Replaces the percent width that InitializeComponent gave column 1 with a fixed 110
            // pixels, leaving room for the 100-pixel picture panel that LoadData puts in that
            // column.
            tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 110);
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        public override void DoQuery(string goodsNo, string colorID)
        {
            // The base call runs before the fields are set. StartQuery is called last, so that
            // DoWork reads the goods number and colour of this query.
            base.DoQuery(goodsNo, colorID);

            GoodsNo = goodsNo;
            // The selection value "整款" is sent to the query as an empty string; any other colour
            // value is passed on unchanged.
            ColorID = colorID == "整款" ? "" : colorID;
            StartQuery();
        }

        /// <summary>
        /// 后台工作线程方法
        /// </summary>
        protected override void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Whatever object the agent returns becomes e.Result. The completed handler uses
                // it only when it is a DataSet.
                e.Result = Sorting.Agent.GoodsAnalysis.GetRelatedAnalysis(
                    GoodsNo,
                    ColorID,
                    GlobalObject.UserID);
            }
            catch (Exception ex)
            {
                // Reports the message and then rethrows. The BackgroundWorker catches the
                // exception into e.Error, so the completed handler takes its error branch and does
                // not touch the result.
                OnErrorOccurred(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// 数据加载完成
        /// </summary>
        protected override void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result throws when the work failed or was cancelled, so this branch hands
            // the event straight to the base handler and leaves the table as it was.
            if (e.Error != null || e.Cancelled)
            {
                base.BackgroundWorker_RunWorkerCompleted(sender, e);
                return;
            }

            // A result that is null or not a DataSet skips LoadData, but the base handler still
            // runs below.
            var ds = e.Result as DataSet;
            if (ds != null)
            {
                LoadData(ds);
            }

            // The base handler runs on every path, and on the success path only after the table
            // has been filled.
            base.BackgroundWorker_RunWorkerCompleted(sender, e);
        }

        /// <summary>
        /// 更新界面数据
        /// </summary>
        private void LoadData(DataSet ds)
        {
            // With no tables, the method returns before clearing anything, so the previous query's
            // content stays on screen.
            if (ds == null || ds.Tables.Count == 0) return;

            // Clears first. Labels keep their controls but lose their text, while picture panels
            // are disposed, so the picture lookup further down recreates them on every load.
            RefreshTableContent();
            
            // 检查权限
            bool haveListPriceRight = AccessRightManager.IsHaveRight("BrowseDpPrice");
            bool haveDiscountRight = AccessRightManager.IsHaveRight("BrowseDiscountPrice");
            
            try
            {
                // Only the first table is read, and each of its rows fills one table row in order.
                var dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var row = dt.Rows[i];
                    // Skips the divider rows. For example, result row 0 goes to table row 1 and
                    // result row 1 goes to table row 3.
                    int rowIndex = i * 2 + 1; // 每行数据后面有分割线，所以乘以2

                    // 名次
                    var lblRanking = tableLayoutPanel1.Controls.Find($"lblRanking{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblRanking == null)
                    {
                        lblRanking = CreateLabelControl($"lblRanking{i + 1}");
                        // The label goes in the same column as the title named here, so moving a
                        // title in InitializeComponent moves its data cells with it.
                        tableLayoutPanel1.Controls.Add(lblRanking, GetColumnIndex("lblRankingTitle"), rowIndex);
                    }
                    // Trim also strips the padding a fixed-width database column may carry. A
                    // DBNull value prints as an empty string.
                    lblRanking.Text = row["Ranking"].ToString().Trim();
                    
                    // 图片
                    var picGoods = tableLayoutPanel1.Controls.Find($"picGoods{i + 1}", true).FirstOrDefault() as PictureBox;
                    // Normally always true after RefreshTableContent, because that method disposes
                    // every picture panel. The bordered panel holds the box, and its padding keeps
                    // the image off the border.
                    if (picGoods == null)
                    {
                        Panel pnlPicture = new Panel
                        {
                            Name = $"picturePanel{i + 1}",
                            Size = new Size(_RowHeight, _RowHeight),
                            BorderStyle = BorderStyle.FixedSingle,
                            BackColor = Color.White,
                            Padding = new Padding(2)
                        };

                        // 创建PictureBox
                        picGoods = new PictureBox
                        {
                            Name = $"picGoods{i + 1}",
                            Dock = DockStyle.Fill,
                            SizeMode = PictureBoxSizeMode.Zoom,
                            BackColor = Color.White
                        };

                        pnlPicture.Controls.Add(picGoods);
                        // Column 1 is hard-coded for the picture. The goods-info title spans
                        // columns 1 and 2, so the picture takes the first of those two columns.
                        tableLayoutPanel1.Controls.Add(pnlPicture, 1, rowIndex);
                    }
 
                    // 商品信息
                    var lblGoodsInfo = tableLayoutPanel1.Controls.Find($"lblGoodsInfo{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblGoodsInfo == null)
                    {
                        lblGoodsInfo = CreateLabelControl($"lblGoodsInfo{i + 1}", true);
                        // The goods text goes one column to the right of its title's column, next
                        // to the picture, because the title spans both cells.
                        tableLayoutPanel1.Controls.Add(lblGoodsInfo, GetColumnIndex("lblGoodsInfoTitle") + 1, rowIndex);
                    }
                    
                    // Lines are joined with "\n\r". The list price shows as "***" unless the user
                    // has the BrowseDpPrice right.
                    var goodsInfo = "货号："+ ConvertService.ConvertToString(row["Goods_No"]).Trim() + "\n\r" +
                        "品名："+ ConvertService.ConvertToString(row["Goods_Name"]).Trim() + "\n\r" +
                        "颜色："+ ConvertService.ConvertToString(row["Color"]).Trim() + "\n\r" +
                        "吊牌价："+ (haveListPriceRight ? ConvertService.ConvertToString(row["UnitPrice"]).Trim() : "***");
                    
                    lblGoodsInfo.Text = goodsInfo;

                    // 上市信息
                    var lblListingInfo = tableLayoutPanel1.Controls.Find($"lblListingInfo{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblListingInfo == null)
                    {
                        lblListingInfo = CreateLabelControl($"lblListingInfo{i + 1}", true);
                        tableLayoutPanel1.Controls.Add(lblListingInfo, GetColumnIndex("lblListingInfoTitle"), rowIndex);
                    }
                    // Shows two lines: the on-shelf date read from NewOld, and the number of days
                    // the item has been listed.
                    var listingInfo = "上货日期："+ ConvertService.ConvertToString(row["NewOld"]).Trim() + "\n\r" +
                                      "上市天数：" + ConvertService.ConvertToString(row["ListingDays"]).Trim();
                    lblListingInfo.Text = listingInfo;


                    // 铺店情况
                    var lblShopInfo = tableLayoutPanel1.Controls.Find($"lblShopInfo{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblShopInfo == null)
                    {
                        lblShopInfo = CreateLabelControl($"lblShopInfo{i + 1}", true);
                        tableLayoutPanel1.Controls.Add(lblShopInfo, GetColumnIndex("lblShopInfoTitle"), rowIndex);
                    }

                    var shopInfo = "铺店数："+ ConvertService.ConvertToString(row["ShopCount"]).Trim() + "\n\r" +
                                   "周动销店数："+ ConvertService.ConvertToString(row["WeeklySalesShops"]).Trim();
                    lblShopInfo.Text = shopInfo;

                    // 库存分布
                    var lblStockInfo = tableLayoutPanel1.Controls.Find($"lblStockInfo{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblStockInfo == null)
                    {
                        lblStockInfo = CreateLabelControl($"lblStockInfo{i + 1}", true);
                        tableLayoutPanel1.Controls.Add(lblStockInfo, GetColumnIndex("lblStockInfoTitle"), rowIndex);
                    }
                    // Shows four stock figures, one per line: warehouse, in-store, in transit, and
                    // outstanding purchase quantity.
                    var stockInfo = "在仓库存："+ ConvertService.ConvertToString(row["WarehouseStock"]).Trim() + "\n\r" +
                                    "在店库存："+ ConvertService.ConvertToString(row["CustomerStock"]).Trim() + "\n\r" +
                                    "在途："+ ConvertService.ConvertToString(row["ForWayStock"]).Trim() + "\n\r" +
                                    "采购欠数："+ ConvertService.ConvertToString(row["PurchaseOweQty"]).Trim();
                    lblStockInfo.Text = stockInfo;

                    // 近7天日均销
                    var lblLast7DaysAvgSales = tableLayoutPanel1.Controls.Find($"lblLast7DaysAvgSales{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblLast7DaysAvgSales == null)
                    {
                        lblLast7DaysAvgSales = CreateLabelControl($"lblLast7DaysAvgSales{i + 1}");
                        tableLayoutPanel1.Controls.Add(lblLast7DaysAvgSales, GetColumnIndex("lblLast7DaysAvgSalesTitle"), rowIndex);
                    }
                    lblLast7DaysAvgSales.Text = row["Last7DaysAvgSales"].ToString().Trim();

                    // 近7天均折
                    var lblLast7DaysAvgDiscount = tableLayoutPanel1.Controls.Find($"lblLast7DaysAvgDiscount{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblLast7DaysAvgDiscount == null)
                    {
                        lblLast7DaysAvgDiscount = CreateLabelControl($"lblLast7DaysAvgDiscount{i + 1}");
                        tableLayoutPanel1.Controls.Add(lblLast7DaysAvgDiscount, GetColumnIndex("lblLast7DaysAvgDiscountTitle"), rowIndex);
                    }
                    // The average discount is masked with "***" when the user lacks the
                    // BrowseDiscountPrice right.
                    lblLast7DaysAvgDiscount.Text = haveDiscountRight ? row["Last7DaysAvgDiscount"].ToString().Trim() : "***";

                    // 近90天连带单数
                    var lblRelatedBillCount = tableLayoutPanel1.Controls.Find($"lblRelatedBillCount{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblRelatedBillCount == null)
                    {
                        lblRelatedBillCount = CreateLabelControl($"lblRelatedBillCount{i + 1}");
                        tableLayoutPanel1.Controls.Add(lblRelatedBillCount, GetColumnIndex("lblRelatedBillCountTitle"), rowIndex);
                    }
                    lblRelatedBillCount.Text = row["RelatedBillCount"].ToString().Trim();

                    // 近90天连带销售数量
                    var lblRelatedSalesQty = tableLayoutPanel1.Controls.Find($"lblRelatedSalesQty{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblRelatedSalesQty == null)
                    {
                        lblRelatedSalesQty = CreateLabelControl($"lblRelatedSalesQty{i + 1}");
                        tableLayoutPanel1.Controls.Add(lblRelatedSalesQty, GetColumnIndex("lblRelatedSalesQtyTitle"), rowIndex);
                    }
                    lblRelatedSalesQty.Text = row["RelatedSalesQty"].ToString().Trim();

                    // 近90天连带生意额
                    var lblRelatedAmount = tableLayoutPanel1.Controls.Find($"lblRelatedAmount{i + 1}", true).FirstOrDefault() as LabelControl;
                    if (lblRelatedAmount == null)
                    {
                        lblRelatedAmount = CreateLabelControl($"lblRelatedAmount{i + 1}");
                        tableLayoutPanel1.Controls.Add(lblRelatedAmount, GetColumnIndex("lblRelatedAmountTitle"), rowIndex);
                    }
                    // The related amount is gated by the discount right, BrowseDiscountPrice, not
                    // by the list-price right.
                    lblRelatedAmount.Text = haveDiscountRight ? row["RelatedAmount"].ToString().Trim() : "***";
                }

                // 加载商品图片
                LoadGoodsPictures(dt);
            }
            catch (Exception ex)
            {
                // Any failure while filling shows a message box. Rows filled before the failure
                // stay visible, and no pictures are loaded, because LoadGoodsPictures sits inside
                // the try after the loop.
                XtraMessageBox.Show($"加载数据失败：{ex.Message}", "错误", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 创建LabelControl
        /// </summary>
        private LabelControl CreateLabelControl(string name, bool leftAlign = false)
        {
            // Fills its cell and wraps long text. Multi-line info blocks pass leftAlign, while
            // single numbers stay centred.
            var label = new LabelControl();
            label.Name = name;
            label.AutoSizeMode = LabelAutoSizeMode.None;
            label.Dock = DockStyle.Fill;
            label.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            label.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            label.Appearance.TextOptions.HAlignment = leftAlign ? DevExpress.Utils.HorzAlignment.Near : DevExpress.Utils.HorzAlignment.Center;
            return label;
        }

        private void RelatedAnalysisView_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Returns -1 when no control with that title name exists, and otherwise the column that
        /// the table layout assigned to the first match.
        /// </summary>
        private int GetColumnIndex(string titleControlName)
        {
            var titleControl = tableLayoutPanel1.Controls.Find(titleControlName, true);
            if (titleControl.Length > 0)
            {
                return tableLayoutPanel1.GetColumn(titleControl[0]);
            }
            return -1;
        }

        private void LoadGoodsPictures(DataTable dt)
        {
            // 清理之前的Workers
            var oldWorkers = _pictureWorkers.Keys.ToList();
            // Empties the dictionary so it holds only this load's workers. A worker dropped here
            // that finishes later finds no entry and simply disposes itself.
            foreach (var key in oldWorkers)
            {
                var worker = _pictureWorkers[key];
                if (worker != null)
                {
                    worker.Dispose();
                }
                _pictureWorkers.Remove(key);
            }

            // 为每一行创建新的加载任务
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                // DBNull values become empty strings here, so the key and the picture request use
                // the raw, untrimmed column text.
                var goodsNo = row["Goods_No"].ToString();
                var colorId = row["ColorID"].ToString();
                int rowIndex = i * 2 + 1;

                // Usually finds the box that LoadData just created inside its panel. The fallback
                // adds a bare box straight into column 1.
                var picGoods = tableLayoutPanel1.Controls.Find($"picGoods{i + 1}", true).FirstOrDefault() as PictureBox;
                if (picGoods == null)
                {
                    picGoods = new PictureBox
                    {
                        Name = $"picGoods{i + 1}",
                        Dock = DockStyle.Fill,
                        SizeMode = PictureBoxSizeMode.Zoom
                    };
                    tableLayoutPanel1.Controls.Add(picGoods, 1, rowIndex);
                }

                // 创建加载任务
                var key = $"{goodsNo}_{colorId}";
                // Duplicate goods and colour pairs in one result get a single worker. Only the
                // first such row's picture box receives an image.
                if (!_pictureWorkers.ContainsKey(key))
                {
                    var item = new PictureLoadItem
                    {
                        GoodsNo = goodsNo,
                        ColorID = colorId,
                        PictureBox = picGoods,
                        RowIndex = rowIndex
                    };

                    var worker = new BackgroundWorker();
                    worker.DoWork += PictureWorker_DoWork;
                    worker.RunWorkerCompleted += PictureWorker_RunWorkerCompleted;
                    // The worker is registered before it starts, so its completion handler can
                    // always find and remove its own entry.
                    _pictureWorkers[key] = worker;

                    // The item comes back as e.Argument in PictureWorker_DoWork, and then again
                    // inside PictureWorkResult in the completed handler.
                    worker.RunWorkerAsync(item);
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread and only fetches data. It never touches controls; the picture box
        /// is updated later in the completed handler.
        /// </summary>
        private void PictureWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var item = (PictureLoadItem)e.Argument;
                var pictureData = GoodsPicture.GetGoodsPictureData(item.GoodsNo, item.ColorID, true);
                var url = pictureData?.Url ?? string.Empty;
                var image = GenericCommon.GetPictureFromWebUrl(url);

                e.Result = new PictureWorkResult { Item = item, Image = image };
            }
            catch (Exception)
            {
                // Any failure in the lookup or the download produces a null result. The completed
                // handler then skips the image work but still cleans up the worker.
                e.Result = null;
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker, which is the UI thread here, so setting the
        /// PictureBox image is allowed.
        /// </summary>
        private void PictureWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                var result = (PictureWorkResult)e.Result;
                var item = result.Item;
                var image = result.Image;

                // The box may have been disposed by a newer query's refresh while this load was
                // running. Writing to it then would throw, so the image is only freed.
                if (image != null && !item.PictureBox.IsDisposed)
                {
                    // The old image is disposed before it is replaced, so repeated loads do not
                    // hold on to earlier bitmaps.
                    if (item.PictureBox.Image != null)
                    {
                        item.PictureBox.Image.Dispose();
                    }

                    // 创建缩略图
                    // The thumbnail fits the box with the picture's proportions kept, so Zoom shows
                    // it undistorted.
                    float scale = Math.Min((float)item.PictureBox.Width / image.Width, (float)item.PictureBox.Height / image.Height);
                    // For example, a 94×94 box and a 400×300 image give scale = min(0.235, 0.313)
                    // = 0.235, so the thumbnail is 94×70. Math.Max keeps each side at least 1
                    // pixel when the box has collapsed to zero size.
                    Size thumbnailSize = new Size(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
                    using (var thumbnail = new Bitmap(image, thumbnailSize))
                    {
                        // The box receives a copy, because the thumbnail is disposed when the
                        // using block ends.
                        item.PictureBox.Image = new Bitmap(thumbnail);
                    }

                    image.Dispose(); // 释放原始图片
                }
                else
                {
                    // Covers a missing image and a disposed box; any downloaded image is freed
                    // without being shown.
                    image?.Dispose();
                }
            }

            // 释放BackgroundWorker
            var worker = (BackgroundWorker)sender;
            // The entry is looked up by value. If a newer LoadGoodsPictures already removed it,
            // the default pair's key is null and nothing is removed.
            var key = _pictureWorkers.FirstOrDefault(x => x.Value == worker).Key;
            if (key != null)
            {
                _pictureWorkers.Remove(key);
            }
            // The worker is disposed whether or not it produced an image.
            worker.Dispose();
        }

        private void RefreshTableContent()
        {
            // 清除除标题行外的所有内容
            foreach (Control control in tableLayoutPanel1.Controls.Cast<Control>().ToList())
            {
                // 跳过标题行
                if (control.Name.EndsWith("Title"))
                    continue;

                // Labels are only emptied, not removed, so LoadData can find them by name on the
                // next load. Divider panels match none of these branches and stay in place.
                if (control is LabelControl labelCtrl)
                {
                    labelCtrl.Text = string.Empty;
                }
                else if (control is PictureBox pictureBox)
                {
                    // 释放图片资源
                    if (pictureBox.Image != null)
                    {
                        pictureBox.Image.Dispose();
                        pictureBox.Image = null;
                    }
                    // Covers the bare picture boxes that LoadGoodsPictures adds when no panel was
                    // found.
                    tableLayoutPanel1.Controls.Remove(control);
                    control.Dispose();
                }
                else if (control is Panel panel && panel.Name.StartsWith("picturePanel"))
                {
                    // 释放Panel内的图片
                    foreach (Control innerControl in panel.Controls)
                    {
                        // Frees the image inside each picture panel before the panel and its box
                        // are disposed.
                        if (innerControl is PictureBox pb && pb.Image != null)
                        {
                            pb.Image.Dispose();
                            pb.Image = null;
                        }
                        tableLayoutPanel1.Controls.Remove(innerControl);
                        innerControl.Dispose();
                    }
                    tableLayoutPanel1.Controls.Remove(control);
                    // Once the panel is disposed, a picture worker still running for it will find
                    // its box disposed and drop the image.
                    control.Dispose();
                }
            }

            // 强制重绘
            tableLayoutPanel1.Refresh();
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
        /// Lays out the table: 11 columns and 41 rows, with the titles in row 0 and the goods-info
        /// title spanning columns 1 and 2, so the listing title starts at column 3. GetColumnIndex
        /// and the data rows depend on these placements.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridInventoryInfo = new GridControl();
            this.gridView1 = new GridView();
            this.viewInventoryInfo = new GridView();
            this.gridSalesInfo = new GridControl();
            this.gridView2 = new GridView();
            this.viewSalesInfo = new GridView();
            this.groupControl1 = new GroupControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblRankingTitle = new LabelControl();
            this.lblGoodsInfoTitle = new LabelControl();
            this.lblListingInfoTitle = new LabelControl();
            this.lblShopInfoTitle = new LabelControl();
            this.lblStockInfoTitle = new LabelControl();
            this.lblLast7DaysAvgSalesTitle = new LabelControl();
            this.lblLast7DaysAvgDiscountTitle = new LabelControl();
            this.lblRelatedBillCountTitle = new LabelControl();
            this.lblRelatedSalesQtyTitle = new LabelControl();
            this.lblRelatedAmountTitle = new LabelControl();
            ((ISupportInitialize)(this.gridInventoryInfo)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.viewInventoryInfo)).BeginInit();
            ((ISupportInitialize)(this.gridSalesInfo)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(this.viewSalesInfo)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridInventoryInfo
            // 
            this.gridInventoryInfo.Location = new Point(0, 0);
            this.gridInventoryInfo.MainView = this.gridView1;
            this.gridInventoryInfo.Name = "gridInventoryInfo";
            this.gridInventoryInfo.Size = new Size(400, 200);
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
            this.gridSalesInfo.Location = new Point(0, 0);
            this.gridSalesInfo.MainView = this.gridView2;
            this.gridSalesInfo.Name = "gridSalesInfo";
            this.gridSalesInfo.Size = new Size(400, 200);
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
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(1052, 609);
            this.groupControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 67F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.52223F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.65243F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.228168F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.228168F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.228168F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.228168F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.228168F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.228168F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.228168F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.228168F));
            this.tableLayoutPanel1.Controls.Add(this.lblRankingTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGoodsInfoTitle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblListingInfoTitle, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblShopInfoTitle, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblStockInfoTitle, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLast7DaysAvgSalesTitle, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLast7DaysAvgDiscountTitle, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRelatedBillCountTitle, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRelatedSalesQtyTitle, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRelatedAmountTitle, 10, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(2, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 41;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new Size(1048, 585);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // lblRankingTitle
            // 
            this.lblRankingTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblRankingTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRankingTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblRankingTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblRankingTitle.Dock = DockStyle.Fill;
            this.lblRankingTitle.Location = new Point(0, 0);
            this.lblRankingTitle.Margin = new Padding(0);
            this.lblRankingTitle.Name = "lblRankingTitle";
            this.lblRankingTitle.Size = new Size(67, 50);
            this.lblRankingTitle.TabIndex = 0;
            this.lblRankingTitle.Text = "TOP20";
            // 
            // lblGoodsInfoTitle
            // 
            this.lblGoodsInfoTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblGoodsInfoTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblGoodsInfoTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblGoodsInfoTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.lblGoodsInfoTitle, 2);
            this.lblGoodsInfoTitle.Dock = DockStyle.Fill;
            this.lblGoodsInfoTitle.Location = new Point(67, 0);
            this.lblGoodsInfoTitle.Margin = new Padding(0);
            this.lblGoodsInfoTitle.Name = "lblGoodsInfoTitle";
            this.lblGoodsInfoTitle.Size = new Size(255, 50);
            this.lblGoodsInfoTitle.TabIndex = 1;
            this.lblGoodsInfoTitle.Text = "商品信息";
            // 
            // lblListingInfoTitle
            // 
            this.lblListingInfoTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblListingInfoTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblListingInfoTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblListingInfoTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblListingInfoTitle.Dock = DockStyle.Fill;
            this.lblListingInfoTitle.Location = new Point(322, 0);
            this.lblListingInfoTitle.Margin = new Padding(0);
            this.lblListingInfoTitle.Name = "lblListingInfoTitle";
            this.lblListingInfoTitle.Size = new Size(90, 50);
            this.lblListingInfoTitle.TabIndex = 2;
            this.lblListingInfoTitle.Text = "上货日期";
            // 
            // lblShopInfoTitle
            // 
            this.lblShopInfoTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblShopInfoTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblShopInfoTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblShopInfoTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblShopInfoTitle.Dock = DockStyle.Fill;
            this.lblShopInfoTitle.Location = new Point(412, 0);
            this.lblShopInfoTitle.Margin = new Padding(0);
            this.lblShopInfoTitle.Name = "lblShopInfoTitle";
            this.lblShopInfoTitle.Size = new Size(90, 50);
            this.lblShopInfoTitle.TabIndex = 3;
            this.lblShopInfoTitle.Text = "铺店情况";
            // 
            // lblStockInfoTitle
            // 
            this.lblStockInfoTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblStockInfoTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStockInfoTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblStockInfoTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblStockInfoTitle.Dock = DockStyle.Fill;
            this.lblStockInfoTitle.Location = new Point(502, 0);
            this.lblStockInfoTitle.Margin = new Padding(0);
            this.lblStockInfoTitle.Name = "lblStockInfoTitle";
            this.lblStockInfoTitle.Size = new Size(90, 50);
            this.lblStockInfoTitle.TabIndex = 4;
            this.lblStockInfoTitle.Text = "库存分布";
            // 
            // lblLast7DaysAvgSalesTitle
            // 
            this.lblLast7DaysAvgSalesTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblLast7DaysAvgSalesTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLast7DaysAvgSalesTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblLast7DaysAvgSalesTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblLast7DaysAvgSalesTitle.Dock = DockStyle.Fill;
            this.lblLast7DaysAvgSalesTitle.Location = new Point(592, 0);
            this.lblLast7DaysAvgSalesTitle.Margin = new Padding(0);
            this.lblLast7DaysAvgSalesTitle.Name = "lblLast7DaysAvgSalesTitle";
            this.lblLast7DaysAvgSalesTitle.Size = new Size(90, 50);
            this.lblLast7DaysAvgSalesTitle.TabIndex = 5;
            this.lblLast7DaysAvgSalesTitle.Text = "近7天日均销量";
            // 
            // lblLast7DaysAvgDiscountTitle
            // 
            this.lblLast7DaysAvgDiscountTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblLast7DaysAvgDiscountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLast7DaysAvgDiscountTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblLast7DaysAvgDiscountTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblLast7DaysAvgDiscountTitle.Dock = DockStyle.Fill;
            this.lblLast7DaysAvgDiscountTitle.Location = new Point(682, 0);
            this.lblLast7DaysAvgDiscountTitle.Margin = new Padding(0);
            this.lblLast7DaysAvgDiscountTitle.Name = "lblLast7DaysAvgDiscountTitle";
            this.lblLast7DaysAvgDiscountTitle.Size = new Size(90, 50);
            this.lblLast7DaysAvgDiscountTitle.TabIndex = 6;
            this.lblLast7DaysAvgDiscountTitle.Text = "近7天平均折扣";
            // 
            // lblRelatedBillCountTitle
            // 
            this.lblRelatedBillCountTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblRelatedBillCountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRelatedBillCountTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblRelatedBillCountTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblRelatedBillCountTitle.Dock = DockStyle.Fill;
            this.lblRelatedBillCountTitle.Location = new Point(772, 0);
            this.lblRelatedBillCountTitle.Margin = new Padding(0);
            this.lblRelatedBillCountTitle.Name = "lblRelatedBillCountTitle";
            this.lblRelatedBillCountTitle.Size = new Size(90, 50);
            this.lblRelatedBillCountTitle.TabIndex = 7;
            this.lblRelatedBillCountTitle.Text = "近90天连带单数";
            // 
            // lblRelatedSalesQtyTitle
            // 
            this.lblRelatedSalesQtyTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblRelatedSalesQtyTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRelatedSalesQtyTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblRelatedSalesQtyTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblRelatedSalesQtyTitle.Dock = DockStyle.Fill;
            this.lblRelatedSalesQtyTitle.Location = new Point(862, 0);
            this.lblRelatedSalesQtyTitle.Margin = new Padding(0);
            this.lblRelatedSalesQtyTitle.Name = "lblRelatedSalesQtyTitle";
            this.lblRelatedSalesQtyTitle.Size = new Size(90, 50);
            this.lblRelatedSalesQtyTitle.TabIndex = 8;
            this.lblRelatedSalesQtyTitle.Text = "近90天连带销售数量";
            // 
            // lblRelatedAmountTitle
            // 
            this.lblRelatedAmountTitle.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.lblRelatedAmountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRelatedAmountTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblRelatedAmountTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblRelatedAmountTitle.Dock = DockStyle.Fill;
            this.lblRelatedAmountTitle.Location = new Point(952, 0);
            this.lblRelatedAmountTitle.Margin = new Padding(0);
            this.lblRelatedAmountTitle.Name = "lblRelatedAmountTitle";
            this.lblRelatedAmountTitle.Size = new Size(92, 50);
            this.lblRelatedAmountTitle.TabIndex = 9;
            this.lblRelatedAmountTitle.Text = "近90天连带生意额";
            // 
            // RelatedAnalysisView
            // 
            this.Controls.Add(this.groupControl1);
            this.Name = "RelatedAnalysisView";
            this.Size = new Size(1052, 609);
            this.Load += new EventHandler(this.RelatedAnalysisView_Load);
            ((ISupportInitialize)(this.gridInventoryInfo)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.viewInventoryInfo)).EndInit();
            ((ISupportInitialize)(this.gridSalesInfo)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.viewSalesInfo)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Carries a row's goods number, colour and target picture box into the picture worker.
        /// </summary>
        private class PictureLoadItem
        {
            public string GoodsNo { get; set; }
            public string ColorID { get; set; }
            public PictureBox PictureBox { get; set; }
            public int RowIndex { get; set; }
        }

        /// <summary>
        /// Pairs the downloaded image with its request, so the completed handler knows which box to
        /// fill. Image may be null when nothing was fetched.
        /// </summary>
        private class PictureWorkResult
        {
            public PictureLoadItem Item { get; set; }
            public Image Image { get; set; }
        }
    }
}
