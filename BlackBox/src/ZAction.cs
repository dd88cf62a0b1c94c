namespace BlackBox
{
	/// <summary>
	/// What a StationTask does on each run.
	/// </summary>
	public enum ZAction
	{
		SQLQuery,
		WebService,
		Timer,
		Web
	}
}
