namespace ComEvents {
	/// <summary>
	/// Base of the COM event sinks.
	/// </summary>
	public class ComEventSourceBase
	{
	}

	/// <summary>
	/// Base of the connection-point sinks.
	/// </summary>
	internal class ComConnectionBase
	{
	}

	public delegate void ErrorEventHandler();

	public delegate void MessageEventHandler();
}
