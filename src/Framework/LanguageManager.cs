/*
 * Sets grid column captions by looking up each dictionary key as a column field name. Keys with no
 * matching column are skipped, so one dictionary can serve views that have fewer columns.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Core
{
    /// <summary>
    /// 界面文字管理
    /// </summary>
    public static class LanguageManager
    {
        /// <summary>
        /// 按字段名设置表格列标题；未列出的字段保留原标题
        /// </summary>
        public static void GridViewSetCaption(GridView view, string formID, Dictionary<string, string> captions, bool isDefaultLanguage)
        {
            foreach (KeyValuePair<string, string> pair in captions)
            {
                if (view.Columns[pair.Key] != null)
                {
                    view.Columns[pair.Key].Caption = pair.Value;
                }
            }
        }
    }
}
