/*
 * Static helpers for loosely typed values such as DataRow cells. Only ConvertToDecimal turns
 * unparsable text into 0, so ConvertToDateTime("abc") still throws.
 */
using System;

namespace Torvoza.Core
{
    /// <summary>
    /// 数据转换服务：null 与 DBNull 转为空串、0 或 DateTime.MinValue
    /// </summary>
    public static class ConvertService
    {
        public static string ConvertToString(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public static decimal ConvertToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0;
            try
            {
                return Convert.ToDecimal(value);
            }
            catch (FormatException)
            {
                // Only format errors become 0. An InvalidCastException or OverflowException from
                // Convert.ToDecimal still reaches the caller.
                return 0;
            }
        }

        public static DateTime ConvertToDateTime(object value)
        {
            return value == null || value is DBNull ? DateTime.MinValue : Convert.ToDateTime(value);
        }
    }
}
