/*
 * Declares three enums: ADDURL_FLAG chooses where a URL is added, BINDVERB names request verbs,
 * and BSCF holds bit flags for data notifications.
 */
namespace MultiTask
{
	public enum ADDURL_FLAG
	{
		/// <summary>
		/// ADDURL_FIRST is an alias of ADDURL_ADDTOHISTORYANDCACHE, so both are 0; ADDURL_Max is
		/// int.MaxValue.
		/// </summary>
		ADDURL_FIRST = ADDURL_ADDTOHISTORYANDCACHE,
		ADDURL_ADDTOHISTORYANDCACHE = 0,
		ADDURL_ADDTOCACHE = 1,
		ADDURL_Max = 2147483647
	}

	public enum BINDVERB
	{
		BINDVERB_GET,
		BINDVERB_POST,
		BINDVERB_PUT,
		BINDVERB_CUSTOM
	}

	public enum BSCF
	{
		/// <summary>
		/// Each BSCF value is a distinct power of two, so several can be combined with | and tested
		/// with &amp;.
		/// </summary>
		BSCF_FIRSTDATANOTIFICATION = 1,
		BSCF_INTERMEDIATEDATANOTIFICATION = 2,
		BSCF_LASTDATANOTIFICATION = 4,
		BSCF_DATAFULLYAVAILABLE = 8,
		BSCF_AVAILABLEDATASIZEUNKNOWN = 16
	}
}
