/*
 * Plain record of a domain name, whether it is available, and an estimated value kept as text.
 */
using System.Windows.Forms;

public class DomainEntry
{
    public string DomainName { get; set; }
    public bool IsAvailable { get; set; }
    public string EstValue { get; set; }
}
