/*
 * Lets a user pick a goods number and colour, then runs a goods analysis on every analysis view,
 * with one view hosted in each tab page. On Load, InitializeControl creates each view by
 * reflection from its tab page's name and subscribes to the view's completion and error events.
 * The picker dialog, Enter key and validation handlers resolve the goods number and rebuild the
 * colour lookup, whose first row is "整款". SetGoodsColorID then pushes the goods number and colour
 * to every view. DoQuery opens the single shared wait dialog held in waitDialog and queries all
 * views; that dialog closes when the selected tab's view reports back, or when the user switches
 * to a tab with nothing pending.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 商品分析窗体
    /// 提供商品多维度分析功能，包括销售、库存、会员、渠道等
    /// </summary>
    public class GoodsAnalysisForm : DevExpress.XtraEditors.XtraForm
    {
        #region 私有字段

        /// <summary>  等待对话框  </summary>
        private DevExpress.Utils.WaitDialogForm waitDialog = null;

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region UI控件声明

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LookUpEdit cboColor;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.ButtonEdit sltGoodsNo;
        private DevExpress.XtraEditors.LabelControl lblGoodsCode;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabGoodsOverviewView;
        private DevExpress.XtraTab.XtraTabPage tabSalesAnalysisView;
        private DevExpress.XtraTab.XtraTabPage tabCustomerAnalysisView;
        private DevExpress.XtraTab.XtraTabPage tabActivity;
        private DevExpress.XtraTab.XtraTabPage tabRelatedAnalysisView;
        private DevExpress.XtraTab.XtraTabPage tabActual;
        private DevExpress.XtraTab.XtraTabPage tabMember;
        private DevExpress.XtraTab.XtraTabPage tabFullChannelsAnalysisView;
        /// <summary>
        /// Each page name must be "tab" plus the name of a view class in Torvoza.Eip for
        /// InitializeControl to fill that page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabWarehouse;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public GoodsAnalysisForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体事件处理

        /// <summary>
        /// 窗体加载事件处理
        /// 初始化界面控件并注册Tab切换事件
        /// </summary>
        private void GoodsAnalysisForm_Load(object sender, EventArgs e)
        {
            InitializeControl();
            // The handler is attached after the views exist, so every page that can host a view
            // already holds one when the handler first inspects a page.
            tabControl.SelectedPageChanged += tabControl_SelectedPageChanged;
        }

        /// <summary>
        /// 窗体显示后事件
        /// 初始化相关数据
        /// </summary>
        private void GoodsAnalysisForm_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the views built in InitializeControl are already present
            // when this runs.
            InitializeData();
        }

        /// <summary>
        /// 查询按钮点击事件
        /// 执行商品分析查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            DoQuery();
        }

        /// <summary>
        /// 窗体关闭事件
        /// 释放视图资源
        /// </summary>
        private void GoodsAnalysisForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // 遍历Tab页以释放视图
                foreach (XtraTabPage page in tabControl.TabPages)
                {
                    // Only the first child is checked because InitializeControl adds each view as
                    // its page's only control.
                    if (page.Controls.Count > 0 && page.Controls[0] is BaseAnalysisView view)
                    {
                        // Any exception here is swallowed below, so one failing view cannot stop
                        // the form from closing.
                        view.Dispose();
                    }
                }
            }
            catch (Exception)
            {
                // 忽略释放资源时的异常
            }
        }

        #endregion

        #region 等待对话框管理

        /// <summary>
        /// 显示等待对话框
        /// </summary>
        /// <param name="message">等待提示信息</param>
        private void ShowWaitMsg(string message = "正在查询数据，请稍候...")
        {
            // 关闭已存在的等待框
            if (waitDialog != null)
            {
                CloseWaitMsg();
            }

            // 创建并显示新的等待框
            waitDialog = new DevExpress.Utils.WaitDialogForm(message, "提示");
        }

        /// <summary>
        /// 关闭等待对话框
        /// </summary>
        private void CloseWaitMsg()
        {
            if (waitDialog != null)
            {
                waitDialog.Close();
                waitDialog.Dispose();
                // Clearing the field makes repeated calls do nothing, so the completion, error and
                // tab-switch handlers can all call this without checking. It also lets ShowWaitMsg
                // create a fresh dialog.
                waitDialog = null;
            }
        }

        #endregion

        #region 控件初始化

        /// <summary>
        /// 初始化界面控件
        /// 动态加载各个分析视图窗体
        /// </summary>
        private void InitializeControl()
        {
            // 动态实例化子窗体并添加到对应Tab页（反射方式）
            foreach (XtraTabPage page in tabControl.TabPages)
            {
                try
                {
                    // The view type name is the page name after "tab", so page
                    // tabSalesAnalysisView loads Torvoza.Eip.SalesAnalysisView; renaming a page
                    // silently leaves it empty.
                    string viewName = page.Name.Substring(page.Name.IndexOf("tab") + 3);
                    System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string controlTypeName = "Torvoza.Eip." + viewName;
                    // GetType returns null when this assembly has no type of that name, and the
                    // page is then left empty with no error.
                    System.Type controlType = assembly.GetType(controlTypeName);

                    // A type with a matching name that does not derive from BaseAnalysisView is
                    // skipped as well. CreateInstance needs a public parameterless constructor; if
                    // it throws, the catch below handles it.
                    if (controlType != null && typeof(BaseAnalysisView).IsAssignableFrom(controlType))
                    {
                        // 创建视图控件实例
                        BaseAnalysisView view = (BaseAnalysisView)System.Activator.CreateInstance(controlType);
                        // Forces the view's window handle to be created now, before the view is
                        // placed on its page.
                        view.CreateControl();
                        view.Dock = DockStyle.Fill;
                        // The event handlers compare this name with e.ViewName to decide whether
                        // the selected tab's view is the one reporting.
                        view.Name = viewName;

                        // 订阅视图事件
                        view.QueryCompleted += View_QueryCompleted;
                        view.ErrorOccurred += View_ErrorOccurred;

                        page.Controls.Add(view);
                    }
                }
                catch (Exception ex)
                {
                    // A failure is only written to debug output, and the remaining pages still
                    // load.
                    Debug.WriteLine("加载分析视图失败: " + ex.Message);
                }
            }

            // 初始化颜色下拉框（根据默认货号）
            InitCombobox(sltGoodsNo.Text);
            // With no value chosen, the editor shows its empty NullText instead of the first row.
            cboColor.EditValue = null;
        }

        /// <summary>
        /// 视图查询完成事件处理
        /// 关闭等待框
        /// </summary>
        private void View_QueryCompleted(object sender, BaseAnalysisView.QueryCompletedEventArgs e)
        {
            // Views may raise these events off the UI thread, so the call is re-posted through
            // BeginInvoke before the tab control or the dialog is touched.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => View_QueryCompleted(sender, e)));
                return;
            }

            // Only the selected tab's view closes the wait dialog; other views finishing in the
            // background leave it open. A selected page without a view matches no view.
            string currentTabViewName = tabControl.SelectedTabPage.Controls.Count > 0 ? tabControl.SelectedTabPage.Controls[0].Name : null;
            // For example, with the sales page selected, its view is named SalesAnalysisView, so a
            // completion from GoodsOverviewView leaves the dialog open.
            if (e.ViewName == currentTabViewName)
            {
                CloseWaitMsg();
            }
        }

        /// <summary>
        /// 视图查询错误事件处理
        /// 关闭等待框
        /// </summary>
        private void View_ErrorOccurred(object sender, BaseAnalysisView.ErrorOccurredEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => View_ErrorOccurred(sender, e)));
                return;
            }

            string currentTabViewName = tabControl.SelectedTabPage.Controls.Count > 0 ? tabControl.SelectedTabPage.Controls[0].Name : null;
            // Uses the same rule as a completion, so an error from the visible view also ends the
            // wait.
            if (e.ViewName == currentTabViewName)
            {
                CloseWaitMsg();
            }
        }

        #endregion

        #region 货号输入处理

        /// <summary>
        /// 货号选择按钮点击事件
        /// 弹出商品选择对话框
        /// </summary>
        private void sltGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FormFilterTableGoods frmFilter = new FormFilterTableGoods();
            frmFilter.FormID = "AcceptGoods";
            frmFilter.Text = "货品选择";
            frmFilter.FilterTagID = "货号或助记码";
            DialogResult dialogResult = frmFilter.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // The chosen row's GoodsID becomes the goods number, trimmed.
                sltGoodsNo.Text = frmFilter.DataRowReturn["GoodsID"].ToString().Trim();
                cboColor.Focus();
                InitCombobox(sltGoodsNo.Text);
                // Row 0 is the "整款" row that InitCombobox puts first.
                cboColor.ItemIndex = 0;
                // This is called directly because EditValueChanged does not fire when the colour
                // value stays the same. Without it, the views would keep the previous goods
                // number.
                SetGoodsColorID();
            }
        }

        /// <summary>
        /// 货号按键按下事件
        /// 回车键触发货号列表或焦点转移
        /// </summary>
        private void sltGoodsNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter matches, because KeyData includes modifier keys.
            if (e.KeyData == Keys.Return)
            {
                // An empty box opens the picker with no filter. Otherwise focus moves to the
                // colour box, which raises Validating on this box for the typed number.
                if (sltGoodsNo.Text.Trim() == "")
                {
                    FormFilterTableGoods frmFilter = new FormFilterTableGoods();
                    frmFilter.FormID = "AcceptGoods";
                    frmFilter.Text = "货品选择";
                    frmFilter.FilterTagID = "货号或助记码";
                    DialogResult dialogResult = frmFilter.ShowDialog();

                    if (dialogResult == DialogResult.OK)
                    {
                        sltGoodsNo.Text = frmFilter.DataRowReturn["GoodsID"].ToString().Trim();
                        cboColor.Focus();
                        InitCombobox(sltGoodsNo.Text);
                        cboColor.ItemIndex = 0;
                        SetGoodsColorID();
                    }
                }
                else
                {
                    cboColor.Focus();
                }
            }
        }

        /// <summary>
        /// 货号验证事件
        /// 检查货号是否存在于资料库中
        /// </summary>
        private void sltGoodsNo_Validating(object sender, CancelEventArgs e)
        {
            // Checking runs only after the user has actually edited the box.
            if (sltGoodsNo.IsModified && sltGoodsNo.EditValue != sltGoodsNo.OldEditValue)
            {
                // Clearing the text skips all checks and leaves the colour list as it was.
                if (sltGoodsNo.Text.Trim() != "")
                {
                    // 检查货号是否存在
                    bool found = CheckExistsGoodsNo();
                    if (!found)
                    {
                        // 弹出货品选择窗体
                        FormFilterTableGoods frmFilter = new FormFilterTableGoods();
                        frmFilter.FormID = "AcceptGoods";
                        frmFilter.Text = "货品选择";
                        frmFilter.FilterTagID = "货号或助记码";
                        // The typed text is passed as the picker's initial filter.
                        frmFilter.InitFitlerValue = sltGoodsNo.Text;
                        DialogResult dialogResult = frmFilter.ShowDialog();

                        if (dialogResult == DialogResult.OK)
                        {
                            sltGoodsNo.Text = frmFilter.DataRowReturn["GoodsID"].ToString().Trim();
                        }
                        else
                        {
                            // On cancel, both inputs are cleared. The views then receive an empty
                            // goods number and colour, and the return skips GetGoodsData.
                            ClearGoodsInput();
                            SetGoodsColorID();
                            return;
                        }
                    }

                    // 获取货号相关资料
                    GetGoodsData();
                    SetGoodsColorID();
                }
            }
        }

        /// <summary>
        /// 清空货号和颜色输入
        /// </summary>
        private void ClearGoodsInput()
        {
            cboColor.Properties.DataSource = null;
            sltGoodsNo.Text = "";
            cboColor.Text = "";
            // Focus returns to the goods box so the user can type again.
            sltGoodsNo.Focus();
        }

        /// <summary>
        /// 获取指定货号的资料
        /// 包括颜色信息
        /// </summary>
        private void GetGoodsData()
        {
            // Clearing first means a number that finds no rows leaves an empty list instead of the
            // previous goods' colours.
            cboColor.Properties.DataSource = null;

            if (sltGoodsNo.Text.Trim() == "")
            {
                return;
            }

            // 获取货号信息
            DataTable dt_goods = Torvoza.Fgs.Agent.Goods.Select(sltGoodsNo.Text, null, "");

            if (dt_goods != null && dt_goods.Rows.Count > 0)
            {
                // The Goods_No of the first returned row replaces the typed text before the colour
                // list is rebuilt from it.
                sltGoodsNo.Text = ConvertService.ConvertToString(dt_goods.Rows[0]["Goods_No"]);
                InitCombobox(sltGoodsNo.Text);
            }

            // Selects the "整款" row that InitCombobox placed first.
            cboColor.ItemIndex = 0;
        }

        /// <summary>
        /// 初始化颜色下拉框
        /// 加载指定货号的颜色列表
        /// </summary>
        /// <param name="goodsNo">货号</param>
        private void InitCombobox(string goodsNo)
        {
            // 获取颜色资料
            DataTable dt_color = BusinessCommon.GoodsGetColorList(goodsNo);
            // Clone copies only the columns, so the "整款" row added next becomes the first row.
            // Merge then appends the real colours after it.
            DataTable dtClone = dt_color.Clone();

            // 添加"整款"选项
            dtClone.Rows.Add("整款", "");
            dtClone.Merge(dt_color);
            // Desc is added after the merge and filled for every row, including "整款".
            dtClone.Columns.Add("Desc", typeof(string));

            // 构建颜色描述
            foreach (DataRow dataRow in dtClone.Rows)
            {
                // For example, ColorID "01" and Color "Red" produce "01  Red", with two spaces
                // between them.
                dataRow["Desc"] = ConvertService.ConvertToString(dataRow["ColorID"]).Trim() 
                    + "  " + ConvertService.ConvertToString(dataRow["Color"]).Trim();
            }

            // 绑定数据源并配置列显示
            cboColor.Properties.DataSource = dtClone;
            // PopulateColumns creates one column per table column, so the lookups by name below
            // need ColorID, Color and Desc to exist. Only Desc stays visible, while ValueMember
            // ColorID still supplies EditValue.
            cboColor.Properties.PopulateColumns();
            cboColor.Properties.Columns["ColorID"].Caption = "颜色编号";
            cboColor.Properties.Columns["Color"].Caption = "颜色说明";
            cboColor.Properties.Columns["Desc"].Caption = "颜色描述";
            cboColor.Properties.Columns["ColorID"].Visible = false;
            cboColor.Properties.Columns["Color"].Visible = false;
            cboColor.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            cboColor.Properties.BestFit();
        }
        /// <summary>
        /// 检查输入文本是否时货号
        /// </summary>
        /// <returns></returns>
        private bool CheckExistsGoodsNo()
        {
            // The result decides whether Validating opens the picker to resolve what was typed.
            return Torvoza.Fgs.Agent.Goods.IsExistByCustBrand("", GlobalObject.UserID, sltGoodsNo.Text);
        }
        #endregion

        #region 数据加载
        
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitializeData()
        {
        }
        #endregion
        #region 查询功能

        /// <summary>
        /// 执行查询
        /// 根据当前货号和颜色条件查询分析数据，并显示等待框
        /// </summary>
        private void DoQuery()
        {
            string goodsNo = sltGoodsNo.Text.Trim();
            // A null EditValue becomes an empty string here.
            string color = Convert.ToString(cboColor.EditValue);

            // 验证货号
            if (string.IsNullOrEmpty(goodsNo))
            {
                XtraMessageBox.Show("请输入货号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                sltGoodsNo.Focus();
                // No wait dialog is shown and no view is queried without a goods number.
                return;
            }

            // 显示等待框
            ShowWaitMsg("正在查询数据，请稍候...");

            // 触发所有已加载视图查询
            for (int i = 0; i < tabControl.TabPages.Count; i++)
            {
                XtraTabPage page = tabControl.TabPages[i];
                // Pages that hold no view are skipped.
                if (page.Controls.Count > 0 && page.Controls[0] is BaseAnalysisView view)
                {
                    // Every loaded view is queried at once, not just the visible tab, so switching
                    // tabs later shows finished data. A DoQuery that throws takes the wait dialog
                    // with it and leaves the error to Program's handler.
                    try
                    {
                        view.DoQuery(goodsNo, color);
                    }
                    catch
                    {
                        CloseWaitMsg();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Tab切换事件处理
        /// 处理等待框显示逻辑
        /// </summary>
        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // 如果当前TabPage有视图控件
            if (e.Page.Controls.Count > 0 && e.Page.Controls[0] is BaseAnalysisView baseView)
            {
                // 如果当前视图正在查询，显示等待框
                if (baseView.IsQuerying)
                {
                    ShowWaitMsg("正在查询数据，请稍候...");
                    // Returning keeps the new dialog open until that view raises its completion or
                    // error event. ShowWaitMsg replaces any dialog that was already open.
                    return;
                }
            }
            // A tab whose view has its data, or that holds no view, has nothing to wait for, so a
            // dialog left open for the tab before closes; no completion would close it here.
            CloseWaitMsg();
        }

        /// <summary>
        /// 颜色下拉框按键事件
        /// 回车键触发查询
        /// </summary>
        private void cboColor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter here only moves focus to the query button.
                btnQuery.Focus();
            }
        }

        /// <summary>
        /// 设置货号颜色ID到所有视图
        /// </summary>
        private void SetGoodsColorID()
        {
            for (int i = 0; i < tabControl.TabPages.Count; i++)
            {
                XtraTabPage page = tabControl.TabPages[i];
                if (page.Controls.Count > 0 && page.Controls[0] is BaseAnalysisView view)
                {
                    // The number is trimmed the same way DoQuery trims it.
                    view.GoodsNo = sltGoodsNo.Text.Trim();
                    // An empty string results when no colour is chosen, since Convert.ToString of
                    // null gives empty; the whole style "整款" goes as empty too, as DoQuery sends it.
                    string color = Convert.ToString(cboColor.EditValue);
                    view.ColorID = color == "整款" ? "" : color;
                }
            }
        }


        /// <summary>
        /// 颜色下拉框值改变事件
        /// 更新到所有视图
        /// </summary>
        private void cboColor_EditValueChanged(object sender, EventArgs e)
        {
            // Fires for colour changes made in code, such as setting ItemIndex, as well as those
            // made by the user.
            SetGoodsColorID();
        }

        #endregion


        #region 组件初始化

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the form events. InitializeControl derives view type
        /// names from the tab page Name values set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.cboColor = new DevExpress.XtraEditors.LookUpEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.sltGoodsNo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGoodsCode = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabGoodsOverviewView = new DevExpress.XtraTab.XtraTabPage();
            this.tabSalesAnalysisView = new DevExpress.XtraTab.XtraTabPage();
            this.tabCustomerAnalysisView = new DevExpress.XtraTab.XtraTabPage();
            this.tabActivity = new DevExpress.XtraTab.XtraTabPage();
            this.tabRelatedAnalysisView = new DevExpress.XtraTab.XtraTabPage();
            this.tabActual = new DevExpress.XtraTab.XtraTabPage();
            this.tabMember = new DevExpress.XtraTab.XtraTabPage();
            this.tabFullChannelsAnalysisView = new DevExpress.XtraTab.XtraTabPage();
            this.tabWarehouse = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.cboColor);
            this.panelTop.Controls.Add(this.lblColor);
            this.panelTop.Controls.Add(this.sltGoodsNo);
            this.panelTop.Controls.Add(this.lblGoodsCode);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1200, 50);
            this.panelTop.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(362, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cboColor
            // 
            this.cboColor.Location = new System.Drawing.Point(195, 15);
            this.cboColor.Name = "cboColor";
            this.cboColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColor.Properties.DisplayMember = "Desc";
            this.cboColor.Properties.NullText = "";
            this.cboColor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboColor.Properties.ValueMember = "ColorID";
            this.cboColor.Size = new System.Drawing.Size(161, 20);
            this.cboColor.TabIndex = 2;
            this.cboColor.EditValueChanged += new System.EventHandler(this.cboColor_EditValueChanged);
            this.cboColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboColor_KeyDown);
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(165, 18);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(24, 14);
            this.lblColor.TabIndex = 2;
            this.lblColor.Text = "颜色";
            // 
            // sltGoodsNo
            // 
            this.sltGoodsNo.Location = new System.Drawing.Point(40, 15);
            this.sltGoodsNo.Name = "sltGoodsNo";
            this.sltGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sltGoodsNo.Size = new System.Drawing.Size(114, 20);
            this.sltGoodsNo.TabIndex = 1;
            this.sltGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sltGoodsNo_ButtonClick);
            this.sltGoodsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sltGoodsNo_KeyDown);
            this.sltGoodsNo.Validating += new System.ComponentModel.CancelEventHandler(this.sltGoodsNo_Validating);
            // 
            // lblGoodsCode
            // 
            this.lblGoodsCode.Location = new System.Drawing.Point(10, 18);
            this.lblGoodsCode.Name = "lblGoodsCode";
            this.lblGoodsCode.Size = new System.Drawing.Size(24, 14);
            this.lblGoodsCode.TabIndex = 0;
            this.lblGoodsCode.Text = "货号";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 50);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabGoodsOverviewView;
            this.tabControl.Size = new System.Drawing.Size(1200, 650);
            this.tabControl.TabIndex = 4;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGoodsOverviewView,
            this.tabSalesAnalysisView,
            this.tabCustomerAnalysisView,
            this.tabActivity,
            this.tabRelatedAnalysisView,
            this.tabActual,
            this.tabMember,
            this.tabFullChannelsAnalysisView,
            this.tabWarehouse});
            // 
            // tabGoodsOverviewView
            // 
            this.tabGoodsOverviewView.Name = "tabGoodsOverviewView";
            this.tabGoodsOverviewView.Size = new System.Drawing.Size(1194, 621);
            this.tabGoodsOverviewView.Text = "商品概况";
            // 
            // tabSalesAnalysisView
            // 
            this.tabSalesAnalysisView.Name = "tabSalesAnalysisView";
            this.tabSalesAnalysisView.Size = new System.Drawing.Size(1194, 621);
            this.tabSalesAnalysisView.Text = "销售分析";
            // 
            // tabCustomerAnalysisView
            // 
            this.tabCustomerAnalysisView.Name = "tabCustomerAnalysisView";
            this.tabCustomerAnalysisView.Size = new System.Drawing.Size(1194, 621);
            this.tabCustomerAnalysisView.Text = "店铺分析";
            // 
            // tabActivity
            // 
            this.tabActivity.Name = "tabActivity";
            this.tabActivity.Size = new System.Drawing.Size(1194, 621);
            this.tabActivity.Text = "活动分析";
            // 
            // tabRelatedAnalysisView
            // 
            this.tabRelatedAnalysisView.Name = "tabRelatedAnalysisView";
            this.tabRelatedAnalysisView.Size = new System.Drawing.Size(1194, 621);
            this.tabRelatedAnalysisView.Text = "连带分析";
            // 
            // tabActual
            // 
            this.tabActual.Name = "tabActual";
            this.tabActual.Size = new System.Drawing.Size(1194, 621);
            this.tabActual.Text = "采购分析";
            // 
            // tabMember
            // 
            this.tabMember.Name = "tabMember";
            this.tabMember.Size = new System.Drawing.Size(1194, 621);
            this.tabMember.Text = "会员分析";
            // 
            // tabFullChannelsAnalysisView
            // 
            this.tabFullChannelsAnalysisView.Name = "tabFullChannelsAnalysisView";
            this.tabFullChannelsAnalysisView.Size = new System.Drawing.Size(1194, 621);
            this.tabFullChannelsAnalysisView.Text = "全渠道分析";
            // 
            // tabWarehouse
            // 
            this.tabWarehouse.Name = "tabWarehouse";
            this.tabWarehouse.Size = new System.Drawing.Size(1194, 621);
            this.tabWarehouse.Text = "流转在途";
            // 
            // GoodsAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelTop);
            this.Name = "GoodsAnalysisForm";
            this.Text = "商品分析";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GoodsAnalysisForm_FormClosing);
            this.Load += new System.EventHandler(this.GoodsAnalysisForm_Load);
            this.Shown += new System.EventHandler(this.GoodsAnalysisForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
