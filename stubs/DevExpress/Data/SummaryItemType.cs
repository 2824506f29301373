// Replaces DevExpress.Data.SummaryItemType, the display format object (FormatType + FormatString) that grid columns
// and pivot fields carry, and the summary arithmetic the grid's group/footer summaries and the pivot's cells share.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    /// <summary>How a value is shown: FormatString is a composite format ("{0:dd/MM/yyyy}") or a plain one ("n2").</summary>
    public class FormatInfo
    {
        public DevExpress.Utils.FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            var f = FormatString;
            if (string.IsNullOrEmpty(f)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, f.Contains("{") ? f : "{0:" + f + "}", value); }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
    }

    internal static class Summary
    {
        /// <summary>Count counts the records; the others skip empty cells (and, for Sum/Average, non-numbers).</summary>
        internal static object Compute(SummaryItemType type, IList<object> values)
        {
            var set = values.Where(v => v != null && !(v is DBNull)).ToList();
            var nums = set.Select(Number).Where(n => n.HasValue).Select(n => n.Value).ToList();
            switch (type)
            {
                case SummaryItemType.Count: return values.Count;
                case SummaryItemType.Sum: return nums.Sum();
                case SummaryItemType.Average: return nums.Count == 0 ? (object)null : nums.Average();
                case SummaryItemType.Min: return set.OrderBy(v => v).FirstOrDefault();
                case SummaryItemType.Max: return set.OrderByDescending(v => v).FirstOrDefault();
                default: return null;
            }
        }

        /// <summary>Shows a summary value with the item's format, or "Sum=12" style when it has none.</summary>
        internal static string Text(SummaryItemType type, string displayFormat, object value)
        {
            if (value == null) return "";
            var f = string.IsNullOrEmpty(displayFormat) ? type + "={0}" : displayFormat;
            try { return string.Format(CultureInfo.CurrentCulture, f, value); }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        static decimal? Number(object v)
        {
            if (v is string || v is DateTime || v is bool) return null;
            try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture); } catch (Exception) { return null; }
        }

        /// <summary>Rows grouped by one column's value, empty values first, then in ascending order.</summary>
        internal static IEnumerable<IGrouping<object, System.Data.DataRow>> Groups(IEnumerable<System.Data.DataRow> rows, string field)
        {
            return rows.GroupBy(r => r[field]).OrderBy(g => g.Key is DBNull ? 0 : 1).ThenBy(g => g.Key is DBNull ? null : g.Key);
        }
    }
}
