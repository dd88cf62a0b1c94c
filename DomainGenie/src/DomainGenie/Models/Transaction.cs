namespace DomainGenie.Models
{
    /// <summary>
    /// One entry of an account's ledger.
    /// </summary>
    public class Transaction
    {
    }
}
