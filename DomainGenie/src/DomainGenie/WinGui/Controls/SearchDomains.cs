/*
 * Wraps the domains to check, keyed by row number, for WhoisSearch.Lookup. The constructor stores
 * the caller's dictionary itself and not a copy, so later changes to it show here. A null argument
 * leaves DomainsList null.
 */
using System.Collections.Generic;

namespace DomainGenie.WinGui.Controls
{
    public class SearchDomains
    {
        private Dictionary<int, string> _domainsList = new Dictionary<int, string>();
        public Dictionary<int, string> DomainsList
        {
            get
            {
                return _domainsList;
            }
            set
            {
                _domainsList = value;
            }
        }
        public SearchDomains(Dictionary<int, string> domainsList)
        {
            _domainsList = domainsList;
        }
    }
}
