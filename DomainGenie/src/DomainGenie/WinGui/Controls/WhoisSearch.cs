/*
 * Checks a set of domains for availability on a worker task and reports each result, then a
 * summary, through events marshaled to the subscriber's thread. Lookup loads the whois server map
 * once and takes each domain's extension to find its server. It queries that server, then raises
 * QueryComplete with the domain's row key. Domains are checked one after another, each query
 * awaited before the next starts. After the loop, LookupComplete reports how many were available.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Threading;

namespace DomainGenie.WinGui.Controls
{
    #region HTML ClientEventArgs

    /// <summary>
    /// Carries a url and a bool flag for a navigation event.
    /// </summary>
    public class NavigateEventArgs : EventArgs
    {
        public string url;
        public bool    bString;

        public NavigateEventArgs(string url, bool bString)
        {
            this.url = url;
            this.bString = bString;
        }
    }
    #endregion
    public class WhoisSearch : System.Windows.Forms.Control
    {
        #region WHOIS
        private static string appPath = string.Empty;
        private static string strAccessConn = string.Empty;
        private static string strDB = string.Empty;
        private Semaphore queryBlock = new Semaphore(0, THREAD_COUNT);
        private const int THREAD_COUNT = 200;

        public event EventHandler<CellUpdateEventArgs> QueryComplete;
        public event EventHandler<LookupCompleteEventArgs> LookupComplete;

        private void resolver_OnVerbose(object sender, EventArgs e)
        {
            Console.WriteLine(e.ToString());
        }
        public WhoisSearch()
        {
        }

        /// <summary>
        /// Checks each domain against the whois servers in Libs/whois-servers.txt off the UI
        /// thread: QueryComplete for each row, then LookupComplete with how many are available.
        /// </summary>
        public void Lookup(SearchDomains searchDomains)
        {
            // Task.Run returns at once and the task is not kept, so Lookup returns before any
            // check; results arrive only through the two events.
            Task.Run(async () =>
            {
                Dictionary<string, string> whoisServers = WhoisServerLoader.LoadWhoisServers();
                int available = 0;
                foreach (KeyValuePair<int, string> entry in searchDomains.DomainsList)
                {
                    string extension = WhoisChecker.GetDomainExtension(entry.Value);
                    string status = "No whois server";
                    string domainStatus = "Unknown";
                    // With no server for the extension, server stays null and the row is reported
                    // as "No whois server" and "Unknown" without any query.
                    if (whoisServers.TryGetValue(extension, out string server))
                    {
                        // A new WhoisChecker is built for each domain and given the whole server
                        // map, not the server found above.
                        bool isAvailable = await new WhoisChecker(entry.Value, whoisServers).QueryWhoisServerAsync();
                        // Counts only Available results; for example, five domains with two
                        // available give a count of 2.
                        available += isAvailable ? 1 : 0;
                        status = "Checked";
                        domainStatus = isAvailable ? "Available" : "Taken";
                    }
                    ThreadSync.InvokeDelegate(QueryComplete, this, new CellUpdateEventArgs(entry.Key, entry.Value, server ?? string.Empty, status, domainStatus, string.Empty));
                }
                // The total is DomainsList.Count, so domains with no whois server count in it too,
                // e.g. "2 of 5" when one of the five had no server.
                ThreadSync.InvokeDelegate(LookupComplete, this, new LookupCompleteEventArgs(string.Format("{0} of {1} domains available", available, searchDomains.DomainsList.Count)));
            });
        }
        #endregion
    }
}
