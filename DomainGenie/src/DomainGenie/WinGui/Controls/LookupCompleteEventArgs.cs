/*
 * Carries the one summary line raised after a whois run. WhoisSearch builds it as "{available} of
 * {total} domains available", for example "2 of 5 domains available".
 */
using System;

namespace DomainGenie.WinGui.Controls
{
    public class LookupCompleteEventArgs : EventArgs
    {
        private string _finalResult;

        public LookupCompleteEventArgs(string FinalResult)
            : base()
        {
            _finalResult = FinalResult;
        }

        #region Public Properties

        public string FinalResult
        {
            get
            {
                return (_finalResult);
            }
            set
            {
                _finalResult = value;
            }
        }
        #endregion
    }
}
