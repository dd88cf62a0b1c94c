using System;
using System.Windows.Forms;
using System.Threading;

namespace DomainGenie.WinGui.Controls
{
    #region HTML ClientEventArgs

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
        /// <summary>
        /// Starts with zero free slots and a ceiling of THREAD_COUNT (200), so no wait succeeds
        /// until something calls Release.
        /// </summary>
        private Semaphore queryBlock = new Semaphore(0, THREAD_COUNT);
        private const int THREAD_COUNT = 200;

        /// <summary>
        /// Raised once per looked-up row; carries that row's server, status and info text.
        /// </summary>
        public event EventHandler<CellUpdateEventArgs> QueryComplete;
        public event EventHandler<LookupCompleteEventArgs> LookupComplete;

        /// <summary>
        /// Writes the event's ToString output to the console.
        /// </summary>
        private void resolver_OnVerbose(object sender, EventArgs e)
        {
            Console.WriteLine(e.ToString());
        }
        public WhoisSearch()
        {
        }
        #endregion
    }
}
