/*
 * Converts any object to a number through its ToString text, falling back to a default instead of
 * throwing.
 */
namespace SolnoVik.Util
{
    public static class Util
    {
        /// <summary>
        /// 空、null 或非数字返回默认值
        /// </summary>
        public static short ToInt16(object value, short def = 0)
        {
            short ret;
            // For example, "40000" overflows short and gives def, while " 12 " gives 12 because
            // TryParse allows surrounding whitespace.
            return short.TryParse(ToString(value), out ret) ? ret : def;
        }

        /// <summary>
        /// Also an extension, e.g. txt.Text.ToInt32(0) or SelectedItem.ToInt32(0).
        /// </summary>
        public static int ToInt32(this object value, int def)
        {
            int ret;
            return int.TryParse(ToString(value), out ret) ? ret : def;
        }

        public static string ToString(object value)
        {
            return value == null ? "" : value.ToString();
        }
    }
}
