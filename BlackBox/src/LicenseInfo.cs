namespace BlackBox
{
	/// <summary>
	/// What the user enters to authorize a copy; LicenseProcessor stores it in lic.lic.
	/// </summary>
	public class LicenseInfo
	{
		public string SerialNumber { get; set; }
		public string Email { get; set; }
		public string AuthCode { get; set; }
		public string Options { get; set; }
	}
}
