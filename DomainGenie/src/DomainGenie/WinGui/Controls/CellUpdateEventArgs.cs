/*
 * Carries the result of one domain's whois check to a QueryComplete handler: the row it belongs
 * to, the domain, the server asked, the check status, the availability and extra info. Every value
 * is set by the constructor and can be changed later through a public setter.
 */
using System;

namespace DomainGenie.WinGui.Controls
{
    #region CellUpdateEventArgs
    public class CellUpdateEventArgs : EventArgs
    {
        private int _row;
        private string _whoisServer;
        private string _whoisDomain;
        private string _whoisStatus;
        private string _whoisDomainStatus;
        private string _whoisInfo;

        /// <summary>
        /// The arguments run Row, Domain, Server, Status, DStatus, Info, which is not the order of
        /// the fields; WhoisSearch always passes an empty string for Info.
        /// </summary>
        public CellUpdateEventArgs(int Row, string Domain, string Server, string Status, string DStatus, string Info)
            : base()
        {
            _row = Row;
            _whoisDomain = Domain;
            _whoisServer = Server;
            _whoisStatus = Status;
            _whoisDomainStatus = DStatus;
            _whoisInfo = Info;
        }

        #region Public Properties
        /// <summary>
        /// Row is the dictionary key the domain had in SearchDomains.DomainsList, so it names a row
        /// only if the caller keyed the dictionary by row.
        /// </summary>
        public int Row
        {
            get
            {
                return(_row);
            }
            set
            {
                _row = value;
            }
        }
        public string WhoisDomain
        {
            get
            {
                return (_whoisDomain);
            }
            set
            {
                _whoisDomain = value;
            }
        }
        /// <summary>
        /// Empty when no whois server matched the domain's extension, because WhoisSearch turns a
        /// null server into string.Empty.
        /// </summary>
        public string WhoisServer
        {
            get
            {
                return (_whoisServer);
            }
            set
            {
                _whoisServer = value;
            }
        }
        /// <summary>
        /// WhoisSearch sets this to "Checked" once a server was queried, otherwise "No whois
        /// server".
        /// </summary>
        public string WhoisStatus
        {
            get
            {
                return (_whoisStatus);
            }
            set
            {
                _whoisStatus = value;
            }
        }
        /// <summary>
        /// Holds "Available", "Taken" or, when no server was found, "Unknown".
        /// </summary>
        public string WhoisDomainStatus
        {
            get
            {
                return (_whoisDomainStatus);
            }
            set
            {
                _whoisDomainStatus = value;
            }
        }
        public string WhoisInfo
        {
            get
            {
                return (_whoisInfo);
            }
            set
            {
                _whoisInfo = value;
            }
        }
        #endregion
    }
    #endregion
}
