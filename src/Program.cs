using System;
using System.Windows.Forms;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // 设置全局异常处理（捕获事件线程的未处理异常）
            Application.ThreadException += Application_ThreadException;

            // Visual styles must be enabled before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GoodsAnalysisForm());
        }

        /// <summary>
        /// 全局异常处理事件
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // 显示异常信息
            // The message is shown with the full exception text as detail.
            ExceptionHelper.ShowMessage(e.Exception.Message, "Error", e.Exception.ToString());
        }
    }
}
