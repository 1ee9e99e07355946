/*
 * Gives Comparison-style functions over StockTakeItem, an ascending and a descending pair for each
 * of PLU, ProductName and SOH, so a list can be sorted by any one column either way. Each
 * descending function calls its ascending partner with the arguments swapped, so the two orders
 * are always exact mirrors.
 */
using System;

namespace PelbeRia
{
    /// <summary>
    /// Comparisons for sorting the stocktake list by the column the user clicks.
    /// </summary>
    public static class StockCardSort
    {
        public static int PLUComparisonASC(StockTakeItem x, StockTakeItem y)
        {
            // Ordinal and case-insensitive: "ab12" and "AB12" compare equal, and a null PLU sorts
            // before any string.
            return string.Compare(x.PLU, y.PLU, StringComparison.OrdinalIgnoreCase);
        }

        public static int PLUComparisonDESC(StockTakeItem x, StockTakeItem y)
        {
            return PLUComparisonASC(y, x);
        }

        public static int ProductNameComparisonASC(StockTakeItem x, StockTakeItem y)
        {
            return string.Compare(x.ProductName, y.ProductName, StringComparison.OrdinalIgnoreCase);
        }

        public static int ProductNameComparisonDESC(StockTakeItem x, StockTakeItem y)
        {
            return ProductNameComparisonASC(y, x);
        }

        public static int SOHComparisonASC(StockTakeItem x, StockTakeItem y)
        {
            return x.SOH.CompareTo(y.SOH);
        }

        public static int SOHComparisonDESC(StockTakeItem x, StockTakeItem y)
        {
            return SOHComparisonASC(y, x);
        }
    }
}
