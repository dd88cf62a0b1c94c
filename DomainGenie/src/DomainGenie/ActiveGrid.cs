using System.Windows.Forms;

namespace DomainGenie
{
    /// <summary>
    /// A details list of ActiveRow items that sorts by a column when its ActiveColumnHeader is
    /// clicked, switching between ascending and descending order.
    /// </summary>
    public class ActiveGrid : ListView
    {
        public ActiveGrid()
        {
            View = View.Details;
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (Columns[e.Column] is ActiveColumnHeader header)
            {
                header.SwitchSortOrder();
                ListViewItemSorter = new ActiveGridItemComparer(header);
            }
        }
    }
}
