/*
 * Orders ActiveRow objects for sorting by one column, taking the column index and direction from
 * an ActiveColumnHeader, or defaulting to column 0 ascending. Column 0 compares the row text, and
 * other columns compare sub-item values. A column is compared as numbers when both values are
 * decimal, and otherwise as text. Descending order comes from swapping the operands, not from
 * negating the result.
 */
namespace DomainGenie
{
    internal class ActiveGridItemComparer : System.Collections.IComparer
    {
        private int _col;
        private ActiveColumnHeader _columnHeader;
        private SortOrderEnum _sortOrder;

        public ActiveGridItemComparer()
        {
            _col = 0;
            _sortOrder = SortOrderEnum.Ascending;
        }

        /// <summary>
        /// The header's SortOrder and Index are copied once here, so later changes to the header do
        /// not affect this comparer.
        /// </summary>
        public ActiveGridItemComparer(ActiveColumnHeader columnHeader)
        {
            _columnHeader = columnHeader;
            _sortOrder = columnHeader.SortOrder;
            _col = columnHeader.Index;
        }

        public int Compare(object x, object y)
        {
            int result = 0;
            ActiveRow rowX = x as ActiveRow;
            ActiveRow rowY = y as ActiveRow;
            // If either argument is not an ActiveRow, including null, the result stays 0 and the
            // pair counts as equal.
            if (rowX is object && rowY is object)
            {
                if (_col == 0)
                {
                    if (_sortOrder == SortOrderEnum.Ascending)
                    {
                        result = string.Compare(rowX.Text, rowY.Text);
                    }
                    else
                    {
                        result = string.Compare(rowY.Text, rowX.Text);
                    }
                }
                else if (rowX.SubItems.Count > _col && rowY.SubItems.Count > _col)
                {
                    // Both cells must be decimal for a numeric comparison. If only one is, both
                    // fall back to text, so "10" sorts before "9".
                    if (rowX.SubItems[_col].ValueIsDecimal && rowY.SubItems[_col].ValueIsDecimal)
                    {
                        if (_sortOrder == SortOrderEnum.Ascending)
                        {
                            result = decimal.Compare(rowX.SubItems[_col].DecimalValue, rowY.SubItems[_col].DecimalValue);
                        }
                        else
                        {
                            result = decimal.Compare(rowY.SubItems[_col].DecimalValue, rowX.SubItems[_col].DecimalValue);
                        }
                    }
                    else if (_sortOrder == SortOrderEnum.Ascending)
                    {
                        result = string.Compare(rowX.SubItems[_col].Text, rowY.SubItems[_col].Text);
                    }
                    else
                    {
                        result = string.Compare(rowY.SubItems[_col].Text, rowX.SubItems[_col].Text);
                    }
                }
            }
            return result;
        }
    }
}
