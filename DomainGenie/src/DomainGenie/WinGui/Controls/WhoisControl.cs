/*
 * Hosts a checkable domain list and a button that sends the checked rows to a WhoisSearch. It then
 * writes per-row results back into the list and a final summary into the label. Rows are keyed by
 * their ListView index, so each QueryComplete event finds its row through that index. Other code
 * reaches the list through CurrentDomListView to fill it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DomainGenie.WinGui.Controls
{
    /// <summary>
    /// The domain list that DictionaryControl fills, and the whois lookup of its checked rows.
    /// </summary>
    public class WhoisControl : UserControl
    {
        private ListView listViewDomains;
        private Button BTN_Lookup;
        private Label lblResult;
        private WhoisSearch whoisSearch;

        public WhoisControl()
        {
            listViewDomains = new ListView { Name = "listViewDomains", View = View.Details, CheckBoxes = true, FullRowSelect = true };
            listViewDomains.Location = new Point(26, 60);
            listViewDomains.Size = new Size(1056, 500);
            listViewDomains.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The column order fixes the sub-item indexes used below: 1 is the domain, 2 the
            // server, 3 the status, 4 the availability and 6 the info; column 5, Extension, is
            // never written here.
            foreach (string column in new[] { "ID", "Domain", "Whois Server", "Status", "Availability", "Extension", "Info" })
            {
                listViewDomains.Columns.Add(column, 140);
            }
            BTN_Lookup = new Button { Name = "BTN_Lookup", Text = "Check Domains", Location = new Point(26, 13), Size = new Size(178, 37) };
            BTN_Lookup.Click += BTN_Lookup_Click;
            lblResult = new Label { Name = "lblResult", Location = new Point(220, 23), AutoSize = true };

            whoisSearch = new WhoisSearch();
            whoisSearch.QueryComplete += WhoisSearch_QueryComplete;
            whoisSearch.LookupComplete += WhoisSearch_LookupComplete;

            Name = "WhoisControl";
            Controls.Add(BTN_Lookup);
            Controls.Add(lblResult);
            Controls.Add(listViewDomains);
        }

        public ListView CurrentDomListView
        {
            get { return listViewDomains; }
        }

        private void BTN_Lookup_Click(object sender, EventArgs e)
        {
            // The key is the item's index so each result can be routed back to the same row. An
            // empty check list still starts a lookup, with an empty set.
            Dictionary<int, string> domains = new Dictionary<int, string>();
            foreach (ListViewItem item in listViewDomains.CheckedItems)
            {
                domains[item.Index] = item.SubItems[1].Text;
            }
            lblResult.Text = "Checking...";
            whoisSearch.Lookup(new SearchDomains(domains));
        }

        private void WhoisSearch_QueryComplete(object sender, CellUpdateEventArgs e)
        {
            // e.Row is the index captured when the lookup started, so the rows must stay in place
            // until their results arrive.
            ListViewItem item = listViewDomains.Items[e.Row];
            item.SubItems[2].Text = e.WhoisServer;
            item.SubItems[3].Text = e.WhoisStatus;
            item.SubItems[4].Text = e.WhoisDomainStatus;
            item.SubItems[6].Text = e.WhoisInfo;
        }

        private void WhoisSearch_LookupComplete(object sender, LookupCompleteEventArgs e)
        {
            lblResult.Text = e.FinalResult;
        }
    }
}
