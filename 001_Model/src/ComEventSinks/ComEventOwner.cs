namespace ComEventSinks
{
	/// <summary>
	/// Owner handed to a ComEventSinkAdapter.
	/// </summary>
	public class ComEventOwner
	{
	}
}
