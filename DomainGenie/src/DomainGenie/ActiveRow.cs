/*
 * Gives ListView rows a SubItems view whose cells report whether their text parses as a decimal
 * under the current culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DomainGenie
{
    /// <summary>
    /// A row of an ActiveGrid; its cells tell whether their text is a number.
    /// </summary>
    public class ActiveRow : ListViewItem
    {
        public ActiveRow(params string[] items) : base(items)
        {
        }

        public new List<ActiveCell> SubItems
        {
            // Every read builds new ActiveCell objects from the underlying sub-items, so changes
            // to the returned list never reach the row.
            get { return base.SubItems.Cast<ListViewSubItem>().Select(subItem => new ActiveCell(subItem.Text)).ToList(); }
        }

        public class ActiveCell
        {
            public ActiveCell(string text)
            {
                Text = text;
                // When parsing fails, TryParse leaves value at zero, so a cell such as "n/a" has
                // ValueIsDecimal false and DecimalValue 0.
                ValueIsDecimal = decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal value);
                DecimalValue = value;
            }

            public string Text { get; }
            public bool ValueIsDecimal { get; }
            public decimal DecimalValue { get; }
        }
    }
}
