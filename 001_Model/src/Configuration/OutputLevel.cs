namespace Configuration
{
	/// <summary>
	/// Logging level; Error is the default that the log calls name.
	/// </summary>
	internal enum OutputLevel
	{
		Error
	}
}
