/*
 * Runs one query at a time on a single background worker, for analysis views built on this user
 * control, and reports each finished run through events. StartQuery works as a toggle. A call
 * while a query is marked running cancels it. A call made while a cancelled run is still busy sets
 * a pending flag, and the completion handler reads that flag to restart the worker. The actual
 * work comes from an override of the DoWork handler, which can read the goods number and colour ID
 * fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 分析页面基类
    /// </summary>
    public class BaseAnalysisView : XtraUserControl, IDisposable
    {
        /// <summary>
        /// Created once in the constructor and reused for every run, so a new run can start only
        /// after IsBusy turns false.
        /// </summary>
        protected BackgroundWorker backgroundWorker;
        /// <summary>
        /// 款号
        /// </summary>
        protected string GOODS_NO;

        public string GoodsNo
        {
            get { return GOODS_NO; }
            set { GOODS_NO = value; }
        }
        /// <summary>
        /// 颜色ID
        /// </summary>
        protected string COLOR_ID;

        public string ColorID
        {
            get { return COLOR_ID; }
            set { COLOR_ID = value; }
        }
        /// <summary>
        /// 查询完成事件
        /// </summary>
        public event EventHandler<QueryCompletedEventArgs> QueryCompleted;

        /// <summary>
        /// 查询出错事件
        /// </summary>
        public event EventHandler<ErrorOccurredEventArgs> ErrorOccurred;

        /// <summary>
        /// 查询状态标识
        /// </summary>
        protected bool isQuerying = false;

        /// <summary>
        /// A query asked for while a cancelled run was still busy; it starts when that run completes.
        /// </summary>
        private bool queryPending = false;

        public BaseAnalysisView()
                : base()
        {
            InitializeBackgroundWorker();
        }

        /// <summary>
        /// 初始化后台工作线程
        /// </summary>
        private void InitializeBackgroundWorker()
        {
            this.backgroundWorker = new BackgroundWorker();
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// 开始查询
        /// </summary>
        protected virtual void StartQuery()
        {
            try
            {
                // A second call while running cancels instead of restarting. CancelAsync only sets
                // CancellationPending, so the run ends early only if the DoWork override checks
                // it, and the worker may stay busy after this returns.
                if (isQuerying)
                {
                    // 如果正在查询，取消当前查询
                    backgroundWorker.CancelAsync();
                    isQuerying = false;
                    // Dropping the pending flag means start, stop, start, stop within one busy run
                    // leaves nothing queued.
                    queryPending = false;
                    return;
                }

                // Set before the busy check, so IsQuerying already reports a deferred query as
                // running.
                isQuerying = true;

                // If the worker is still busy from a cancelled run, the new run starts when that
                // earlier run completes.
                if (!backgroundWorker.IsBusy)
                {
                    // RunWorkerAsync throws when the worker is busy, which is why the busy case is
                    // deferred instead.
                    backgroundWorker.RunWorkerAsync();
                }
                else
                {
                    queryPending = true;
                }
            }
            catch (Exception ex)
            {
                // Resetting the flag lets the next call try a fresh start instead of being read as
                // a cancel.
                isQuerying = false;
                XtraMessageBox.Show("启动查询失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 后台工作线程执行
        /// </summary>
        protected virtual void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // 基类中不执行任何操作，由子类重写
        }

        /// <summary>
        /// 后台工作线程完成
        /// </summary>
        protected virtual void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A query asked for while this cancelled run was busy starts now, and the
                // cancelled run is not reported.
                if (queryPending)
                {
                    // isQuerying stays true here, because the restarted run is still the query the
                    // caller asked for.
                    queryPending = false;
                    backgroundWorker.RunWorkerAsync();
                    return;
                }

                // Cleared before any event fires, so handlers see IsQuerying as false, and a
                // StartQuery call from a handler starts a run instead of cancelling.
                isQuerying = false;

                // Cancellation is not checked here, so a cancelled run with no query asked for
                // since is reported as completed like any other.
                if (e.Error != null)
                {
                    OnErrorOccurred(e.Error.Message);
                    XtraMessageBox.Show("查询失败：" + e.Error.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Raised after an error too, right after ErrorOccurred, so completion listeners
                // cannot assume success.
                OnQueryCompleted();
            }
            catch (Exception ex)
            {
                // An exception from a QueryCompleted handler or from the error reporting above
                // ends up here, and isQuerying is already false by then.
                OnErrorOccurred(ex.Message);
                XtraMessageBox.Show("处理查询结果失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 执行查询（供外部调用的公共方法）
        /// </summary>
        public virtual void DoQuery(string goodsNo, string colorID)
        {
            // 基类中不执行任何操作，由子类重写
        }

        /// <summary>
        /// 获取当前查询状态
        /// </summary>
        public virtual bool IsQuerying
        {
            // True from a successful StartQuery until the last run completes or a second
            // StartQuery cancels; CancelQuery alone does not clear it.
            get { return isQuerying; }
        }

        /// <summary>
        /// 取消当前查询
        /// </summary>
        public virtual void CancelQuery()
        {
            // Unlike the toggle in StartQuery, this leaves isQuerying and the pending flag alone.
            // The run still completes through the normal handler, and a pending restart still
            // happens.
            if (backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// 触发查询完成事件
        /// </summary>
        protected virtual void OnQueryCompleted()
        {
            // ViewName is the control's Name, so a handler shared by several views can tell them
            // apart only if their Names differ.
            QueryCompleted?.Invoke(this, new QueryCompletedEventArgs(this.Name));
        }

        /// <summary>
        /// 触发错误事件
        /// </summary>
        protected virtual void OnErrorOccurred(string errorMessage)
        {
            ErrorOccurred?.Invoke(this, new ErrorOccurredEventArgs(this.Name, errorMessage));
        }

        /// <summary>
        /// 重写Dispose方法，清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancellation is requested before the worker is released, so a DoWork override
                // that checks CancellationPending can stop.
                CancelQuery();
                if (backgroundWorker != null)
                {
                    backgroundWorker.Dispose();
                    backgroundWorker = null;
                }
            }
            base.Dispose(disposing);
        }


        // 初始化日期选择器数据
        protected void InitDateControlData(DateEdit begin, DateEdit end)
        {
            // The default range runs from one month back up to today, date only. AddMonths clamps
            // to the shorter month, so on the 31st after a 30-day month the start falls on the
            // 30th.
            begin.DateTime = DateTime.Now.Date.AddMonths(-1);
            end.DateTime = DateTime.Now.Date;
            begin.Properties.ShowClear = false;
            end.Properties.ShowClear = false;
            begin.Properties.ShowToday = true;
            begin.Properties.NullValuePrompt = "无";
            begin.Properties.NullValuePromptShowForEmptyValue = true;
            end.Properties.ShowToday = true;
            end.Properties.NullValuePrompt = "无";
            end.Properties.NullValuePromptShowForEmptyValue = true;
            // One pattern drives both the edit mask and the display format, so typed and shown
            // dates match.
            string formatStr = "yyyy-MM-dd";
            begin.Properties.EditMask = formatStr;
            begin.Properties.DisplayFormat.FormatString = formatStr;
            end.Properties.EditMask = formatStr;
            end.Properties.DisplayFormat.FormatString = formatStr;

        }

        public void SetGoodsColorID(string goods_No, string colorID)
        {
            // Writes the same fields as GoodsNo and ColorID and starts no query.
            GOODS_NO = goods_No;
            COLOR_ID = colorID;
        }

        /// <summary>
        /// 查询完成事件参数
        /// </summary>
        public class QueryCompletedEventArgs : EventArgs
        {
            public string ViewName { get; private set; }

            public QueryCompletedEventArgs(string viewName)
            {
                ViewName = viewName;
            }
        }

        /// <summary>
        /// 错误发生事件参数
        /// </summary>
        public class ErrorOccurredEventArgs : EventArgs
        {
            public string ViewName { get; private set; }
            public string ErrorMessage { get; private set; }

            public ErrorOccurredEventArgs(string viewName, string errorMessage)
            {
                ViewName = viewName;
                ErrorMessage = errorMessage;
            }
        }
    }
}
