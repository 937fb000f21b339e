using DevExpress.XtraGrid;

namespace Torvoza.Controls
{
    /// <summary>
    /// 系统统一使用的表格控件
    /// </summary>
    public class DevGridControl : GridControl
    {
    }
}
