/*
 * Models an account: its number, its transactions and a ledger balance with the time it was taken;
 * Transactions stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace DomainGenie.Models
{
    public class LedgerBalance
    {
        public decimal Amount { get; set; }
        public DateTime AsOf { get; set; }
    }

    public class AccountData
    {
        public string AccountNum { get; set; }
        public List<Transaction> Transactions { get; set; }
        public LedgerBalance LedgerBalance { get; set; }
    }
}
